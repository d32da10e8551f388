/*
 * Builds the SQL text and a parameter-flag array for a filtered row count over the OTAbiertas
 * table. The single method shown tests up to three dynamic filters, each made of a selector, an
 * operator and a value. It then tests a long set of per-column filters whose names start with tf.
 * Each test that passes hands one condition string to AddWhere on a shared StringBuilder. Each
 * skipped condition that would bind a parameter sets its own slot in a 130-element short array to
 * 1. The conditions are appended to a base SELECT COUNT(*), and the statement text and the flag
 * array are returned together in a two-element object array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using System.Data.SqlTypes;
using GeneXus.Utils;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class otabiertasww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Takes three groups of dynamic filter values: group 1 is always tested, groups 2 and 3 only
      /// when their enabled flag is true. It also takes the tf column filter values, a run of
      /// A-prefixed column values and the AV14OrderedBy and AV15OrderedDsc pair. It returns an
      /// Object[] whose element 0 is the SQL string and whose element 1 is the short[] flag array.
      /// The slots are positional: a given slot always belongs to the same condition, whichever
      /// other conditions were added in the same call.
      /// </summary>
      protected Object[] conditional_H008Z3( IGxContext context ,
                                             string AV168Otabiertaswwds_1_dynamicfiltersselector1 ,
                                             short AV169Otabiertaswwds_2_dynamicfiltersoperator1 ,
                                             string AV170Otabiertaswwds_3_ccsgrupoid1 ,
                                             string AV171Otabiertaswwds_4_otagente1 ,
                                             int AV172Otabiertaswwds_5_othdl1 ,
                                             string AV173Otabiertaswwds_6_otnumero1 ,
                                             string AV174Otabiertaswwds_7_ottipo1 ,
                                             string AV175Otabiertaswwds_8_otmarca1 ,
                                             string AV176Otabiertaswwds_9_otvin1 ,
                                             string AV177Otabiertaswwds_10_otpatente1 ,
                                             string AV178Otabiertaswwds_11_otrutcliente1 ,
                                             string AV179Otabiertaswwds_12_otnombrecliente1 ,
                                             DateTime AV180Otabiertaswwds_13_ot_fechacarga1 ,
                                             DateTime AV181Otabiertaswwds_14_ot_fechacarga_to1 ,
                                             bool AV182Otabiertaswwds_15_dynamicfiltersenabled2 ,
                                             string AV183Otabiertaswwds_16_dynamicfiltersselector2 ,
                                             short AV184Otabiertaswwds_17_dynamicfiltersoperator2 ,
                                             string AV185Otabiertaswwds_18_ccsgrupoid2 ,
                                             string AV186Otabiertaswwds_19_otagente2 ,
                                             int AV187Otabiertaswwds_20_othdl2 ,
                                             string AV188Otabiertaswwds_21_otnumero2 ,
                                             string AV189Otabiertaswwds_22_ottipo2 ,
                                             string AV190Otabiertaswwds_23_otmarca2 ,
                                             string AV191Otabiertaswwds_24_otvin2 ,
                                             string AV192Otabiertaswwds_25_otpatente2 ,
                                             string AV193Otabiertaswwds_26_otrutcliente2 ,
                                             string AV194Otabiertaswwds_27_otnombrecliente2 ,
                                             DateTime AV195Otabiertaswwds_28_ot_fechacarga2 ,
                                             DateTime AV196Otabiertaswwds_29_ot_fechacarga_to2 ,
                                             bool AV197Otabiertaswwds_30_dynamicfiltersenabled3 ,
                                             string AV198Otabiertaswwds_31_dynamicfiltersselector3 ,
                                             short AV199Otabiertaswwds_32_dynamicfiltersoperator3 ,
                                             string AV200Otabiertaswwds_33_ccsgrupoid3 ,
                                             string AV201Otabiertaswwds_34_otagente3 ,
                                             int AV202Otabiertaswwds_35_othdl3 ,
                                             string AV203Otabiertaswwds_36_otnumero3 ,
                                             string AV204Otabiertaswwds_37_ottipo3 ,
                                             string AV205Otabiertaswwds_38_otmarca3 ,
                                             string AV206Otabiertaswwds_39_otvin3 ,
                                             string AV207Otabiertaswwds_40_otpatente3 ,
                                             string AV208Otabiertaswwds_41_otrutcliente3 ,
                                             string AV209Otabiertaswwds_42_otnombrecliente3 ,
                                             DateTime AV210Otabiertaswwds_43_ot_fechacarga3 ,
                                             DateTime AV211Otabiertaswwds_44_ot_fechacarga_to3 ,
                                             string AV213Otabiertaswwds_46_tfccsgrupoid_sel ,
                                             string AV212Otabiertaswwds_45_tfccsgrupoid ,
                                             int AV214Otabiertaswwds_47_tfothdl ,
                                             int AV215Otabiertaswwds_48_tfothdl_to ,
                                             string AV217Otabiertaswwds_50_tfotagente_sel ,
                                             string AV216Otabiertaswwds_49_tfotagente ,
                                             string AV219Otabiertaswwds_52_tfotnumero_sel ,
                                             string AV218Otabiertaswwds_51_tfotnumero ,
                                             DateTime AV220Otabiertaswwds_53_tfotfechaenvio ,
                                             DateTime AV221Otabiertaswwds_54_tfotfechaenvio_to ,
                                             DateTime AV222Otabiertaswwds_55_tfotfechaingreso ,
                                             DateTime AV223Otabiertaswwds_56_tfotfechaingreso_to ,
                                             string AV225Otabiertaswwds_58_tfotnombretaller_sel ,
                                             string AV224Otabiertaswwds_57_tfotnombretaller ,
                                             string AV227Otabiertaswwds_60_tfotmarca_sel ,
                                             string AV226Otabiertaswwds_59_tfotmarca ,
                                             string AV229Otabiertaswwds_62_tfotvin_sel ,
                                             string AV228Otabiertaswwds_61_tfotvin ,
                                             string AV231Otabiertaswwds_64_tfotpatente_sel ,
                                             string AV230Otabiertaswwds_63_tfotpatente ,
                                             long AV232Otabiertaswwds_65_tfotkilometraje ,
                                             long AV233Otabiertaswwds_66_tfotkilometraje_to ,
                                             string AV235Otabiertaswwds_68_tfottipo_sel ,
                                             string AV234Otabiertaswwds_67_tfottipo ,
                                             string AV237Otabiertaswwds_70_tfotrutcliente_sel ,
                                             string AV236Otabiertaswwds_69_tfotrutcliente ,
                                             string AV239Otabiertaswwds_72_tfotnombrecliente_sel ,
                                             string AV238Otabiertaswwds_71_tfotnombrecliente ,
                                             string AV241Otabiertaswwds_74_tfotnombreasesor_sel ,
                                             string AV240Otabiertaswwds_73_tfotnombreasesor ,
                                             DateTime AV242Otabiertaswwds_75_tfot_tgt_aak ,
                                             DateTime AV243Otabiertaswwds_76_tfot_tgt_aak_to ,
                                             string AV245Otabiertaswwds_78_tfot_tgt_motor_sel ,
                                             string AV244Otabiertaswwds_77_tfot_tgt_motor ,
                                             string AV247Otabiertaswwds_80_tfot_tgt_modelo_sel ,
                                             string AV246Otabiertaswwds_79_tfot_tgt_modelo ,
                                             string AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel ,
                                             string AV248Otabiertaswwds_81_tfot_tgt_codigomodelo ,
                                             string AV251Otabiertaswwds_84_tfot_tgt_color_sel ,
                                             string AV250Otabiertaswwds_83_tfot_tgt_color ,
                                             string AV253Otabiertaswwds_86_tfot_tgt_comision_sel ,
                                             string AV252Otabiertaswwds_85_tfot_tgt_comision ,
                                             string AV255Otabiertaswwds_88_tfot_tgt_grupo_sel ,
                                             string AV254Otabiertaswwds_87_tfot_tgt_grupo ,
                                             string AV257Otabiertaswwds_90_tfot_tgt_version_sel ,
                                             string AV256Otabiertaswwds_89_tfot_tgt_version ,
                                             string AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel ,
                                             string AV258Otabiertaswwds_91_tfot_tgt_vfabfab ,
                                             DateTime AV260Otabiertaswwds_93_tfot_fechacarga ,
                                             DateTime AV261Otabiertaswwds_94_tfot_fechacarga_to ,
                                             string AV263Otabiertaswwds_96_tfot_horacarga_sel ,
                                             string AV262Otabiertaswwds_95_tfot_horacarga ,
                                             string A2VELRANEXGrupoID ,
                                             string A1381OTAgente ,
                                             int A1380OTHDL ,
                                             string A1382OTNumero ,
                                             string A1390OTTipo ,
                                             string A1386OTMarca ,
                                             string A1387OTVIN ,
                                             string A1388OTPatente ,
                                             string A1391OTRutCliente ,
                                             string A1404OTNombreCliente ,
                                             DateTime A1402OT_FechaCarga ,
                                             DateTime A1383OTFechaEnvio ,
                                             DateTime A1384OTFechaIngreso ,
                                             string A1385OTNombreTaller ,
                                             long A1389OTKilometraje ,
                                             string A1392OTNombreAsesor ,
                                             DateTime A1393OT_TGT_AaK ,
                                             string A1394OT_TGT_Motor ,
                                             string A1395OT_TGT_Modelo ,
                                             string A1396OT_TGT_CodigoModelo ,
                                             string A1397OT_TGT_Color ,
                                             string A1398OT_TGT_Comision ,
                                             string A1399OT_TGT_Grupo ,
                                             string A1400OT_TGT_Version ,
                                             string A1401OT_TGT_VFABFAB ,
                                             string A1403OT_HoraCarga ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // Collects the conditions. Each AddWhere call receives this builder and one parenthesised
         // condition. After every test has run, the builder's whole text is appended directly
         // after the FROM clause. No WHERE keyword is written anywhere in this method, so the
         // builder's content is used exactly as AddWhere leaves it.
         StringBuilder sWhereString = new StringBuilder();
         // Holds the statement text. It starts as the COUNT query, gains the builder's text, then
         // gains the order suffix, and is finally stored as element 0 of the result.
         string scmdbuf;
         // Flag array with one slot per parameterised condition, 130 in all. Slots 0 to 25 belong
         // to dynamic filter 1, 26 to 51 to filter 2, 52 to 77 to filter 3, and 78 to 129 to the
         // tf filters. A new short[] starts all zero, so a slot still at 0 at the end marks a
         // condition that was added. The else branches below write 1 into the slot of each
         // condition that was not added.
         short[] GXv_int1 ;
         GXv_int1 = new short[130];
         // Result pair: element 0 holds the finished SQL string and element 1 the flag array. It
         // is allocated here but filled only at the very end, after every condition and the order
         // suffix are in place.
         Object[] GXv_Object2 ;
         GXv_Object2 = new Object[2];
         // Only a count is selected, so no column value is read back through this statement; the
         // conditions alone decide the number returned. If no filter is active, AddWhere is never
         // called, the builder stays empty and the whole table is counted.
         scmdbuf = "SELECT COUNT(*) FROM [OTAbiertas]";
         // Filter 1 has no enabled flag, so its tests always run. A condition is added only when
         // the selector equals this column's name, the operator matches and the value is not empty
         // after RTrim; a value of spaces alone counts as empty. Operator 0 binds the lV-prefixed
         // parameter as the whole like pattern, and the SQL adds no wildcard of its own.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Otabiertaswwds_3_ccsgrupoid1 ))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV170Otabiertaswwds_3_ccsgrupoid1)");
         }
         else
         {
            // Slot 0 is set whenever the test above fails, including when filter 1 selects another
            // column. Example with no other filter active: selector OTAGENTE, operator 0 and value
            // "X" leave slot 2 at 0. Every other test in the method then sets its own slot, so 129
            // of the 130 slots end as 1.
            GXv_int1[0] = 1;
         }
         // Operator 1 puts '%' in front of the bound pattern inside the SQL text, so the match may
         // start anywhere in the column. A single operator value cannot be both 0 and 1, so for
         // one selector at most one of slots 0 and 1 stays at 0.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Otabiertaswwds_3_ccsgrupoid1 ))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV170Otabiertaswwds_3_ccsgrupoid1)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // Same pair of like tests for OTAgente, using slots 2 and 3. The selector holds one
         // string, so at most one column of filter 1 can add a condition. With selector OTAGENTE,
         // a non-empty value and operator 1, only the '%'-prefixed like is added, and every
         // filter-1 slot except 3 ends as 1.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTAGENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Otabiertaswwds_4_otagente1 ))) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV171Otabiertaswwds_4_otagente1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // The operator-1 test repeats the selector and value checks instead of sharing them with
         // the test above. Because of this, each test can be read, or removed, on its own without
         // changing which slots the other tests write.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTAGENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Otabiertaswwds_4_otagente1 ))) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV171Otabiertaswwds_4_otagente1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // The number uses 0 as its unset value: when the filter-1 number is 0, none of its four
         // tests adds anything. Operator 0 compares with <, so a value of 10 counts rows whose
         // OTHDL is below 10; this test owns slot 4.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV172Otabiertaswwds_5_othdl1) ) )
         {
            AddWhere(sWhereString, "([OTHDL] < @AV172Otabiertaswwds_5_othdl1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // Operator 1 is an exact equality on the bound number and owns slot 5. A value of 0 can
         // never be searched for this way, because 0 already means unset.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV172Otabiertaswwds_5_othdl1) ) )
         {
            AddWhere(sWhereString, "([OTHDL] = @AV172Otabiertaswwds_5_othdl1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Operator 2 is a strict greater-than and owns slot 6. With the value 10, a row holding
         // exactly 10 is not counted.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV172Otabiertaswwds_5_othdl1) ) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV172Otabiertaswwds_5_othdl1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // Operator 3 adds a fixed condition that binds no parameter, so it has no else branch and
         // no slot; the numbering goes straight from 6 to 7 at the next test. Like the other three
         // tests, it is added only when the filter-1 number is non-zero, although that number does
         // not appear in the text it adds.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (0==AV172Otabiertaswwds_5_othdl1) ) )
         {
            // Counts rows whose OTHDL is 0 or NULL. The IS NULL arm is needed because an equality
            // test against NULL is never true in SQL, so NULL rows would otherwise drop out of the
            // count.
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         // The like tests for OTNumero continue the numbering at slots 7 and 8, following the same
         // empty-after-RTrim rule as the text columns above.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTNUMERO") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Otabiertaswwds_6_otnumero1 ))) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV173Otabiertaswwds_6_otnumero1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTNUMERO") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Otabiertaswwds_6_otnumero1 ))) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV173Otabiertaswwds_6_otnumero1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // OTTipo uses slots 9 and 10. Each text column of filter 1 takes exactly two consecutive
         // slots, one for operator 0 and one for operator 1.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTTIPO") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Otabiertaswwds_7_ottipo1 ))) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV174Otabiertaswwds_7_ottipo1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTTIPO") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Otabiertaswwds_7_ottipo1 ))) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV174Otabiertaswwds_7_ottipo1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // OTMarca uses slots 11 and 12. Any other operator value, such as 2, leaves both tests
         // false, so both slots are set to 1 and nothing is added for this column.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTMARCA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Otabiertaswwds_8_otmarca1 ))) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV175Otabiertaswwds_8_otmarca1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTMARCA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Otabiertaswwds_8_otmarca1 ))) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV175Otabiertaswwds_8_otmarca1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         // OTVIN uses slots 13 and 14, OTPatente 15 and 16, OTRutCliente 17 and 18, and
         // OTNombreCliente 19 and 20, all following the two-operator like pattern.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTVIN") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Otabiertaswwds_9_otvin1 ))) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV176Otabiertaswwds_9_otvin1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTVIN") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Otabiertaswwds_9_otvin1 ))) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV176Otabiertaswwds_9_otvin1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTPATENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Otabiertaswwds_10_otpatente1 ))) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV177Otabiertaswwds_10_otpatente1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTPATENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Otabiertaswwds_10_otpatente1 ))) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV177Otabiertaswwds_10_otpatente1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // The comparison against the selector is exact text. A selector string that names none of
         // the columns tested here makes every filter-1 test fail, and slots 0 to 25 all end as 1.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTRUTCLIENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Otabiertaswwds_11_otrutcliente1 ))) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV178Otabiertaswwds_11_otrutcliente1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTRUTCLIENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Otabiertaswwds_11_otrutcliente1 ))) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV178Otabiertaswwds_11_otrutcliente1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         // OTNombreCliente is the last text column of filter 1. From here on, filter 1 compares
         // dates instead of patterns.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTNOMBRECLIENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Otabiertaswwds_12_otnombrecliente1 ))) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV179Otabiertaswwds_12_otnombrecliente1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTNOMBRECLIENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Otabiertaswwds_12_otnombrecliente1 ))) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV179Otabiertaswwds_12_otnombrecliente1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         // DateTime.MinValue is the unset value, so a default DateTime skips every date test for
         // filter 1. Operator 0 counts rows whose OT_FechaCarga is strictly earlier than the bound
         // value and owns slot 21.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV180Otabiertaswwds_13_ot_fechacarga1) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV180Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // Operator 1 is equality with the bound DateTime and owns slot 22. Rows match only when
         // the stored value equals the bound value exactly.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV180Otabiertaswwds_13_ot_fechacarga1) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV180Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         // Operator 2 is a strict greater-than and owns slot 23. The date operators 0 to 2 mirror
         // the <, = and > of the numeric column, but operator 3 means something different for
         // dates.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV180Otabiertaswwds_13_ot_fechacarga1) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV180Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // Operator 3 is a range and is the only operator that uses two values. The from value
         // here adds an inclusive >=, and the to value in the next test adds an inclusive <=. Each
         // bound is checked on its own: with the from value set to some day D and the to value
         // left at MinValue, only the lower bound is added, and every row on or after D is
         // counted.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV180Otabiertaswwds_13_ot_fechacarga1) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV180Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         // The upper bound reads the separate fecha_to value. When both bounds are set, slots 24
         // and 25 both stay at 0 and the count covers the closed range between them.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV181Otabiertaswwds_14_ot_fechacarga_to1) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV181Otabiertaswwds_14_ot_fechacarga_to1)");
         }
         else
         {
            // Slot 25 closes filter 1, which owns exactly 26 slots, 0 to 25.
            GXv_int1[25] = 1;
         }
         // Filter 2 repeats filter 1 column by column, with its own selector, operator and values,
         // but every test also requires its enabled flag. When that flag is false, every filter-2
         // test fails and slots 26 to 51 are all set to 1, whatever the other filter-2 values
         // hold.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Otabiertaswwds_18_ccsgrupoid2 ))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV185Otabiertaswwds_18_ccsgrupoid2)");
         }
         else
         {
            // Offset rule: a filter-2 slot is the matching filter-1 slot plus 26. So the
            // CCSGRUPOID like tests use slots 26 and 27 where filter 1 used 0 and 1.
            GXv_int1[26] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Otabiertaswwds_18_ccsgrupoid2 ))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV185Otabiertaswwds_18_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         // The OTAgente tests use slots 28 and 29, which are filter-1 slots 2 and 3 plus 26.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTAGENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Otabiertaswwds_19_otagente2 ))) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV186Otabiertaswwds_19_otagente2)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTAGENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Otabiertaswwds_19_otagente2 ))) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV186Otabiertaswwds_19_otagente2)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         // The numeric tests for filter 2 keep the 0-means-unset rule, with slots 30, 31 and 32
         // for <, = and >.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV187Otabiertaswwds_20_othdl2) ) )
         {
            AddWhere(sWhereString, "([OTHDL] < @AV187Otabiertaswwds_20_othdl2)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV187Otabiertaswwds_20_othdl2) ) )
         {
            AddWhere(sWhereString, "([OTHDL] = @AV187Otabiertaswwds_20_othdl2)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV187Otabiertaswwds_20_othdl2) ) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV187Otabiertaswwds_20_othdl2)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         // As in filter 1, operator 3 on the number binds nothing and has no slot, so slot 33
         // follows slot 32 directly.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (0==AV187Otabiertaswwds_20_othdl2) ) )
         {
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         // Filter 2's conditions are tested independently of filter 1's. If both filters select
         // the same column, both of their conditions are handed to AddWhere.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTNUMERO") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Otabiertaswwds_21_otnumero2 ))) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV188Otabiertaswwds_21_otnumero2)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTNUMERO") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Otabiertaswwds_21_otnumero2 ))) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV188Otabiertaswwds_21_otnumero2)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTTIPO") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Otabiertaswwds_22_ottipo2 ))) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV189Otabiertaswwds_22_ottipo2)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTTIPO") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Otabiertaswwds_22_ottipo2 ))) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV189Otabiertaswwds_22_ottipo2)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         // OTMarca for filter 2 uses slots 37 and 38, which are filter-1 slots 11 and 12 plus 26.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTMARCA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Otabiertaswwds_23_otmarca2 ))) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV190Otabiertaswwds_23_otmarca2)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTMARCA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Otabiertaswwds_23_otmarca2 ))) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV190Otabiertaswwds_23_otmarca2)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTVIN") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Otabiertaswwds_24_otvin2 ))) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV191Otabiertaswwds_24_otvin2)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTVIN") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Otabiertaswwds_24_otvin2 ))) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV191Otabiertaswwds_24_otvin2)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTPATENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Otabiertaswwds_25_otpatente2 ))) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV192Otabiertaswwds_25_otpatente2)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTPATENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Otabiertaswwds_25_otpatente2 ))) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV192Otabiertaswwds_25_otpatente2)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTRUTCLIENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Otabiertaswwds_26_otrutcliente2 ))) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV193Otabiertaswwds_26_otrutcliente2)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTRUTCLIENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Otabiertaswwds_26_otrutcliente2 ))) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV193Otabiertaswwds_26_otrutcliente2)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTNOMBRECLIENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Otabiertaswwds_27_otnombrecliente2 ))) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV194Otabiertaswwds_27_otnombrecliente2)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTNOMBRECLIENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Otabiertaswwds_27_otnombrecliente2 ))) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV194Otabiertaswwds_27_otnombrecliente2)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         // The date tests for filter 2 use slots 47 to 51. Operator 3 again checks each bound
         // separately, so either bound alone, or both together, can be added.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV195Otabiertaswwds_28_ot_fechacarga2) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV195Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV195Otabiertaswwds_28_ot_fechacarga2) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV195Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV195Otabiertaswwds_28_ot_fechacarga2) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV195Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV195Otabiertaswwds_28_ot_fechacarga2) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV195Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         // Upper bound of filter 2's range, owning slot 51. It is checked separately from the
         // lower bound, so an open-ended range works from either side.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV196Otabiertaswwds_29_ot_fechacarga_to2) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV196Otabiertaswwds_29_ot_fechacarga_to2)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         // Filter 3 is offset 52 from filter 1, so slot 52 here mirrors slot 0. Its tests are
         // gated by the third enabled flag, which is independent of the second, so filter 3 can
         // add conditions even when filter 2 is disabled.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Otabiertaswwds_33_ccsgrupoid3 ))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV200Otabiertaswwds_33_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Otabiertaswwds_33_ccsgrupoid3 ))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV200Otabiertaswwds_33_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         // The OTAgente tests for filter 3 use slots 54 and 55, which are filter-1 slots 2 and 3
         // plus 52.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTAGENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Otabiertaswwds_34_otagente3 ))) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV201Otabiertaswwds_34_otagente3)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTAGENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Otabiertaswwds_34_otagente3 ))) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV201Otabiertaswwds_34_otagente3)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         // The numeric tests for filter 3 use slots 56 to 58 and still treat 0 as unset.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV202Otabiertaswwds_35_othdl3) ) )
         {
            AddWhere(sWhereString, "([OTHDL] < @AV202Otabiertaswwds_35_othdl3)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV202Otabiertaswwds_35_othdl3) ) )
         {
            AddWhere(sWhereString, "([OTHDL] = @AV202Otabiertaswwds_35_othdl3)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV202Otabiertaswwds_35_othdl3) ) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV202Otabiertaswwds_35_othdl3)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         // The fixed zero-or-null test for filter 3, which again has no slot, so slot 59 comes
         // next.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (0==AV202Otabiertaswwds_35_othdl3) ) )
         {
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTNUMERO") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Otabiertaswwds_36_otnumero3 ))) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV203Otabiertaswwds_36_otnumero3)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTNUMERO") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Otabiertaswwds_36_otnumero3 ))) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV203Otabiertaswwds_36_otnumero3)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTTIPO") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Otabiertaswwds_37_ottipo3 ))) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV204Otabiertaswwds_37_ottipo3)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         // The OTTipo tests for filter 3 use slots 61 and 62, which are filter-1 slots 9 and 10
         // plus 52.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTTIPO") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Otabiertaswwds_37_ottipo3 ))) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV204Otabiertaswwds_37_ottipo3)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTMARCA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Otabiertaswwds_38_otmarca3 ))) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV205Otabiertaswwds_38_otmarca3)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTMARCA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Otabiertaswwds_38_otmarca3 ))) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV205Otabiertaswwds_38_otmarca3)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTVIN") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Otabiertaswwds_39_otvin3 ))) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV206Otabiertaswwds_39_otvin3)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTVIN") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Otabiertaswwds_39_otvin3 ))) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV206Otabiertaswwds_39_otvin3)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTPATENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Otabiertaswwds_40_otpatente3 ))) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV207Otabiertaswwds_40_otpatente3)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTPATENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Otabiertaswwds_40_otpatente3 ))) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV207Otabiertaswwds_40_otpatente3)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTRUTCLIENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Otabiertaswwds_41_otrutcliente3 ))) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV208Otabiertaswwds_41_otrutcliente3)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTRUTCLIENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Otabiertaswwds_41_otrutcliente3 ))) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV208Otabiertaswwds_41_otrutcliente3)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTNOMBRECLIENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Otabiertaswwds_42_otnombrecliente3 ))) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV209Otabiertaswwds_42_otnombrecliente3)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTNOMBRECLIENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Otabiertaswwds_42_otnombrecliente3 ))) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV209Otabiertaswwds_42_otnombrecliente3)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         // The date tests for filter 3 use slots 73 to 77 and follow the same MinValue and range
         // rules as filters 1 and 2.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV210Otabiertaswwds_43_ot_fechacarga3) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV210Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV210Otabiertaswwds_43_ot_fechacarga3) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV210Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV210Otabiertaswwds_43_ot_fechacarga3) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV210Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV210Otabiertaswwds_43_ot_fechacarga3) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV210Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         // Slot 77 is the last dynamic-filter slot; everything from slot 78 on belongs to the tf
         // filters.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV211Otabiertaswwds_44_ot_fechacarga_to3) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV211Otabiertaswwds_44_ot_fechacarga_to3)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         // The tf text filters come in pairs for each column: a _sel value and a free value. The
         // like test runs only when _sel is empty after RTrim and the free value is not, so the
         // two tests of one column can never both add a condition. With a non-empty free value and
         // an empty _sel, the like is added, slot 78 stays 0 and slot 79 becomes 1.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Otabiertaswwds_46_tfccsgrupoid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Otabiertaswwds_45_tfccsgrupoid))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV212Otabiertaswwds_45_tfccsgrupoid)");
         }
         else
         {
            // Slot 78 is also set when _sel is filled, because the equality test below then
            // handles this column.
            GXv_int1[78] = 1;
         }
         // A non-empty _sel adds an equality test against the _sel value itself, bound under its
         // AV-prefixed name rather than an lV one. The free value is then ignored, whatever it
         // holds.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Otabiertaswwds_46_tfccsgrupoid_sel))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV213Otabiertaswwds_46_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         // Numeric range on OTHDL from the tf filters. The from and to values are independent, and
         // each is treated as no bound when it is 0. From 5 with to 0 counts OTHDL of 5 and above,
         // with slot 80 at 0 and slot 81 at 1.
         if ( ! (0==AV214Otabiertaswwds_47_tfothdl) )
         {
            AddWhere(sWhereString, "([OTHDL] >= @AV214Otabiertaswwds_47_tfothdl)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         // Inclusive upper bound owning slot 81. These tf bounds are tested independently of any
         // dynamic-filter OTHDL condition, so both kinds can be added to the same statement.
         if ( ! (0==AV215Otabiertaswwds_48_tfothdl_to) )
         {
            AddWhere(sWhereString, "([OTHDL] <= @AV215Otabiertaswwds_48_tfothdl_to)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         // OTAgente pair, slots 82 and 83. With _sel "X" and free value "Y", only the equality
         // with "X" is added: slot 82 becomes 1 and slot 83 stays 0.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV217Otabiertaswwds_50_tfotagente_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Otabiertaswwds_49_tfotagente))) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV216Otabiertaswwds_49_tfotagente)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Otabiertaswwds_50_tfotagente_sel))) )
         {
            AddWhere(sWhereString, "([OTAgente] = @AV217Otabiertaswwds_50_tfotagente_sel)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         // OTNumero pair, slots 84 and 85, with the same rule that _sel wins over the free value.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV219Otabiertaswwds_52_tfotnumero_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Otabiertaswwds_51_tfotnumero))) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV218Otabiertaswwds_51_tfotnumero)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Otabiertaswwds_52_tfotnumero_sel))) )
         {
            AddWhere(sWhereString, "([OTNumero] = @AV219Otabiertaswwds_52_tfotnumero_sel)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         // The date ranges in the tf filters use MinValue as unset and inclusive bounds.
         // OTFechaEnvio takes slots 86 and 87.
         if ( ! (DateTime.MinValue==AV220Otabiertaswwds_53_tfotfechaenvio) )
         {
            AddWhere(sWhereString, "([OTFechaEnvio] >= @AV220Otabiertaswwds_53_tfotfechaenvio)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( ! (DateTime.MinValue==AV221Otabiertaswwds_54_tfotfechaenvio_to) )
         {
            AddWhere(sWhereString, "([OTFechaEnvio] <= @AV221Otabiertaswwds_54_tfotfechaenvio_to)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         // OTFechaIngreso range, slots 88 and 89, under the same rules; either end may be left
         // open.
         if ( ! (DateTime.MinValue==AV222Otabiertaswwds_55_tfotfechaingreso) )
         {
            AddWhere(sWhereString, "([OTFechaIngreso] >= @AV222Otabiertaswwds_55_tfotfechaingreso)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         if ( ! (DateTime.MinValue==AV223Otabiertaswwds_56_tfotfechaingreso_to) )
         {
            AddWhere(sWhereString, "([OTFechaIngreso] <= @AV223Otabiertaswwds_56_tfotfechaingreso_to)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         // From here the text pairs follow the same _sel-over-free rule: OTNombreTaller 90 and 91,
         // OTMarca 92 and 93, OTVIN 94 and 95, OTPatente 96 and 97.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV225Otabiertaswwds_58_tfotnombretaller_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Otabiertaswwds_57_tfotnombretaller))) )
         {
            AddWhere(sWhereString, "([OTNombreTaller] like @lV224Otabiertaswwds_57_tfotnombretaller)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Otabiertaswwds_58_tfotnombretaller_sel))) )
         {
            AddWhere(sWhereString, "([OTNombreTaller] = @AV225Otabiertaswwds_58_tfotnombretaller_sel)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         // This OTMarca pair can be added alongside a dynamic-filter OTMarca like. The two come
         // from separate inputs and are checked separately.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV227Otabiertaswwds_60_tfotmarca_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Otabiertaswwds_59_tfotmarca))) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV226Otabiertaswwds_59_tfotmarca)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Otabiertaswwds_60_tfotmarca_sel))) )
         {
            AddWhere(sWhereString, "([OTMarca] = @AV227Otabiertaswwds_60_tfotmarca_sel)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV229Otabiertaswwds_62_tfotvin_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Otabiertaswwds_61_tfotvin))) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV228Otabiertaswwds_61_tfotvin)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Otabiertaswwds_62_tfotvin_sel))) )
         {
            AddWhere(sWhereString, "([OTVIN] = @AV229Otabiertaswwds_62_tfotvin_sel)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV231Otabiertaswwds_64_tfotpatente_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Otabiertaswwds_63_tfotpatente))) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV230Otabiertaswwds_63_tfotpatente)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Otabiertaswwds_64_tfotpatente_sel))) )
         {
            AddWhere(sWhereString, "([OTPatente] = @AV231Otabiertaswwds_64_tfotpatente_sel)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         // OTKilometraje is compared as a long. On either side, 0 means no bound, so a range from
         // 0 to 500 adds only the <= 500 condition, leaving slot 98 at 1 and slot 99 at 0.
         if ( ! (0==AV232Otabiertaswwds_65_tfotkilometraje) )
         {
            AddWhere(sWhereString, "([OTKilometraje] >= @AV232Otabiertaswwds_65_tfotkilometraje)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         if ( ! (0==AV233Otabiertaswwds_66_tfotkilometraje_to) )
         {
            AddWhere(sWhereString, "([OTKilometraje] <= @AV233Otabiertaswwds_66_tfotkilometraje_to)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         // OTTipo pair, slots 100 and 101, using the same equality-over-like choice.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV235Otabiertaswwds_68_tfottipo_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Otabiertaswwds_67_tfottipo))) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV234Otabiertaswwds_67_tfottipo)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Otabiertaswwds_68_tfottipo_sel))) )
         {
            AddWhere(sWhereString, "([OTTipo] = @AV235Otabiertaswwds_68_tfottipo_sel)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         // OTRutCliente pair, slots 102 and 103, then OTNombreCliente 104 and 105 and
         // OTNombreAsesor 106 and 107.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV237Otabiertaswwds_70_tfotrutcliente_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Otabiertaswwds_69_tfotrutcliente))) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV236Otabiertaswwds_69_tfotrutcliente)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Otabiertaswwds_70_tfotrutcliente_sel))) )
         {
            AddWhere(sWhereString, "([OTRutCliente] = @AV237Otabiertaswwds_70_tfotrutcliente_sel)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV239Otabiertaswwds_72_tfotnombrecliente_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Otabiertaswwds_71_tfotnombrecliente))) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV238Otabiertaswwds_71_tfotnombrecliente)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Otabiertaswwds_72_tfotnombrecliente_sel))) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] = @AV239Otabiertaswwds_72_tfotnombrecliente_sel)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV241Otabiertaswwds_74_tfotnombreasesor_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Otabiertaswwds_73_tfotnombreasesor))) )
         {
            AddWhere(sWhereString, "([OTNombreAsesor] like @lV240Otabiertaswwds_73_tfotnombreasesor)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Otabiertaswwds_74_tfotnombreasesor_sel))) )
         {
            AddWhere(sWhereString, "([OTNombreAsesor] = @AV241Otabiertaswwds_74_tfotnombreasesor_sel)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         // OT_TGT_AaK is a DateTime range with inclusive bounds, slots 108 and 109, each skipped
         // at MinValue.
         if ( ! (DateTime.MinValue==AV242Otabiertaswwds_75_tfot_tgt_aak) )
         {
            AddWhere(sWhereString, "([OT_TGT_AaK] >= @AV242Otabiertaswwds_75_tfot_tgt_aak)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         if ( ! (DateTime.MinValue==AV243Otabiertaswwds_76_tfot_tgt_aak_to) )
         {
            AddWhere(sWhereString, "([OT_TGT_AaK] <= @AV243Otabiertaswwds_76_tfot_tgt_aak_to)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         // The OT_TGT text pairs run two slots each, from 110 for Motor to 125 for VFABFAB, always
         // with the like slot before the equality slot.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV245Otabiertaswwds_78_tfot_tgt_motor_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Otabiertaswwds_77_tfot_tgt_motor))) )
         {
            AddWhere(sWhereString, "([OT_TGT_Motor] like @lV244Otabiertaswwds_77_tfot_tgt_motor)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Otabiertaswwds_78_tfot_tgt_motor_sel))) )
         {
            AddWhere(sWhereString, "([OT_TGT_Motor] = @AV245Otabiertaswwds_78_tfot_tgt_motor_sel)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         // OT_TGT_Modelo pair, slots 112 and 113; the CodigoModelo pair that follows uses 114 and
         // 115.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV247Otabiertaswwds_80_tfot_tgt_modelo_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Otabiertaswwds_79_tfot_tgt_modelo))) )
         {
            AddWhere(sWhereString, "([OT_TGT_Modelo] like @lV246Otabiertaswwds_79_tfot_tgt_modelo)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Otabiertaswwds_80_tfot_tgt_modelo_sel))) )
         {
            AddWhere(sWhereString, "([OT_TGT_Modelo] = @AV247Otabiertaswwds_80_tfot_tgt_modelo_sel)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Otabiertaswwds_81_tfot_tgt_codigomodelo))) )
         {
            AddWhere(sWhereString, "([OT_TGT_CodigoModelo] like @lV248Otabiertaswwds_81_tfot_tgt_codigomodelo)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel))) )
         {
            AddWhere(sWhereString, "([OT_TGT_CodigoModelo] = @AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         // OT_TGT_Color pair, slots 116 and 117, then Comision 118 and 119, Grupo 120 and 121, and
         // Version 122 and 123.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV251Otabiertaswwds_84_tfot_tgt_color_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Otabiertaswwds_83_tfot_tgt_color))) )
         {
            AddWhere(sWhereString, "([OT_TGT_Color] like @lV250Otabiertaswwds_83_tfot_tgt_color)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Otabiertaswwds_84_tfot_tgt_color_sel))) )
         {
            AddWhere(sWhereString, "([OT_TGT_Color] = @AV251Otabiertaswwds_84_tfot_tgt_color_sel)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV253Otabiertaswwds_86_tfot_tgt_comision_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Otabiertaswwds_85_tfot_tgt_comision))) )
         {
            AddWhere(sWhereString, "([OT_TGT_Comision] like @lV252Otabiertaswwds_85_tfot_tgt_comision)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Otabiertaswwds_86_tfot_tgt_comision_sel))) )
         {
            AddWhere(sWhereString, "([OT_TGT_Comision] = @AV253Otabiertaswwds_86_tfot_tgt_comision_sel)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV255Otabiertaswwds_88_tfot_tgt_grupo_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Otabiertaswwds_87_tfot_tgt_grupo))) )
         {
            AddWhere(sWhereString, "([OT_TGT_Grupo] like @lV254Otabiertaswwds_87_tfot_tgt_grupo)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Otabiertaswwds_88_tfot_tgt_grupo_sel))) )
         {
            AddWhere(sWhereString, "([OT_TGT_Grupo] = @AV255Otabiertaswwds_88_tfot_tgt_grupo_sel)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV257Otabiertaswwds_90_tfot_tgt_version_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Otabiertaswwds_89_tfot_tgt_version))) )
         {
            AddWhere(sWhereString, "([OT_TGT_Version] like @lV256Otabiertaswwds_89_tfot_tgt_version)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Otabiertaswwds_90_tfot_tgt_version_sel))) )
         {
            AddWhere(sWhereString, "([OT_TGT_Version] = @AV257Otabiertaswwds_90_tfot_tgt_version_sel)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         // OT_TGT_VFABFAB pair, slots 124 and 125, the last of the OT_TGT columns.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Otabiertaswwds_91_tfot_tgt_vfabfab))) )
         {
            AddWhere(sWhereString, "([OT_TGT_VFABFAB] like @lV258Otabiertaswwds_91_tfot_tgt_vfabfab)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel))) )
         {
            AddWhere(sWhereString, "([OT_TGT_VFABFAB] = @AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         // The tf OT_FechaCarga range, slots 126 and 127, is separate from the dynamic-filter date
         // tests on the same column, so a dynamic-filter date test and this range can both be
         // added to one statement.
         if ( ! (DateTime.MinValue==AV260Otabiertaswwds_93_tfot_fechacarga) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV260Otabiertaswwds_93_tfot_fechacarga)");
         }
         else
         {
            GXv_int1[126] = 1;
         }
         // Inclusive upper bound on OT_FechaCarga; with only this end set, every row up to and
         // including the bound value is counted.
         if ( ! (DateTime.MinValue==AV261Otabiertaswwds_94_tfot_fechacarga_to) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV261Otabiertaswwds_94_tfot_fechacarga_to)");
         }
         else
         {
            GXv_int1[127] = 1;
         }
         // The last pair, OT_HoraCarga, is compared as text by like or =, with slots 128 and 129.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV263Otabiertaswwds_96_tfot_horacarga_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Otabiertaswwds_95_tfot_horacarga))) )
         {
            AddWhere(sWhereString, "([OT_HoraCarga] like @lV262Otabiertaswwds_95_tfot_horacarga)");
         }
         else
         {
            GXv_int1[128] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV263Otabiertaswwds_96_tfot_horacarga_sel))) )
         {
            AddWhere(sWhereString, "([OT_HoraCarga] = @AV263Otabiertaswwds_96_tfot_horacarga_sel)");
         }
         else
         {
            // Slot 129 is the last index of the 130-element array. Any new parameterised condition
            // would also need the array length raised; otherwise writing its slot throws
            // IndexOutOfRangeException.
            GXv_int1[129] = 1;
         }
         // The conditions are appended directly after the FROM clause. If no condition was added,
         // this leaves the bare COUNT(*) over OTAbiertas.
         scmdbuf = scmdbuf + sWhereString;
         // The ordering chain covers AV14OrderedBy values 1 to 26, each ascending or descending,
         // plus a final else, and every branch appends an empty string. The statement text is
         // therefore identical for every ordering choice, and the count returned does not depend
         // on the order.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 20 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 20 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 21 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 21 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 22 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 22 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 23 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 23 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 24 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 24 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 25 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 25 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 26 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 26 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else
         {
            // Any AV14OrderedBy outside 1 to 26, such as 0, lands here and also adds nothing.
            scmdbuf = scmdbuf + "";
         }
         // The string stored here already contains the conditions and the empty order suffix, so
         // it is the complete statement.
         GXv_Object2[0] = scmdbuf;
         // The flag array is returned as element 1, with 1 in each slot whose condition was left
         // out and 0 in each slot whose condition was added.
         GXv_Object2[1] = GXv_int1;
         // Returns the two-element pair. Everything built here is local, so no state carries over
         // between calls and each call starts again from an all-zero flag array.
         return GXv_Object2;
      }

   }

}
