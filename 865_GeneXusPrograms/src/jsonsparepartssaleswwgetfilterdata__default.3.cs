/*
 * Builds the SQL text for a filtered read of the JsonSparePartsSales table, together with a flag
 * array that records which conditional placeholders ended up in that text. One method walks three
 * dynamic filter rows, each made of a selector, an operator and a value per column. It then walks
 * a set of per-column range and text filters. Each satisfied check appends a condition to a shared
 * StringBuilder, and each failed check sets its own index in a 122-entry short array to 1. The
 * checks run in a fixed order and each owns one array index, so the flags line up with the
 * placeholder occurrences in that order. The result is the fixed SELECT, then the gathered
 * conditions, then an ORDER BY on SPSRecordId, returned with the flags as a two-element object
 * array.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Text;
namespace GeneXus.Programs {
   public partial class jsonsparepartssaleswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// The parameters come in this order: the first dynamic row (selector, operator, one value
      /// per selectable column, plus a second _to value for each date column), then the second and
      /// third rows, each led by its own enabled flag, then the per-column from/to pairs and
      /// free-text/_sel pairs. "Not set" is signalled by a sentinel rather than by a separate flag:
      /// a blank string, zero for the long and short filters, and DateTime.MinValue for dates. The
      /// return value is an object array: element 0 is the command text and element 1 is the slot
      /// flag array built alongside it.
      /// </summary>
      protected Object[] conditional_P009T4( IGxContext context ,
                                             String AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1 ,
                                             short AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 ,
                                             String AV155Jsonsparepartssaleswwds_3_tbcountry1 ,
                                             String AV156Jsonsparepartssaleswwds_4_ccsgrupoid1 ,
                                             String AV157Jsonsparepartssaleswwds_5_spsrecordid1 ,
                                             long AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1 ,
                                             short AV159Jsonsparepartssaleswwds_7_spsvtahomologado1 ,
                                             DateTime AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1 ,
                                             DateTime AV161Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1 ,
                                             DateTime AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1 ,
                                             DateTime AV163Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1 ,
                                             DateTime AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1 ,
                                             DateTime AV165Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1 ,
                                             DateTime AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1 ,
                                             DateTime AV167Jsonsparepartssaleswwds_15_spsvtacargafecha_to1 ,
                                             String AV168Jsonsparepartssaleswwds_16_spsvtacargahora1 ,
                                             bool AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ,
                                             String AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2 ,
                                             short AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 ,
                                             String AV172Jsonsparepartssaleswwds_20_tbcountry2 ,
                                             String AV173Jsonsparepartssaleswwds_21_ccsgrupoid2 ,
                                             String AV174Jsonsparepartssaleswwds_22_spsrecordid2 ,
                                             long AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2 ,
                                             short AV176Jsonsparepartssaleswwds_24_spsvtahomologado2 ,
                                             DateTime AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2 ,
                                             DateTime AV178Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2 ,
                                             DateTime AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2 ,
                                             DateTime AV180Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2 ,
                                             DateTime AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2 ,
                                             DateTime AV182Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2 ,
                                             DateTime AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2 ,
                                             DateTime AV184Jsonsparepartssaleswwds_32_spsvtacargafecha_to2 ,
                                             String AV185Jsonsparepartssaleswwds_33_spsvtacargahora2 ,
                                             bool AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ,
                                             String AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3 ,
                                             short AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 ,
                                             String AV189Jsonsparepartssaleswwds_37_tbcountry3 ,
                                             String AV190Jsonsparepartssaleswwds_38_ccsgrupoid3 ,
                                             String AV191Jsonsparepartssaleswwds_39_spsrecordid3 ,
                                             long AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3 ,
                                             short AV193Jsonsparepartssaleswwds_41_spsvtahomologado3 ,
                                             DateTime AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3 ,
                                             DateTime AV195Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3 ,
                                             DateTime AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3 ,
                                             DateTime AV197Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3 ,
                                             DateTime AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3 ,
                                             DateTime AV199Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3 ,
                                             DateTime AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3 ,
                                             DateTime AV201Jsonsparepartssaleswwds_49_spsvtacargafecha_to3 ,
                                             String AV202Jsonsparepartssaleswwds_50_spsvtacargahora3 ,
                                             String AV204Jsonsparepartssaleswwds_52_tftbcountry_sel ,
                                             String AV203Jsonsparepartssaleswwds_51_tftbcountry ,
                                             String AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel ,
                                             String AV205Jsonsparepartssaleswwds_53_tfccsgrupoid ,
                                             String AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel ,
                                             String AV207Jsonsparepartssaleswwds_55_tfspsrecordid ,
                                             long AV209Jsonsparepartssaleswwds_57_tfspsvtasucursalid ,
                                             long AV210Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to ,
                                             short AV211Jsonsparepartssaleswwds_59_tfspsvtahomologado ,
                                             short AV212Jsonsparepartssaleswwds_60_tfspsvtahomologado_to ,
                                             DateTime AV213Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio ,
                                             DateTime AV214Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to ,
                                             DateTime AV215Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion ,
                                             DateTime AV216Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to ,
                                             DateTime AV217Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento ,
                                             DateTime AV218Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to ,
                                             DateTime AV219Jsonsparepartssaleswwds_67_tfspsvtacargafecha ,
                                             DateTime AV220Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to ,
                                             String AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel ,
                                             String AV221Jsonsparepartssaleswwds_69_tfspsvtacargahora ,
                                             String A1tbCountry ,
                                             String A2VELRANEXGrupoID ,
                                             String A10SPSRecordId ,
                                             long A11SPSvtaSucursalId ,
                                             short A1176SPSvtaHomologado ,
                                             DateTime A321SPSvtaProcesoFechaEnvio ,
                                             DateTime A162SPSvtaFechaFacturacion ,
                                             DateTime A171SPSvtaClienteFechaNacimiento ,
                                             DateTime A1174SPSvtaCargaFecha ,
                                             String A1175SPSvtaCargaHora )
      {
         // Collects every condition added through AddWhere from the base helper. It starts empty
         // and is only ever passed to AddWhere. So when no input is set it stays empty, and the
         // command is the bare SELECT followed directly by the ORDER BY. The base SELECT text ends
         // at the table name, so whatever AddWhere writes here is appended right after it with
         // nothing in between.
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf ;
         // Holds one flag per conditional placeholder occurrence, not one per parameter: 122 in
         // all. Each dynamic row takes 34: two each for the four text columns, three each for the
         // two numeric columns, and five each for the four date columns. The column filters take
         // the remaining 20. A new short array is all zeros, so 0 means the condition was added
         // and its placeholder appears in the SQL. Each else branch below writes 1 to mark its
         // slot as absent.
         short[] GXv_int42 ;
         // The size must equal the number of checks below. Inserting or removing a check shifts
         // every later index, so the array size and all following indices have to change together.
         GXv_int42 = new short [122] ;
         Object[] GXv_Object43 ;
         // Two-element envelope for the result: index 0 will receive the finished command string
         // and index 1 the flag array, filled only after all checks have run.
         GXv_Object43 = new Object [2] ;
         // The projected column list and its order are fixed for every call. Only the conditions
         // and the ORDER BY are appended to this text later, so filters never change which columns
         // come back or where each one sits in a row.
         scmdbuf = "SELECT [SPSRecordId], [SPSvtaCargaHora], [SPSvtaCargaFecha], [SPSvtaClienteFechaNacimiento], [SPSvtaFechaFacturacion], [SPSvtaProcesoFechaEnvio], [SPSvtaHomologado], [SPSvtaSucursalId], [VELRANEXGrupoID], [tbCountry] FROM [JsonSparePartsSales]";
         // First dynamic row, selector TBCOUNTRY, operator 0: a LIKE that uses the bound value as
         // the whole pattern. Row 1 has no enabled flag, so its checks run on every call. The
         // value counts as set only when it is non-empty after StringUtil.RTrim. A value of only
         // spaces therefore adds no condition and flags slot 0 instead.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssaleswwds_3_tbcountry1)) ) ) )
         {
            // The placeholder uses the lV-prefixed name, while the test above reads the
            // AV-prefixed parameter. The set/unset decision and the value bound into the LIKE are
            // therefore separate inputs tied together only by naming.
            AddWhere(sWhereString, "([tbCountry] like @lV155Jsonsparepartssaleswwds_3_tbcountry1)");
         }
         else
         {
            // Slot 0 marks the operator-0 use of @lV155 as absent. The same placeholder name also
            // appears in the operator-1 clause, which owns slot 1. The two operator tests exclude
            // each other, so with a set value at most one of slots 0 and 1 stays 0. With any other
            // operator, or a blank value, both become 1.
            GXv_int42[0] = 1 ;
         }
         // Operator 1 on a text column puts a '%' in front of the bound value inside the SQL, so
         // the stored text may have anything before the pattern. For example, selector TBCOUNTRY,
         // operator 1 and value "AR" add the '%' + @lV155 clause and leave slot 1 at 0. The
         // previous check has already set slot 0 to 1.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssaleswwds_3_tbcountry1)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV155Jsonsparepartssaleswwds_3_tbcountry1)");
         }
         else
         {
            GXv_int42[1] = 1 ;
         }
         // Selector CCSGRUPOID filters the [VELRANEXGrupoID] column, whose name differs from the
         // selector string. Each selector is compared with StrCmp against these literals. A
         // selector that equals none of them adds no condition for the row and sets every one of
         // the row's 34 slots to 1.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonsparepartssaleswwds_4_ccsgrupoid1)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV156Jsonsparepartssaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int42[2] = 1 ;
         }
         // Same leading-'%' form as for tbCountry, applied to the group id column in slot 3. The
         // operator-0 and operator-1 clauses share the @lV156 placeholder name.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonsparepartssaleswwds_4_ccsgrupoid1)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV156Jsonsparepartssaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int42[3] = 1 ;
         }
         // SPSRECORDID follows the same two-operator text pattern: operator 0 uses the value as
         // the full pattern, and operator 1 allows any leading text. Text columns have no clause
         // for operators 2 or 3. Choosing those operators with a text selector leaves the row
         // adding nothing, and both slots 4 and 5 become 1.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssaleswwds_5_spsrecordid1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV157Jsonsparepartssaleswwds_5_spsrecordid1)");
         }
         else
         {
            GXv_int42[4] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssaleswwds_5_spsrecordid1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV157Jsonsparepartssaleswwds_5_spsrecordid1)");
         }
         else
         {
            GXv_int42[5] = 1 ;
         }
         // Numeric columns use operator 0 for less-than, 1 for equal and 2 for greater-than, in
         // slots 6, 7 and 8. Zero is the "not set" sentinel, so a value of 0 cannot be used as a
         // filter: all three slots are flagged instead. For example, operator 2 with value 15 adds
         // [SPSvtaSucursalId] > @AV158..., leaves slot 8 at 0 and sets slots 6 and 7 to 1.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
         {
            // Numeric clauses bind under the same AV name that the test reads, unlike the text
            // clauses above, which bind an lV name.
            AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
         }
         else
         {
            GXv_int42[6] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
         {
            // Equality on the branch id; a negative value is non-zero and so counts as set and is
            // added as written.
            AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
         }
         else
         {
            GXv_int42[7] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
         {
            // Greater-than on the branch id closes slots 6 to 8. Operator 3 has no numeric clause,
            // so it adds nothing here.
            AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
         }
         else
         {
            GXv_int42[8] = 1 ;
         }
         // SPSVTAHOMOLOGADO uses the same three numeric operators, on a short, in slots 9 to 11.
         // Only 0 is skipped, so any other value, negative ones included, produces a clause.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV159Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] < @AV159Jsonsparepartssaleswwds_7_spsvtahomologado1)");
         }
         else
         {
            GXv_int42[9] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV159Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] = @AV159Jsonsparepartssaleswwds_7_spsvtahomologado1)");
         }
         else
         {
            GXv_int42[10] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV159Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] > @AV159Jsonsparepartssaleswwds_7_spsvtahomologado1)");
         }
         else
         {
            GXv_int42[11] = 1 ;
         }
         // Each date column takes five slots. Operators 0, 1 and 2 give <, = and >. Operator 3 is
         // a range made of two independent checks, a lower bound and an upper bound. A date equal
         // to DateTime.MinValue means unset. The value is bound as given; this method does not
         // truncate or change it before use.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int42[12] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int42[13] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int42[14] = 1 ;
         }
         // Operator 3, lower bound: adds >= from the first date value, only when that value is
         // set. The upper bound is the next check and reads a different parameter, so the range
         // can be left open on either end. For example, a set from-date with the _to date left at
         // MinValue adds only the >= clause, leaving slot 15 at 0 and slot 16 at 1.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int42[15] = 1 ;
         }
         // Operator 3, upper bound, read from the separate _to parameter. Both bounds are
         // inclusive. Nothing here compares the two dates, so a from-date later than the to-date
         // produces two clauses that no row can meet at once.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV161Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int42[16] = 1 ;
         }
         // SPSVTAFECHAFACTURACION repeats the five-slot date pattern in slots 17 to 21. The lower
         // bound and the single-value operators read AV162; the range's upper bound reads AV163.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
         }
         else
         {
            GXv_int42[17] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
         }
         else
         {
            GXv_int42[18] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
         }
         else
         {
            GXv_int42[19] = 1 ;
         }
         // Range lower bound for the invoicing date, slot 20; its paired upper bound follows in
         // slot 21.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
         }
         else
         {
            GXv_int42[20] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV163Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1)");
         }
         else
         {
            GXv_int42[21] = 1 ;
         }
         // SPSVTACLIENTEFECHANACIMIENTO repeats the date pattern in slots 22 to 26, with AV164 as
         // its single or lower value and AV165 as its upper bound.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int42[22] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int42[23] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int42[24] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int42[25] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV165Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1)");
         }
         else
         {
            GXv_int42[26] = 1 ;
         }
         // SPSVTACARGAFECHA repeats the date pattern in slots 27 to 31. The load time has its own
         // text selector, checked next, and is not part of this date range.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
         }
         else
         {
            GXv_int42[27] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
         }
         else
         {
            GXv_int42[28] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
         }
         else
         {
            GXv_int42[29] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
         }
         else
         {
            GXv_int42[30] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV167Jsonsparepartssaleswwds_15_spsvtacargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV167Jsonsparepartssaleswwds_15_spsvtacargafecha_to1)");
         }
         else
         {
            GXv_int42[31] = 1 ;
         }
         // SPSVTACARGAHORA is filtered as text with LIKE, not as a time range, so matching depends
         // on how the value is stored as text. Operator 0 uses the bound value as the full
         // pattern.
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAHORA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonsparepartssaleswwds_16_spsvtacargahora1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV168Jsonsparepartssaleswwds_16_spsvtacargahora1)");
         }
         else
         {
            GXv_int42[32] = 1 ;
         }
         if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAHORA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonsparepartssaleswwds_16_spsvtacargahora1)) ) ) )
         {
            // Slot 33 is the last slot of row 1, which therefore covers indices 0 to 33.
            AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV168Jsonsparepartssaleswwds_16_spsvtacargahora1)");
         }
         else
         {
            GXv_int42[33] = 1 ;
         }
         // Row 2 repeats row 1's 34 checks in slots 34 to 67, and each check also requires the
         // enabled flag AV169. When that flag is false, every check in the row fails, so all 34
         // slots become 1 whatever the selector and values hold. Row 2 has its own parameters, so
         // it may select the same column as row 1, and both resulting clauses are then added.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssaleswwds_20_tbcountry2)) ) ) )
         {
            // Row 2 placeholders carry their own numbered names, here @lV172..., so each row's
            // values bind independently of row 1's even when both rows pick the same column.
            AddWhere(sWhereString, "([tbCountry] like @lV172Jsonsparepartssaleswwds_20_tbcountry2)");
         }
         else
         {
            GXv_int42[34] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssaleswwds_20_tbcountry2)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV172Jsonsparepartssaleswwds_20_tbcountry2)");
         }
         else
         {
            GXv_int42[35] = 1 ;
         }
         // Group id selector in row 2, slots 36 and 37, again mapping CCSGRUPOID to the
         // [VELRANEXGrupoID] column.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssaleswwds_21_ccsgrupoid2)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Jsonsparepartssaleswwds_21_ccsgrupoid2)");
         }
         else
         {
            GXv_int42[36] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssaleswwds_21_ccsgrupoid2)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV173Jsonsparepartssaleswwds_21_ccsgrupoid2)");
         }
         else
         {
            GXv_int42[37] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssaleswwds_22_spsrecordid2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV174Jsonsparepartssaleswwds_22_spsrecordid2)");
         }
         else
         {
            GXv_int42[38] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssaleswwds_22_spsrecordid2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV174Jsonsparepartssaleswwds_22_spsrecordid2)");
         }
         else
         {
            GXv_int42[39] = 1 ;
         }
         // Row 2 numeric checks map operators as in row 1 (0 to <, 1 to =, 2 to >). They use slots
         // 40 to 42 for the branch id and 43 to 45 for SPSvtaHomologado, and skip a value of 0.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
         }
         else
         {
            GXv_int42[40] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
         }
         else
         {
            GXv_int42[41] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
         }
         else
         {
            GXv_int42[42] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV176Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] < @AV176Jsonsparepartssaleswwds_24_spsvtahomologado2)");
         }
         else
         {
            GXv_int42[43] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV176Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] = @AV176Jsonsparepartssaleswwds_24_spsvtahomologado2)");
         }
         else
         {
            GXv_int42[44] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV176Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] > @AV176Jsonsparepartssaleswwds_24_spsvtahomologado2)");
         }
         else
         {
            GXv_int42[45] = 1 ;
         }
         // Row 2 date groups begin here: slots 46 to 50 for the shipping process date, then 51 to
         // 55, 56 to 60 and 61 to 65 for the other three date columns. Each group is ordered <, =,
         // >, range-from, range-to.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int42[46] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int42[47] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int42[48] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int42[49] = 1 ;
         }
         // Row 2's range upper bound reads AV178, the _to partner of AV177. The lower-bound check
         // just before it is evaluated on its own, so one bound can be set without the other.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV178Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV178Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int42[50] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
         }
         else
         {
            GXv_int42[51] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
         }
         else
         {
            GXv_int42[52] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
         }
         else
         {
            GXv_int42[53] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
         }
         else
         {
            GXv_int42[54] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV180Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2)");
         }
         else
         {
            GXv_int42[55] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int42[56] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int42[57] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int42[58] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int42[59] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV182Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2)");
         }
         else
         {
            GXv_int42[60] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
         }
         else
         {
            GXv_int42[61] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
         }
         else
         {
            GXv_int42[62] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
         }
         else
         {
            GXv_int42[63] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
         }
         else
         {
            GXv_int42[64] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssaleswwds_32_spsvtacargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV184Jsonsparepartssaleswwds_32_spsvtacargafecha_to2)");
         }
         else
         {
            GXv_int42[65] = 1 ;
         }
         // Row 2 load time, text pattern, slots 66 and 67; the second of these ends row 2's block.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAHORA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV185Jsonsparepartssaleswwds_33_spsvtacargahora2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV185Jsonsparepartssaleswwds_33_spsvtacargahora2)");
         }
         else
         {
            GXv_int42[66] = 1 ;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAHORA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV185Jsonsparepartssaleswwds_33_spsvtacargahora2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV185Jsonsparepartssaleswwds_33_spsvtacargahora2)");
         }
         else
         {
            GXv_int42[67] = 1 ;
         }
         // Row 3 repeats the same 34 checks in slots 68 to 101 under its own enabled flag, AV186.
         // Row 3 does not test row 2's flag, so row 3 can add conditions while row 2 is disabled.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssaleswwds_37_tbcountry3)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV189Jsonsparepartssaleswwds_37_tbcountry3)");
         }
         else
         {
            GXv_int42[68] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssaleswwds_37_tbcountry3)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV189Jsonsparepartssaleswwds_37_tbcountry3)");
         }
         else
         {
            GXv_int42[69] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssaleswwds_38_ccsgrupoid3)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV190Jsonsparepartssaleswwds_38_ccsgrupoid3)");
         }
         else
         {
            GXv_int42[70] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssaleswwds_38_ccsgrupoid3)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV190Jsonsparepartssaleswwds_38_ccsgrupoid3)");
         }
         else
         {
            GXv_int42[71] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssaleswwds_39_spsrecordid3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV191Jsonsparepartssaleswwds_39_spsrecordid3)");
         }
         else
         {
            GXv_int42[72] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssaleswwds_39_spsrecordid3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV191Jsonsparepartssaleswwds_39_spsrecordid3)");
         }
         else
         {
            GXv_int42[73] = 1 ;
         }
         // Row 3 numeric checks use slots 74 to 76 for the branch id and 77 to 79 for
         // SPSvtaHomologado, with 0 still meaning unset.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
         }
         else
         {
            GXv_int42[74] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
         }
         else
         {
            GXv_int42[75] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
         }
         else
         {
            GXv_int42[76] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV193Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] < @AV193Jsonsparepartssaleswwds_41_spsvtahomologado3)");
         }
         else
         {
            GXv_int42[77] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV193Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] = @AV193Jsonsparepartssaleswwds_41_spsvtahomologado3)");
         }
         else
         {
            GXv_int42[78] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV193Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] > @AV193Jsonsparepartssaleswwds_41_spsvtahomologado3)");
         }
         else
         {
            GXv_int42[79] = 1 ;
         }
         // Row 3 date groups use slots 80 to 84, 85 to 89, 90 to 94 and 95 to 99, each in the
         // order <, =, >, range-from, range-to.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int42[80] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int42[81] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int42[82] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int42[83] = 1 ;
         }
         // Upper bound of row 3's shipping date range, from AV195; the lower bound above it reads
         // AV194.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV195Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV195Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int42[84] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
         }
         else
         {
            GXv_int42[85] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
         }
         else
         {
            GXv_int42[86] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
         }
         else
         {
            GXv_int42[87] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
         }
         else
         {
            GXv_int42[88] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV197Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV197Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3)");
         }
         else
         {
            GXv_int42[89] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int42[90] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int42[91] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int42[92] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int42[93] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV199Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV199Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3)");
         }
         else
         {
            GXv_int42[94] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
         }
         else
         {
            GXv_int42[95] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
         }
         else
         {
            GXv_int42[96] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
         }
         else
         {
            GXv_int42[97] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
         }
         else
         {
            GXv_int42[98] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV201Jsonsparepartssaleswwds_49_spsvtacargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV201Jsonsparepartssaleswwds_49_spsvtacargafecha_to3)");
         }
         else
         {
            GXv_int42[99] = 1 ;
         }
         // Slots 100 and 101 close row 3. By this point each index from 0 to 101 has been either
         // left at 0 or set to 1 by its own check.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAHORA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssaleswwds_50_spsvtacargahora3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV202Jsonsparepartssaleswwds_50_spsvtacargahora3)");
         }
         else
         {
            GXv_int42[100] = 1 ;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAHORA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssaleswwds_50_spsvtacargahora3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV202Jsonsparepartssaleswwds_50_spsvtacargahora3)");
         }
         else
         {
            GXv_int42[101] = 1 ;
         }
         // Column filters start here; they take no selector or operator. Each text column has a
         // free-text value and a _sel value. The LIKE on the free text is added only while _sel is
         // blank, so a non-blank _sel replaces the free-text search rather than narrowing it. For
         // example, free text "AR" with a blank _sel adds [tbCountry] like @lV203..., leaving slot
         // 102 at 0 and slot 103 at 1.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonsparepartssaleswwds_52_tftbcountry_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV203Jsonsparepartssaleswwds_51_tftbcountry)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV203Jsonsparepartssaleswwds_51_tftbcountry)");
         }
         else
         {
            GXv_int42[102] = 1 ;
         }
         // A non-blank _sel adds an equality bound under its AV name. Together with the previous
         // check, when either value is set exactly one of slots 102 and 103 stays 0, and when both
         // are blank both become 1.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonsparepartssaleswwds_52_tftbcountry_sel)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV204Jsonsparepartssaleswwds_52_tftbcountry_sel)");
         }
         else
         {
            GXv_int42[103] = 1 ;
         }
         // Same free-text/_sel pair for the group id column in slots 104 and 105. The LIKE binds
         // the lV name, and the equality binds the AV _sel name.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonsparepartssaleswwds_53_tfccsgrupoid)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV205Jsonsparepartssaleswwds_53_tfccsgrupoid)");
         }
         else
         {
            GXv_int42[104] = 1 ;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int42[105] = 1 ;
         }
         // Same pair for SPSRecordId in slots 106 and 107. These apply on top of any dynamic-row
         // condition on that column, since nothing here checks the rows.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV207Jsonsparepartssaleswwds_55_tfspsrecordid)) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV207Jsonsparepartssaleswwds_55_tfspsrecordid)");
         }
         else
         {
            GXv_int42[106] = 1 ;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel)) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] = @AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel)");
         }
         else
         {
            GXv_int42[107] = 1 ;
         }
         // Numeric column filters are inclusive ranges. The from value adds >= and the _to value
         // adds <=, each skipped on 0 independently. For example, from 10 and to 0 add only
         // [SPSvtaSucursalId] >= @AV209..., leaving slot 108 at 0 and slot 109 at 1. An upper
         // bound of 0 cannot be expressed.
         if ( ! (0==AV209Jsonsparepartssaleswwds_57_tfspsvtasucursalid) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV209Jsonsparepartssaleswwds_57_tfspsvtasucursalid)");
         }
         else
         {
            GXv_int42[108] = 1 ;
         }
         // Upper bound of the branch id range, slot 109, inclusive.
         if ( ! (0==AV210Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV210Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to)");
         }
         else
         {
            GXv_int42[109] = 1 ;
         }
         // SPSvtaHomologado range in slots 110 and 111, with the same from/to rules and 0 as the
         // unset value for each bound.
         if ( ! (0==AV211Jsonsparepartssaleswwds_59_tfspsvtahomologado) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] >= @AV211Jsonsparepartssaleswwds_59_tfspsvtahomologado)");
         }
         else
         {
            GXv_int42[110] = 1 ;
         }
         if ( ! (0==AV212Jsonsparepartssaleswwds_60_tfspsvtahomologado_to) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] <= @AV212Jsonsparepartssaleswwds_60_tfspsvtahomologado_to)");
         }
         else
         {
            GXv_int42[111] = 1 ;
         }
         // Date column filters occupy slots 112 to 119 as from/to pairs for the four date columns.
         // Each bound is inclusive and skipped on DateTime.MinValue, the same sentinel the dynamic
         // rows use.
         if ( ! (DateTime.MinValue==AV213Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV213Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio)");
         }
         else
         {
            GXv_int42[112] = 1 ;
         }
         // Upper bound of the shipping date range, slot 113; set without the lower bound, it alone
         // limits the column.
         if ( ! (DateTime.MinValue==AV214Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV214Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to)");
         }
         else
         {
            GXv_int42[113] = 1 ;
         }
         if ( ! (DateTime.MinValue==AV215Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV215Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion)");
         }
         else
         {
            GXv_int42[114] = 1 ;
         }
         if ( ! (DateTime.MinValue==AV216Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV216Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to)");
         }
         else
         {
            GXv_int42[115] = 1 ;
         }
         if ( ! (DateTime.MinValue==AV217Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV217Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento)");
         }
         else
         {
            GXv_int42[116] = 1 ;
         }
         if ( ! (DateTime.MinValue==AV218Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV218Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to)");
         }
         else
         {
            GXv_int42[117] = 1 ;
         }
         // Load date range, slots 118 and 119, the last numeric or date pair before the load-time
         // text pair.
         if ( ! (DateTime.MinValue==AV219Jsonsparepartssaleswwds_67_tfspsvtacargafecha) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV219Jsonsparepartssaleswwds_67_tfspsvtacargafecha)");
         }
         else
         {
            GXv_int42[118] = 1 ;
         }
         if ( ! (DateTime.MinValue==AV220Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV220Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to)");
         }
         else
         {
            GXv_int42[119] = 1 ;
         }
         // Load time uses the text pattern rather than a range. The LIKE on the free value is
         // added only while its _sel value is blank, and it owns slot 120.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV221Jsonsparepartssaleswwds_69_tfspsvtacargahora)) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV221Jsonsparepartssaleswwds_69_tfspsvtacargahora)");
         }
         else
         {
            GXv_int42[120] = 1 ;
         }
         // Equality on the chosen load time, slot 121, which is the last index of the 122-entry
         // array.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel)) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] = @AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel)");
         }
         else
         {
            GXv_int42[121] = 1 ;
         }
         // Appends the gathered conditions directly after the table name. When no check passed,
         // sWhereString is empty and this adds nothing.
         scmdbuf = scmdbuf + sWhereString;
         // Ordering is appended after all conditions and does not depend on any input, so every
         // command built here sorts by SPSRecordId.
         scmdbuf = scmdbuf + " ORDER BY [SPSRecordId]";
         // Command text goes in position 0 of the result.
         GXv_Object43[0] = scmdbuf;
         // Stores a reference to the flag array filled above, so position 1 holds that same array
         // instance.
         GXv_Object43[1] = GXv_int42;
         // Returns the pair. Nothing is cached between calls, so each call builds fresh text and a
         // fresh flag array from its own arguments.
         return GXv_Object43 ;
      }
   }

}
