/*
 * Builds the SQL text for one query over the JsonSparePartsSales table, adding a condition only
 * for each filter that carries a value. Three selector-driven filter slots come first, each naming
 * a column and an operator code. After them come per-column filters, which give either an exact
 * selection or a pattern for text columns, and a from/to pair for numbers and dates. Each of the
 * 122 candidate conditions owns a fixed index in a short array: an index is set to 1 when its
 * condition is left out and keeps its default 0 when the condition is added. The method returns
 * the finished SQL string and that array together, and the index numbering follows the order of
 * the checks in the body.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   public partial class jsonsparepartssaleswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper {
      /// <summary>
      /// Reads every filter value from its own argument, once, from top to bottom, and stores
      /// nothing on the instance, so each call starts from an empty condition list. The arguments
      /// are grouped as filter slot 1 (selector, operator, one value per column, and from/to pairs
      /// for dates), then slot 2 and slot 3, each of which also has an enabled flag, then the
      /// per-column filters. The output depends only on these arguments, so two calls with equal
      /// arguments build the same text and the same flags.
      /// </summary>
      protected  object[] conditional_P009T3( IGxContext context ,
                                              string AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1 ,
                                              short AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 ,
                                              string AV155Jsonsparepartssaleswwds_3_tbcountry1 ,
                                              string AV156Jsonsparepartssaleswwds_4_ccsgrupoid1 ,
                                              string AV157Jsonsparepartssaleswwds_5_spsrecordid1 ,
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
                                              string AV168Jsonsparepartssaleswwds_16_spsvtacargahora1 ,
                                              bool AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ,
                                              string AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2 ,
                                              short AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 ,
                                              string AV172Jsonsparepartssaleswwds_20_tbcountry2 ,
                                              string AV173Jsonsparepartssaleswwds_21_ccsgrupoid2 ,
                                              string AV174Jsonsparepartssaleswwds_22_spsrecordid2 ,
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
                                              string AV185Jsonsparepartssaleswwds_33_spsvtacargahora2 ,
                                              bool AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ,
                                              string AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3 ,
                                              short AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 ,
                                              string AV189Jsonsparepartssaleswwds_37_tbcountry3 ,
                                              string AV190Jsonsparepartssaleswwds_38_ccsgrupoid3 ,
                                              string AV191Jsonsparepartssaleswwds_39_spsrecordid3 ,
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
                                              string AV202Jsonsparepartssaleswwds_50_spsvtacargahora3 ,
                                              string AV204Jsonsparepartssaleswwds_52_tftbcountry_sel ,
                                              string AV203Jsonsparepartssaleswwds_51_tftbcountry ,
                                              string AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel ,
                                              string AV205Jsonsparepartssaleswwds_53_tfccsgrupoid ,
                                              string AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel ,
                                              string AV207Jsonsparepartssaleswwds_55_tfspsrecordid ,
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
                                              string AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel ,
                                              string AV221Jsonsparepartssaleswwds_69_tfspsvtacargahora ,
                                              string A1tbCountry ,
                                              string A2VELRANEXGrupoID ,
                                              string A10SPSRecordId ,
                                              long A11SPSvtaSucursalId ,
                                              short A1176SPSvtaHomologado ,
                                              DateTime A321SPSvtaProcesoFechaEnvio ,
                                              DateTime A162SPSvtaFechaFacturacion ,
                                              DateTime A171SPSvtaClienteFechaNacimiento ,
                                              DateTime A1174SPSvtaCargaFecha ,
                                              string A1175SPSvtaCargaHora )
      {
         // Collects the text of every condition passed to AddWhere. It stays empty when no filter
         // applies, and the query then reads the whole table in ORDER BY order.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // One slot per candidate condition, 122 in all: indices 0 to 33 belong to filter slot 1,
         // 34 to 67 to slot 2, 68 to 101 to slot 3, and 102 to 121 to the per-column filters. A
         // new short array starts at all zeros, so only skipped conditions need to be written.
         // Adding a condition means growing this array and shifting every later index by one.
         short[] GXv_int2 = new short[122] ;
         // Two-element result holding the SQL text and the flag array, in that order.
         Object[] GXv_Object3 = new Object[2] ;
         // Selects ten columns from one table with no join. VELRANEXGrupoID is listed first and is
         // also the sort column. The flag array tracks conditions only, so changing this column
         // list does not move any flag index.
         scmdbuf = "SELECT [VELRANEXGrupoID], [SPSvtaCargaHora], [SPSvtaCargaFecha], [SPSvtaClienteFechaNacimiento], [SPSvtaFechaFacturacion], [SPSvtaProcesoFechaEnvio], [SPSvtaHomologado], [SPSvtaSucursalId], [SPSRecordId], [tbCountry] FROM [JsonSparePartsSales]";
         // Slot 1 has no enabled flag, unlike slots 2 and 3, so it is tested whenever its selector
         // matches. A text value counts as empty when RTrim leaves nothing, so a value made only
         // of spaces adds no condition. For text columns, operator 0 gives the plain LIKE form.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssaleswwds_3_tbcountry1)) )
         {
            // The SQL names a parameter with an lV prefix while the method argument is AV155. Its
            // bound value is not set in this method, so whatever pattern characters that value
            // holds decide how the match behaves.
            AddWhere(sWhereString, "([tbCountry] like @lV155Jsonsparepartssaleswwds_3_tbcountry1)");
         }
         else
         {
            // Each else branch marks its own index, so the flags are written even when a different
            // selector was chosen. Example: with slot 1 selector TBCOUNTRY, operator 0 and a
            // non-blank country, index 0 stays 0 and the other 33 indices of slot 1 become 1.
            GXv_int2[0] = 1;
         }
         // For text columns, operator 1 puts a literal '%' in front of the bound value in SQL, so
         // any leading characters may come before it. Operators 0 and 1 exclude each other, so
         // slot 1 adds at most one tbCountry condition, and any other operator code adds none.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssaleswwds_3_tbcountry1)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV155Jsonsparepartssaleswwds_3_tbcountry1)");
         }
         else
         {
            // Index 1 belongs to the '%'-prefixed form, just as index 0 belongs to the plain form.
            GXv_int2[1] = 1;
         }
         // The selector text CCSGRUPOID filters the column VELRANEXGrupoID. The selector string
         // and the column name differ, so callers must pass CCSGRUPOID to reach this column.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonsparepartssaleswwds_4_ccsgrupoid1)) )
         {
            // This follows the same two-operator text pattern as tbCountry, using the fourth value
            // argument of slot 1.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV156Jsonsparepartssaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            // Indices 2 and 3 cover the two VELRANEXGrupoID forms of slot 1.
            GXv_int2[2] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonsparepartssaleswwds_4_ccsgrupoid1)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV156Jsonsparepartssaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int2[3] = 1;
         }
         // SPSRecordId follows the same text rules: a blank or whitespace-only value adds nothing,
         // and operators 0 and 1 choose between the plain LIKE and the '%'-prefixed LIKE.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssaleswwds_5_spsrecordid1)) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV157Jsonsparepartssaleswwds_5_spsrecordid1)");
         }
         else
         {
            GXv_int2[4] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssaleswwds_5_spsrecordid1)) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV157Jsonsparepartssaleswwds_5_spsrecordid1)");
         }
         else
         {
            GXv_int2[5] = 1;
         }
         // Numeric filters treat zero as the empty value, so no comparison against 0 can be
         // requested. Selector SPSVTASUCURSALID with operator 0 and value 0 adds nothing and sets
         // index 6. Operators 0, 1 and 2 map to <, = and >.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1) )
         {
            // Example: value 15 with operator 0 keeps rows whose SPSvtaSucursalId is below 15.
            // Index 6 stays 0, while indices 7 and 8 become 1 because their operators did not
            // match.
            AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
         }
         else
         {
            GXv_int2[6] = 1;
         }
         // For numeric and date columns, operator 1 means equality. For text columns, operator 1
         // means the '%'-prefixed LIKE.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
         }
         else
         {
            GXv_int2[7] = 1;
         }
         // Operator 2 is a strict greater-than. Numeric selectors have no operator 3, so passing 3
         // with SPSVTASUCURSALID adds nothing and sets indices 6, 7 and 8.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
         }
         else
         {
            GXv_int2[8] = 1;
         }
         // SPSvtaHomologado arrives as a short and follows the numeric rules, including zero
         // meaning no filter. So this slot cannot express equality with 0.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV159Jsonsparepartssaleswwds_7_spsvtahomologado1) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] < @AV159Jsonsparepartssaleswwds_7_spsvtahomologado1)");
         }
         else
         {
            GXv_int2[9] = 1;
         }
         // Indices 9, 10 and 11 are the <, = and > forms for SPSvtaHomologado in slot 1.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV159Jsonsparepartssaleswwds_7_spsvtahomologado1) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] = @AV159Jsonsparepartssaleswwds_7_spsvtahomologado1)");
         }
         else
         {
            GXv_int2[10] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV159Jsonsparepartssaleswwds_7_spsvtahomologado1) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] > @AV159Jsonsparepartssaleswwds_7_spsvtahomologado1)");
         }
         else
         {
            GXv_int2[11] = 1;
         }
         // Date filters treat DateTime.MinValue as empty. Operators 0, 1 and 2 mirror the numeric
         // ones (<, = and >) against a single date value.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int2[12] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int2[13] = 1;
         }
         // Operator 2 is a strict greater-than, so rows that fall exactly on the given value are
         // excluded.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int2[14] = 1;
         }
         // Operator 3 turns a date filter into a range. The lower bound here and the upper bound
         // below are checked separately, so either side can be left open.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int2[15] = 1;
         }
         // The upper bound reads its own _to1 argument but is still gated on operator 3. Example:
         // a lower bound set and the upper left at MinValue gives only >= and sets index 16. With
         // both bounds set, the result is >= and <=, a range inclusive at both ends.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV161Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1) ) )
         {
            // Both ends are inclusive. If the lower bound is later than the upper one, the two
            // conditions together match no rows, and nothing here swaps them.
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV161Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int2[16] = 1;
         }
         // SPSvtaFechaFacturacion repeats the five-condition date pattern at indices 17 to 21:
         // three single-value operators, then the operator 3 pair.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
         }
         else
         {
            GXv_int2[17] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
         }
         else
         {
            GXv_int2[18] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
         }
         else
         {
            GXv_int2[19] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
         }
         else
         {
            GXv_int2[20] = 1;
         }
         // The operator 3 upper bound for the billing date is gated on the separate _to1 argument,
         // so a single-sided range is allowed.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV163Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV163Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1)");
         }
         else
         {
            GXv_int2[21] = 1;
         }
         // SPSvtaClienteFechaNacimiento uses the same date pattern at indices 22 to 26, gated on
         // its own from and to arguments.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int2[22] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int2[23] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int2[24] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int2[25] = 1;
         }
         // This is the upper end of the slot 1 range on SPSvtaClienteFechaNacimiento, at index 26.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV165Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV165Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1)");
         }
         else
         {
            GXv_int2[26] = 1;
         }
         // SPSvtaCargaFecha is the last date column of slot 1 and uses indices 27 to 31.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
         }
         else
         {
            GXv_int2[27] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
         }
         else
         {
            GXv_int2[28] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
         }
         else
         {
            GXv_int2[29] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
         }
         else
         {
            GXv_int2[30] = 1;
         }
         // Index 31 is the upper bound of the SPSvtaCargaFecha range, added only for operator 3.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV167Jsonsparepartssaleswwds_15_spsvtacargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV167Jsonsparepartssaleswwds_15_spsvtacargafecha_to1)");
         }
         else
         {
            GXv_int2[31] = 1;
         }
         // SPSvtaCargaHora arrives as a string, so it follows the text rules rather than the date
         // ones: only operators 0 and 1 apply, and a blank value means no filter.
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAHORA") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonsparepartssaleswwds_16_spsvtacargahora1)) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV168Jsonsparepartssaleswwds_16_spsvtacargahora1)");
         }
         else
         {
            GXv_int2[32] = 1;
         }
         if ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAHORA") == 0 && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonsparepartssaleswwds_16_spsvtacargahora1)) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV168Jsonsparepartssaleswwds_16_spsvtacargahora1)");
         }
         else
         {
            // Index 33 is the last slot 1 flag. Slot 2 starts at index 34.
            GXv_int2[33] = 1;
         }
         // Slot 2 repeats slot 1 condition for condition, but every check also requires the
         // enabled flag. While that flag is false, the slot 2 selector and values are ignored and
         // all 34 of its indices become 1.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssaleswwds_20_tbcountry2)) )
         {
            // Slot 2 binds its own value (lV172), separate from slot 1's, so both slots can filter
            // tbCountry at once and both conditions are added.
            AddWhere(sWhereString, "([tbCountry] like @lV172Jsonsparepartssaleswwds_20_tbcountry2)");
         }
         else
         {
            // Each slot 2 index equals the matching slot 1 index plus 34, so index 34 here pairs
            // with index 0 above.
            GXv_int2[34] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssaleswwds_20_tbcountry2)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV172Jsonsparepartssaleswwds_20_tbcountry2)");
         }
         else
         {
            GXv_int2[35] = 1;
         }
         // In slot 2, CCSGRUPOID again maps to the VELRANEXGrupoID column.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssaleswwds_21_ccsgrupoid2)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Jsonsparepartssaleswwds_21_ccsgrupoid2)");
         }
         else
         {
            GXv_int2[36] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssaleswwds_21_ccsgrupoid2)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV173Jsonsparepartssaleswwds_21_ccsgrupoid2)");
         }
         else
         {
            GXv_int2[37] = 1;
         }
         // SPSRecordId in slot 2 uses indices 38 and 39 and follows the same blank and
         // two-operator rules.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSRECORDID") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssaleswwds_22_spsrecordid2)) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV174Jsonsparepartssaleswwds_22_spsrecordid2)");
         }
         else
         {
            GXv_int2[38] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSRECORDID") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssaleswwds_22_spsrecordid2)) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV174Jsonsparepartssaleswwds_22_spsrecordid2)");
         }
         else
         {
            GXv_int2[39] = 1;
         }
         // Zero still means no numeric filter in slot 2, so a slot 2 branch filter on
         // SPSvtaSucursalId needs a nonzero value.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! (0==AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
         }
         else
         {
            GXv_int2[40] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! (0==AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
         }
         else
         {
            GXv_int2[41] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ! (0==AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
         }
         else
         {
            GXv_int2[42] = 1;
         }
         // SPSvtaHomologado in slot 2 covers indices 43 to 45 with <, = and >.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! (0==AV176Jsonsparepartssaleswwds_24_spsvtahomologado2) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] < @AV176Jsonsparepartssaleswwds_24_spsvtahomologado2)");
         }
         else
         {
            GXv_int2[43] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! (0==AV176Jsonsparepartssaleswwds_24_spsvtahomologado2) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] = @AV176Jsonsparepartssaleswwds_24_spsvtahomologado2)");
         }
         else
         {
            GXv_int2[44] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ! (0==AV176Jsonsparepartssaleswwds_24_spsvtahomologado2) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] > @AV176Jsonsparepartssaleswwds_24_spsvtahomologado2)");
         }
         else
         {
            GXv_int2[45] = 1;
         }
         // A slot 2 date condition needs four things at once: the enabled flag, the selector, the
         // operator, and a value other than DateTime.MinValue.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int2[46] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int2[47] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int2[48] = 1;
         }
         // For operator 3, slot 2 adds the lower bound from the same date argument used by
         // operators 0 to 2.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int2[49] = 1;
         }
         // The upper bound of the slot 2 range comes from the _to2 argument. If that argument is
         // left at MinValue, index 50 is set and the range stays open above.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV178Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV178Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int2[50] = 1;
         }
         // The billing-date conditions of slot 2 use indices 51 to 55.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
         }
         else
         {
            GXv_int2[51] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
         }
         else
         {
            GXv_int2[52] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
         }
         else
         {
            GXv_int2[53] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
         }
         else
         {
            GXv_int2[54] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV180Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV180Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2)");
         }
         else
         {
            GXv_int2[55] = 1;
         }
         // The SPSvtaClienteFechaNacimiento conditions of slot 2 use indices 56 to 60.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int2[56] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int2[57] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int2[58] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int2[59] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV182Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV182Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2)");
         }
         else
         {
            GXv_int2[60] = 1;
         }
         // The SPSvtaCargaFecha conditions of slot 2 use indices 61 to 65.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
         }
         else
         {
            GXv_int2[61] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
         }
         else
         {
            GXv_int2[62] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
         }
         else
         {
            GXv_int2[63] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
         }
         else
         {
            GXv_int2[64] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV184Jsonsparepartssaleswwds_32_spsvtacargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV184Jsonsparepartssaleswwds_32_spsvtacargafecha_to2)");
         }
         else
         {
            GXv_int2[65] = 1;
         }
         // SPSvtaCargaHora in slot 2 keeps the two-operator text form, at indices 66 and 67.
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAHORA") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Jsonsparepartssaleswwds_33_spsvtacargahora2)) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV185Jsonsparepartssaleswwds_33_spsvtacargahora2)");
         }
         else
         {
            GXv_int2[66] = 1;
         }
         if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAHORA") == 0 && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Jsonsparepartssaleswwds_33_spsvtacargahora2)) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV185Jsonsparepartssaleswwds_33_spsvtacargahora2)");
         }
         else
         {
            // Index 67 closes slot 2.
            GXv_int2[67] = 1;
         }
         // Slot 3 is gated on its own enabled flag, independent of slot 2's flag, so slot 3 can
         // apply even while slot 2 is off.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssaleswwds_37_tbcountry3)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV189Jsonsparepartssaleswwds_37_tbcountry3)");
         }
         else
         {
            // Each slot 3 index equals the matching slot 1 index plus 68.
            GXv_int2[68] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssaleswwds_37_tbcountry3)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV189Jsonsparepartssaleswwds_37_tbcountry3)");
         }
         else
         {
            GXv_int2[69] = 1;
         }
         // CCSGRUPOID maps to VELRANEXGrupoID in slot 3 as well, at indices 70 and 71.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssaleswwds_38_ccsgrupoid3)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV190Jsonsparepartssaleswwds_38_ccsgrupoid3)");
         }
         else
         {
            GXv_int2[70] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssaleswwds_38_ccsgrupoid3)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV190Jsonsparepartssaleswwds_38_ccsgrupoid3)");
         }
         else
         {
            GXv_int2[71] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSRECORDID") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssaleswwds_39_spsrecordid3)) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV191Jsonsparepartssaleswwds_39_spsrecordid3)");
         }
         else
         {
            GXv_int2[72] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSRECORDID") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssaleswwds_39_spsrecordid3)) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV191Jsonsparepartssaleswwds_39_spsrecordid3)");
         }
         else
         {
            GXv_int2[73] = 1;
         }
         // The slot 3 numeric branch conditions use indices 74 to 76, with zero still meaning no
         // filter.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! (0==AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
         }
         else
         {
            GXv_int2[74] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! (0==AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
         }
         else
         {
            GXv_int2[75] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ! (0==AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
         }
         else
         {
            GXv_int2[76] = 1;
         }
         // The slot 3 SPSvtaHomologado conditions use indices 77 to 79.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! (0==AV193Jsonsparepartssaleswwds_41_spsvtahomologado3) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] < @AV193Jsonsparepartssaleswwds_41_spsvtahomologado3)");
         }
         else
         {
            GXv_int2[77] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! (0==AV193Jsonsparepartssaleswwds_41_spsvtahomologado3) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] = @AV193Jsonsparepartssaleswwds_41_spsvtahomologado3)");
         }
         else
         {
            GXv_int2[78] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ! (0==AV193Jsonsparepartssaleswwds_41_spsvtahomologado3) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] > @AV193Jsonsparepartssaleswwds_41_spsvtahomologado3)");
         }
         else
         {
            GXv_int2[79] = 1;
         }
         // The slot 3 date conditions begin here. SPSvtaProcesoFechaEnvio uses indices 80 to 84.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int2[80] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int2[81] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int2[82] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int2[83] = 1;
         }
         // This is the upper end of the slot 3 range, read from the _to3 argument.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV195Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV195Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int2[84] = 1;
         }
         // The slot 3 billing-date conditions use indices 85 to 89.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
         }
         else
         {
            GXv_int2[85] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
         }
         else
         {
            GXv_int2[86] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
         }
         else
         {
            GXv_int2[87] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
         }
         else
         {
            GXv_int2[88] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV197Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV197Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3)");
         }
         else
         {
            GXv_int2[89] = 1;
         }
         // The slot 3 SPSvtaClienteFechaNacimiento conditions use indices 90 to 94.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int2[90] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int2[91] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int2[92] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int2[93] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV199Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV199Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3)");
         }
         else
         {
            GXv_int2[94] = 1;
         }
         // The slot 3 SPSvtaCargaFecha conditions use indices 95 to 99.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
         }
         else
         {
            GXv_int2[95] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
         }
         else
         {
            GXv_int2[96] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
         }
         else
         {
            GXv_int2[97] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
         }
         else
         {
            GXv_int2[98] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV201Jsonsparepartssaleswwds_49_spsvtacargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV201Jsonsparepartssaleswwds_49_spsvtacargafecha_to3)");
         }
         else
         {
            GXv_int2[99] = 1;
         }
         // The slot 3 SPSvtaCargaHora text conditions use indices 100 and 101.
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAHORA") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssaleswwds_50_spsvtacargahora3)) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV202Jsonsparepartssaleswwds_50_spsvtacargahora3)");
         }
         else
         {
            GXv_int2[100] = 1;
         }
         if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAHORA") == 0 && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssaleswwds_50_spsvtacargahora3)) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV202Jsonsparepartssaleswwds_50_spsvtacargahora3)");
         }
         else
         {
            // Index 101 is the last flag for the slot filters. The per-column filters start at
            // index 102.
            GXv_int2[101] = 1;
         }
         // Each per-column text filter has two inputs, a pattern and a selected value. The pattern
         // is used only while the selected value is blank, so a selection always wins over a typed
         // pattern. These filters apply alongside any slot condition on the same column.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonsparepartssaleswwds_52_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Jsonsparepartssaleswwds_51_tftbcountry)) )
         {
            // Example: a pattern with a blank selection adds this LIKE and sets index 103. With
            // both set, only the equality below is added, and index 102 is set instead.
            AddWhere(sWhereString, "([tbCountry] like @lV203Jsonsparepartssaleswwds_51_tftbcountry)");
         }
         else
         {
            GXv_int2[102] = 1;
         }
         // This adds an exact match against the selected value whenever the selection is
         // non-blank, whatever the pattern holds.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonsparepartssaleswwds_52_tftbcountry_sel)) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV204Jsonsparepartssaleswwds_52_tftbcountry_sel)");
         }
         else
         {
            GXv_int2[103] = 1;
         }
         // The VELRANEXGrupoID pair at indices 104 and 105 follows the same rule, where the
         // selection takes precedence over the pattern.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonsparepartssaleswwds_53_tfccsgrupoid)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV205Jsonsparepartssaleswwds_53_tfccsgrupoid)");
         }
         else
         {
            GXv_int2[104] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int2[105] = 1;
         }
         // The SPSRecordId pair at indices 106 and 107 follows the same rule, where the selection
         // takes precedence over the pattern.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Jsonsparepartssaleswwds_55_tfspsrecordid)) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV207Jsonsparepartssaleswwds_55_tfspsrecordid)");
         }
         else
         {
            GXv_int2[106] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel)) )
         {
            AddWhere(sWhereString, "([SPSRecordId] = @AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel)");
         }
         else
         {
            GXv_int2[107] = 1;
         }
         // Numeric column filters are a from/to pair with inclusive bounds, each added on its own
         // when nonzero. Example: from 5 and to 0 gives only >= 5 and sets index 109. From 5 and
         // to 9 keeps values 5 through 9.
         if ( ! (0==AV209Jsonsparepartssaleswwds_57_tfspsvtasucursalid) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV209Jsonsparepartssaleswwds_57_tfspsvtasucursalid)");
         }
         else
         {
            GXv_int2[108] = 1;
         }
         // A to value of 0 leaves the range open above, so a bound of exactly 0 cannot be
         // requested.
         if ( ! (0==AV210Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV210Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to)");
         }
         else
         {
            GXv_int2[109] = 1;
         }
         // The SPSvtaHomologado range works the same way: a from value of 0 cannot be told apart
         // from having no lower bound.
         if ( ! (0==AV211Jsonsparepartssaleswwds_59_tfspsvtahomologado) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] >= @AV211Jsonsparepartssaleswwds_59_tfspsvtahomologado)");
         }
         else
         {
            GXv_int2[110] = 1;
         }
         if ( ! (0==AV212Jsonsparepartssaleswwds_60_tfspsvtahomologado_to) )
         {
            AddWhere(sWhereString, "([SPSvtaHomologado] <= @AV212Jsonsparepartssaleswwds_60_tfspsvtahomologado_to)");
         }
         else
         {
            GXv_int2[111] = 1;
         }
         // Date column filters use DateTime.MinValue as empty and add >= and <= independently.
         // Unlike the slot filters, they need no operator code.
         if ( ! (DateTime.MinValue==AV213Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV213Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio)");
         }
         else
         {
            GXv_int2[112] = 1;
         }
         if ( ! (DateTime.MinValue==AV214Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV214Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to)");
         }
         else
         {
            GXv_int2[113] = 1;
         }
         // The billing-date bounds use indices 114 and 115.
         if ( ! (DateTime.MinValue==AV215Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV215Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion)");
         }
         else
         {
            GXv_int2[114] = 1;
         }
         if ( ! (DateTime.MinValue==AV216Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to) )
         {
            AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV216Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to)");
         }
         else
         {
            GXv_int2[115] = 1;
         }
         // The SPSvtaClienteFechaNacimiento bounds use indices 116 and 117.
         if ( ! (DateTime.MinValue==AV217Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV217Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento)");
         }
         else
         {
            GXv_int2[116] = 1;
         }
         if ( ! (DateTime.MinValue==AV218Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to) )
         {
            AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV218Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to)");
         }
         else
         {
            GXv_int2[117] = 1;
         }
         // The SPSvtaCargaFecha bounds use indices 118 and 119.
         if ( ! (DateTime.MinValue==AV219Jsonsparepartssaleswwds_67_tfspsvtacargafecha) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV219Jsonsparepartssaleswwds_67_tfspsvtacargafecha)");
         }
         else
         {
            GXv_int2[118] = 1;
         }
         if ( ! (DateTime.MinValue==AV220Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV220Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to)");
         }
         else
         {
            GXv_int2[119] = 1;
         }
         // SPSvtaCargaHora is filtered as text here: the pattern applies only when there is no
         // selection, and a selection gives an exact match.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Jsonsparepartssaleswwds_69_tfspsvtacargahora)) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV221Jsonsparepartssaleswwds_69_tfspsvtacargahora)");
         }
         else
         {
            GXv_int2[120] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel)) )
         {
            AddWhere(sWhereString, "([SPSvtaCargaHora] = @AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel)");
         }
         else
         {
            // Index 121 is the last slot, matching the array size of 122.
            GXv_int2[121] = 1;
         }
         // The collected conditions are appended directly after the table name, with nothing
         // written between them. By this point every check has run, so all flags are final.
         scmdbuf = scmdbuf + sWhereString;
         // The sort comes after the WHERE text, so it must stay the last part appended. Rows are
         // grouped by VELRANEXGrupoID for the value lookup.
         scmdbuf = scmdbuf + " ORDER BY [VELRANEXGrupoID]";
         // The finished SQL goes in the first element.
         GXv_Object3[0] = scmdbuf;
         // The flag array goes in the second element. Its index order matches the order of the
         // checks above, so reordering checks without renumbering the indices would misalign flags
         // and conditions.
         GXv_Object3[1] = GXv_int2;
         // Both returned arrays are created fresh on each call, so separate calls never share
         // them.
         return GXv_Object3 ;
      }

   }

}
