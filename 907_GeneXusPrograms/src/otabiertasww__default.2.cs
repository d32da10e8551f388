/*
 * Assembles, at run time, one paged SELECT statement over the OTAbiertas table, choosing which
 * filter clauses, which sort order and which paging tail go into the text. The single method takes
 * three dynamic filter slots, each made of a selector string, an operator code and one value per
 * filterable field. These are followed by column filters, which come either as an exact selection
 * or as free text or a from/to range, and finally by a sort code with a descending flag.
 * Conditions are tested one after another: one that holds passes a parameterized clause to
 * AddWhere, and one that fails writes 1 into a short array at an index hard-coded for it. The SQL
 * text and that array are returned together, so each index must keep meaning the same condition.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Db;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class otabiertasww__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_H008Z2( IGxContext context ,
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
         // Holds the full statement, built only at the end by joining the select list, FROM, the
         // collected filters, the sort and the paging tail in that order.
         string scmdbuf ;
         // One flag per conditional clause. A new array starts all zero, and a branch writes 1 at
         // its own index only when its clause is left out, so for indices 0 to 129 a 0 means that
         // clause is in the text. Each of indices 0 to 129 is written by exactly one condition
         // below; 130 to 132 are not touched here and stay 0. The three OTHDL operator-3 clauses
         // have no index at all.
         short[] GXv_int23 = new short[133];
         // Return holder: slot 0 gets the SQL string and slot 1 the flag array, the pair the
         // method hands back.
         Object[] GXv_Object24 = new Object[2];
         string sSelectString ;
         // Twenty-six columns in a fixed order; rows come back with their columns in exactly this
         // sequence, so anything reading them by position depends on it. The list does not change
         // with the filters or the sort.
         sSelectString = " [OT_HoraCarga], [OT_FechaCarga], [OT_TGT_VFABFAB], [OT_TGT_Version], [OT_TGT_Grupo], [OT_TGT_Comision], [OT_TGT_Color], [OT_TGT_CodigoModelo], [OT_TGT_Modelo], [OT_TGT_Motor], [OT_TGT_AaK], [OTNombreAsesor], [OTNombreCliente], [OTRutCliente], [OTTipo], [OTKilometraje], [OTPatente], [OTVIN], [OTMarca], [OTNombreTaller], [OTFechaIngreso], [OTFechaEnvio], [OTNumero], [OTAgente], [OTHDL], [VELRANEXGrupoID]" ;
         // A single table with no joins; every filter and sort key below refers to a column of
         // this table.
         string sFromString = " FROM [OTAbiertas]";
         // Starts empty; the sort chain below appends exactly one ORDER BY in every case, which
         // the OFFSET ... FETCH tail needs in SQL Server.
         string sOrderString = "";
         // Collects the filter text through AddWhere; if no condition holds, it stays empty and
         // the statement carries no filter at all.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Slot 1 has no enabled flag, so it is considered whenever its selector matches. Each of
         // its clauses needs three things at once: the selector names the field, the operator code
         // picks the comparison, and the field's value is non-empty after RTrim. A value of "   "
         // therefore counts as empty: no clause is added and index 0 is set to 1.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Otabiertaswwds_3_ccsgrupoid1)) ) )
         {
            // Operator 0 passes the bound value to LIKE as it is, so only wildcards already inside
            // the value widen the match. The selector CCSGRUPOID filters the [VELRANEXGrupoID]
            // column.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV170Otabiertaswwds_3_ccsgrupoid1)");
         }
         else
         {
            // Index 0 marks the slot-1 CCSGRUPOID operator-0 clause as absent; this else also runs
            // when the selector names some other field.
            GXv_int23[0] = 1;
         }
         // Operator 1 of the same field. One operator code can equal only one of 0 and 1, so at
         // most one of indices 0 and 1 stays 0.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Otabiertaswwds_3_ccsgrupoid1)) ) )
         {
            // Operator 1 puts '%' in front of the parameter, so the match may begin anywhere in
            // the column. If the bound value is "AB%", the condition reads like '%AB%' and a
            // stored "XXABYY" passes; with a bound "AB" only values ending in AB match.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV170Otabiertaswwds_3_ccsgrupoid1)");
         }
         else
         {
            // Index 1: the operator-1 CCSGRUPOID clause is absent.
            GXv_int23[1] = 1;
         }
         // OTAGENTE repeats the text pattern on [OTAgente] with indices 2 (operator 0) and 3
         // (operator 1); any other operator code leaves both flags at 1.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTAGENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Otabiertaswwds_4_otagente1)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV171Otabiertaswwds_4_otagente1)");
         }
         else
         {
            GXv_int23[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTAGENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Otabiertaswwds_4_otagente1)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV171Otabiertaswwds_4_otagente1)");
         }
         else
         {
            GXv_int23[3] = 1;
         }
         // OTHDL is numeric, so 0 means no value and such a filter adds nothing; a search for zero
         // cannot go through codes 0 to 2. Codes map 0 to <, 1 to = and 2 to >, on indices 4, 5
         // and 6. With othdl1 = 500 and code 2, only [OTHDL] > @AV172Otabiertaswwds_5_othdl1 is
         // added, indices 4 and 5 become 1 and 6 stays 0.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV172Otabiertaswwds_5_othdl1) ) )
         {
            // Numeric and date clauses name the @AV parameter that matches the argument name,
            // while the text clauses name @lV parameters.
            AddWhere(sWhereString, "([OTHDL] < @AV172Otabiertaswwds_5_othdl1)");
         }
         else
         {
            GXv_int23[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV172Otabiertaswwds_5_othdl1) ) )
         {
            // Operator 1 is an exact match on the number.
            AddWhere(sWhereString, "([OTHDL] = @AV172Otabiertaswwds_5_othdl1)");
         }
         else
         {
            GXv_int23[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV172Otabiertaswwds_5_othdl1) ) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV172Otabiertaswwds_5_othdl1)");
         }
         else
         {
            GXv_int23[6] = 1;
         }
         // Code 3 on OTHDL keeps the same guard, a non-zero othdl1, but emits a clause with no
         // parameter and has no else branch. No flag index belongs to it, and numbering goes on at
         // 7 with OTNUMERO.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (0==AV172Otabiertaswwds_5_othdl1) ) )
         {
            // Matches rows whose [OTHDL] is 0 or NULL; the othdl1 value itself plays no part in
            // the SQL text.
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         // OTNUMERO uses indices 7 and 8 for its two LIKE forms on [OTNumero].
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTNUMERO") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Otabiertaswwds_6_otnumero1)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV173Otabiertaswwds_6_otnumero1)");
         }
         else
         {
            GXv_int23[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTNUMERO") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Otabiertaswwds_6_otnumero1)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV173Otabiertaswwds_6_otnumero1)");
         }
         else
         {
            GXv_int23[8] = 1;
         }
         // OTTIPO on [OTTipo], indices 9 and 10.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTTIPO") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Otabiertaswwds_7_ottipo1)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV174Otabiertaswwds_7_ottipo1)");
         }
         else
         {
            GXv_int23[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTTIPO") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Otabiertaswwds_7_ottipo1)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV174Otabiertaswwds_7_ottipo1)");
         }
         else
         {
            GXv_int23[10] = 1;
         }
         // OTMARCA on [OTMarca], indices 11 and 12.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTMARCA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Otabiertaswwds_8_otmarca1)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV175Otabiertaswwds_8_otmarca1)");
         }
         else
         {
            GXv_int23[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTMARCA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Otabiertaswwds_8_otmarca1)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV175Otabiertaswwds_8_otmarca1)");
         }
         else
         {
            GXv_int23[12] = 1;
         }
         // OTVIN on [OTVIN], indices 13 and 14.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTVIN") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Otabiertaswwds_9_otvin1)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV176Otabiertaswwds_9_otvin1)");
         }
         else
         {
            GXv_int23[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTVIN") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Otabiertaswwds_9_otvin1)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV176Otabiertaswwds_9_otvin1)");
         }
         else
         {
            GXv_int23[14] = 1;
         }
         // OTPATENTE on [OTPatente], indices 15 and 16.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTPATENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Otabiertaswwds_10_otpatente1)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV177Otabiertaswwds_10_otpatente1)");
         }
         else
         {
            GXv_int23[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTPATENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Otabiertaswwds_10_otpatente1)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV177Otabiertaswwds_10_otpatente1)");
         }
         else
         {
            GXv_int23[16] = 1;
         }
         // OTRUTCLIENTE on [OTRutCliente], indices 17 and 18.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTRUTCLIENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Otabiertaswwds_11_otrutcliente1)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV178Otabiertaswwds_11_otrutcliente1)");
         }
         else
         {
            GXv_int23[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTRUTCLIENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Otabiertaswwds_11_otrutcliente1)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV178Otabiertaswwds_11_otrutcliente1)");
         }
         else
         {
            GXv_int23[18] = 1;
         }
         // OTNOMBRECLIENTE on [OTNombreCliente], indices 19 and 20, the last text field of slot 1.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTNOMBRECLIENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Otabiertaswwds_12_otnombrecliente1)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV179Otabiertaswwds_12_otnombrecliente1)");
         }
         else
         {
            GXv_int23[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OTNOMBRECLIENTE") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Otabiertaswwds_12_otnombrecliente1)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV179Otabiertaswwds_12_otnombrecliente1)");
         }
         else
         {
            GXv_int23[20] = 1;
         }
         // OT_FECHACARGA uses four operator codes on five indices, 21 to 25: 0 is <, 1 is =, 2 is
         // >, and 3 is a range built from two separate clauses. DateTime.MinValue stands for an
         // empty date, so an unset date adds nothing.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (DateTime.MinValue==AV180Otabiertaswwds_13_ot_fechacarga1) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV180Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int23[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (DateTime.MinValue==AV180Otabiertaswwds_13_ot_fechacarga1) ) ) )
         {
            // Equality compares the whole stored value, time of day included if the column holds
            // one.
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV180Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int23[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! ( (DateTime.MinValue==AV180Otabiertaswwds_13_ot_fechacarga1) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV180Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int23[23] = 1;
         }
         // Code 3, lower end: [OT_FechaCarga] >= the slot-1 date, on index 24.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! ( (DateTime.MinValue==AV180Otabiertaswwds_13_ot_fechacarga1) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV180Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int23[24] = 1;
         }
         // Code 3, upper end, read from the separate _to1 value on index 25. The two ends are
         // independent: with a from-date and an empty to-date only the >= clause is added, index
         // 24 stays 0 and 25 becomes 1, leaving the range open above. With both empty, code 3 adds
         // nothing.
         if ( ( StringUtil.StrCmp(AV168Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV169Otabiertaswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! ( (DateTime.MinValue==AV181Otabiertaswwds_14_ot_fechacarga_to1) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV181Otabiertaswwds_14_ot_fechacarga_to1)");
         }
         else
         {
            GXv_int23[25] = 1;
         }
         // Slot 2 repeats slot 1 field by field, but every test starts with
         // dynamicfiltersenabled2. When that is false, all slot-2 conditions fail and indices 26
         // to 51 all become 1. Each slot-2 index is the matching slot-1 index plus 26; for
         // example, CCSGRUPOID operator 0 moves from 0 to 26.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Otabiertaswwds_18_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV185Otabiertaswwds_18_ccsgrupoid2)");
         }
         else
         {
            GXv_int23[26] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Otabiertaswwds_18_ccsgrupoid2)) ) )
         {
            // Slot-2 operator 1 for CCSGRUPOID, on index 27, with the same leading '%'.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV185Otabiertaswwds_18_ccsgrupoid2)");
         }
         else
         {
            GXv_int23[27] = 1;
         }
         // OTAGENTE in slot 2: indices 28 and 29.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTAGENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Otabiertaswwds_19_otagente2)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV186Otabiertaswwds_19_otagente2)");
         }
         else
         {
            GXv_int23[28] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTAGENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Otabiertaswwds_19_otagente2)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV186Otabiertaswwds_19_otagente2)");
         }
         else
         {
            GXv_int23[29] = 1;
         }
         // Slot-2 OTHDL: codes 0, 1 and 2 on indices 30, 31 and 32; 0 in othdl2 again means no
         // filter.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV187Otabiertaswwds_20_othdl2) ) )
         {
            AddWhere(sWhereString, "([OTHDL] < @AV187Otabiertaswwds_20_othdl2)");
         }
         else
         {
            GXv_int23[30] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV187Otabiertaswwds_20_othdl2) ) )
         {
            AddWhere(sWhereString, "([OTHDL] = @AV187Otabiertaswwds_20_othdl2)");
         }
         else
         {
            GXv_int23[31] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV187Otabiertaswwds_20_othdl2) ) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV187Otabiertaswwds_20_othdl2)");
         }
         else
         {
            GXv_int23[32] = 1;
         }
         // Slot-2 code 3 on OTHDL, as in slot 1, takes no index and no parameter.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (0==AV187Otabiertaswwds_20_othdl2) ) )
         {
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         // Slot-2 OTNUMERO, indices 33 and 34; the following text fields run on to 46 in slot-1
         // order.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTNUMERO") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Otabiertaswwds_21_otnumero2)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV188Otabiertaswwds_21_otnumero2)");
         }
         else
         {
            GXv_int23[33] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTNUMERO") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Otabiertaswwds_21_otnumero2)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV188Otabiertaswwds_21_otnumero2)");
         }
         else
         {
            GXv_int23[34] = 1;
         }
         // Slot-2 OTTIPO, indices 35 and 36.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTTIPO") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Otabiertaswwds_22_ottipo2)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV189Otabiertaswwds_22_ottipo2)");
         }
         else
         {
            GXv_int23[35] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTTIPO") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Otabiertaswwds_22_ottipo2)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV189Otabiertaswwds_22_ottipo2)");
         }
         else
         {
            GXv_int23[36] = 1;
         }
         // Slot-2 OTMARCA, indices 37 and 38.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTMARCA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Otabiertaswwds_23_otmarca2)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV190Otabiertaswwds_23_otmarca2)");
         }
         else
         {
            GXv_int23[37] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTMARCA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Otabiertaswwds_23_otmarca2)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV190Otabiertaswwds_23_otmarca2)");
         }
         else
         {
            GXv_int23[38] = 1;
         }
         // Slot-2 OTVIN, indices 39 and 40.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTVIN") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Otabiertaswwds_24_otvin2)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV191Otabiertaswwds_24_otvin2)");
         }
         else
         {
            GXv_int23[39] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTVIN") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Otabiertaswwds_24_otvin2)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV191Otabiertaswwds_24_otvin2)");
         }
         else
         {
            GXv_int23[40] = 1;
         }
         // Slot-2 OTPATENTE, indices 41 and 42.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTPATENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Otabiertaswwds_25_otpatente2)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV192Otabiertaswwds_25_otpatente2)");
         }
         else
         {
            GXv_int23[41] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTPATENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Otabiertaswwds_25_otpatente2)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV192Otabiertaswwds_25_otpatente2)");
         }
         else
         {
            GXv_int23[42] = 1;
         }
         // Slot-2 OTRUTCLIENTE, indices 43 and 44.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTRUTCLIENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Otabiertaswwds_26_otrutcliente2)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV193Otabiertaswwds_26_otrutcliente2)");
         }
         else
         {
            GXv_int23[43] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTRUTCLIENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Otabiertaswwds_26_otrutcliente2)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV193Otabiertaswwds_26_otrutcliente2)");
         }
         else
         {
            GXv_int23[44] = 1;
         }
         // Slot-2 OTNOMBRECLIENTE, indices 45 and 46.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTNOMBRECLIENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Otabiertaswwds_27_otnombrecliente2)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV194Otabiertaswwds_27_otnombrecliente2)");
         }
         else
         {
            GXv_int23[45] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OTNOMBRECLIENTE") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Otabiertaswwds_27_otnombrecliente2)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV194Otabiertaswwds_27_otnombrecliente2)");
         }
         else
         {
            GXv_int23[46] = 1;
         }
         // Slot-2 OT_FECHACARGA on indices 47 to 51, reading ot_fechacarga2 and ot_fechacarga_to2
         // under the slot-1 rules.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! ( (DateTime.MinValue==AV195Otabiertaswwds_28_ot_fechacarga2) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV195Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int23[47] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! ( (DateTime.MinValue==AV195Otabiertaswwds_28_ot_fechacarga2) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV195Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int23[48] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 2 ) && ( ! ( (DateTime.MinValue==AV195Otabiertaswwds_28_ot_fechacarga2) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV195Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int23[49] = 1;
         }
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 3 ) && ( ! ( (DateTime.MinValue==AV195Otabiertaswwds_28_ot_fechacarga2) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV195Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int23[50] = 1;
         }
         // The slot-2 upper bound, index 51, closes the slot-2 block.
         if ( AV182Otabiertaswwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV184Otabiertaswwds_17_dynamicfiltersoperator2 == 3 ) && ( ! ( (DateTime.MinValue==AV196Otabiertaswwds_29_ot_fechacarga_to2) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV196Otabiertaswwds_29_ot_fechacarga_to2)");
         }
         else
         {
            GXv_int23[51] = 1;
         }
         // Slot 3 follows the same scheme behind dynamicfiltersenabled3, with indices 52 to 77
         // (the slot-1 index plus 52). All three slots can be active at once, and their clauses
         // all go into the statement, even on the same column. For example, slot 1 OTMARCA code 0
         // and slot 3 OTMARCA code 1 together add two LIKE conditions on [OTMarca].
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Otabiertaswwds_33_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV200Otabiertaswwds_33_ccsgrupoid3)");
         }
         else
         {
            GXv_int23[52] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Otabiertaswwds_33_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV200Otabiertaswwds_33_ccsgrupoid3)");
         }
         else
         {
            GXv_int23[53] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTAGENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Otabiertaswwds_34_otagente3)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV201Otabiertaswwds_34_otagente3)");
         }
         else
         {
            GXv_int23[54] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTAGENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Otabiertaswwds_34_otagente3)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV201Otabiertaswwds_34_otagente3)");
         }
         else
         {
            GXv_int23[55] = 1;
         }
         // Slot-3 OTHDL: codes 0 to 2 on indices 56 to 58.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV202Otabiertaswwds_35_othdl3) ) )
         {
            AddWhere(sWhereString, "([OTHDL] < @AV202Otabiertaswwds_35_othdl3)");
         }
         else
         {
            GXv_int23[56] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV202Otabiertaswwds_35_othdl3) ) )
         {
            AddWhere(sWhereString, "([OTHDL] = @AV202Otabiertaswwds_35_othdl3)");
         }
         else
         {
            GXv_int23[57] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV202Otabiertaswwds_35_othdl3) ) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV202Otabiertaswwds_35_othdl3)");
         }
         else
         {
            GXv_int23[58] = 1;
         }
         // Slot-3 code 3 again has no index; OTNUMERO resumes at 59.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (0==AV202Otabiertaswwds_35_othdl3) ) )
         {
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         // Slot-3 OTNUMERO, indices 59 and 60.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTNUMERO") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Otabiertaswwds_36_otnumero3)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV203Otabiertaswwds_36_otnumero3)");
         }
         else
         {
            GXv_int23[59] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTNUMERO") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Otabiertaswwds_36_otnumero3)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV203Otabiertaswwds_36_otnumero3)");
         }
         else
         {
            GXv_int23[60] = 1;
         }
         // Slot-3 OTTIPO, indices 61 and 62.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTTIPO") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Otabiertaswwds_37_ottipo3)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV204Otabiertaswwds_37_ottipo3)");
         }
         else
         {
            GXv_int23[61] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTTIPO") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Otabiertaswwds_37_ottipo3)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV204Otabiertaswwds_37_ottipo3)");
         }
         else
         {
            GXv_int23[62] = 1;
         }
         // Slot-3 OTMARCA, indices 63 and 64.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTMARCA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Otabiertaswwds_38_otmarca3)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV205Otabiertaswwds_38_otmarca3)");
         }
         else
         {
            GXv_int23[63] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTMARCA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Otabiertaswwds_38_otmarca3)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV205Otabiertaswwds_38_otmarca3)");
         }
         else
         {
            GXv_int23[64] = 1;
         }
         // Slot-3 OTVIN, indices 65 and 66.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTVIN") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Otabiertaswwds_39_otvin3)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV206Otabiertaswwds_39_otvin3)");
         }
         else
         {
            GXv_int23[65] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTVIN") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Otabiertaswwds_39_otvin3)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV206Otabiertaswwds_39_otvin3)");
         }
         else
         {
            GXv_int23[66] = 1;
         }
         // Slot-3 OTPATENTE, indices 67 and 68.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTPATENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Otabiertaswwds_40_otpatente3)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV207Otabiertaswwds_40_otpatente3)");
         }
         else
         {
            GXv_int23[67] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTPATENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Otabiertaswwds_40_otpatente3)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV207Otabiertaswwds_40_otpatente3)");
         }
         else
         {
            GXv_int23[68] = 1;
         }
         // Slot-3 OTRUTCLIENTE, indices 69 and 70.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTRUTCLIENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Otabiertaswwds_41_otrutcliente3)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV208Otabiertaswwds_41_otrutcliente3)");
         }
         else
         {
            GXv_int23[69] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTRUTCLIENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Otabiertaswwds_41_otrutcliente3)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV208Otabiertaswwds_41_otrutcliente3)");
         }
         else
         {
            GXv_int23[70] = 1;
         }
         // Slot-3 OTNOMBRECLIENTE, indices 71 and 72.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTNOMBRECLIENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Otabiertaswwds_42_otnombrecliente3)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV209Otabiertaswwds_42_otnombrecliente3)");
         }
         else
         {
            GXv_int23[71] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OTNOMBRECLIENTE") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Otabiertaswwds_42_otnombrecliente3)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV209Otabiertaswwds_42_otnombrecliente3)");
         }
         else
         {
            GXv_int23[72] = 1;
         }
         // Slot-3 OT_FECHACARGA on indices 73 to 77, reading ot_fechacarga3 and ot_fechacarga_to3.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! ( (DateTime.MinValue==AV210Otabiertaswwds_43_ot_fechacarga3) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV210Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int23[73] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! ( (DateTime.MinValue==AV210Otabiertaswwds_43_ot_fechacarga3) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV210Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int23[74] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 2 ) && ( ! ( (DateTime.MinValue==AV210Otabiertaswwds_43_ot_fechacarga3) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV210Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int23[75] = 1;
         }
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 3 ) && ( ! ( (DateTime.MinValue==AV210Otabiertaswwds_43_ot_fechacarga3) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV210Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int23[76] = 1;
         }
         // Index 77 is the last dynamic-filter index; the column filters start at 78.
         if ( AV197Otabiertaswwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV198Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV199Otabiertaswwds_32_dynamicfiltersoperator3 == 3 ) && ( ! ( (DateTime.MinValue==AV211Otabiertaswwds_44_ot_fechacarga_to3) ) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV211Otabiertaswwds_44_ot_fechacarga_to3)");
         }
         else
         {
            GXv_int23[77] = 1;
         }
         // Column filters come in pairs for each text column: a selected exact value (_sel) and a
         // typed text. The text is used only while _sel is empty, so at most one clause of the
         // pair is added. With _sel "G1" and text "G", only the = clause appears: index 78 becomes
         // 1 and 79 stays 0. With both empty, both indices are 1.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Otabiertaswwds_46_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Otabiertaswwds_45_tfccsgrupoid)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV212Otabiertaswwds_45_tfccsgrupoid)");
         }
         else
         {
            GXv_int23[78] = 1;
         }
         // The exact selection wins over the text filter and compares with =, so no wildcard
         // applies.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Otabiertaswwds_46_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV213Otabiertaswwds_46_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int23[79] = 1;
         }
         // OTHDL range from the column filter: a non-zero from-value adds an inclusive >= on index
         // 80. Each end is tested on its own, so tfothdl = 10 with tfothdl_to = 0 gives only
         // [OTHDL] >= 10 and sets index 81 to 1.
         if ( ! (0==AV214Otabiertaswwds_47_tfothdl) )
         {
            AddWhere(sWhereString, "([OTHDL] >= @AV214Otabiertaswwds_47_tfothdl)");
         }
         else
         {
            GXv_int23[80] = 1;
         }
         // Upper end of the same range, inclusive, on index 81; 0 leaves it open.
         if ( ! (0==AV215Otabiertaswwds_48_tfothdl_to) )
         {
            AddWhere(sWhereString, "([OTHDL] <= @AV215Otabiertaswwds_48_tfothdl_to)");
         }
         else
         {
            GXv_int23[81] = 1;
         }
         // OTAgente pair: the text on index 82 and the exact value on 83.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV217Otabiertaswwds_50_tfotagente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Otabiertaswwds_49_tfotagente)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV216Otabiertaswwds_49_tfotagente)");
         }
         else
         {
            GXv_int23[82] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Otabiertaswwds_50_tfotagente_sel)) )
         {
            AddWhere(sWhereString, "([OTAgente] = @AV217Otabiertaswwds_50_tfotagente_sel)");
         }
         else
         {
            GXv_int23[83] = 1;
         }
         // OTNumero pair, indices 84 and 85.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV219Otabiertaswwds_52_tfotnumero_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Otabiertaswwds_51_tfotnumero)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV218Otabiertaswwds_51_tfotnumero)");
         }
         else
         {
            GXv_int23[84] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Otabiertaswwds_52_tfotnumero_sel)) )
         {
            AddWhere(sWhereString, "([OTNumero] = @AV219Otabiertaswwds_52_tfotnumero_sel)");
         }
         else
         {
            GXv_int23[85] = 1;
         }
         // OTFechaEnvio date range on indices 86 and 87; DateTime.MinValue leaves an end open, and
         // both ends are inclusive.
         if ( ! ( (DateTime.MinValue==AV220Otabiertaswwds_53_tfotfechaenvio) ) )
         {
            AddWhere(sWhereString, "([OTFechaEnvio] >= @AV220Otabiertaswwds_53_tfotfechaenvio)");
         }
         else
         {
            GXv_int23[86] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV221Otabiertaswwds_54_tfotfechaenvio_to) ) )
         {
            AddWhere(sWhereString, "([OTFechaEnvio] <= @AV221Otabiertaswwds_54_tfotfechaenvio_to)");
         }
         else
         {
            GXv_int23[87] = 1;
         }
         // OTFechaIngreso range, indices 88 and 89.
         if ( ! ( (DateTime.MinValue==AV222Otabiertaswwds_55_tfotfechaingreso) ) )
         {
            AddWhere(sWhereString, "([OTFechaIngreso] >= @AV222Otabiertaswwds_55_tfotfechaingreso)");
         }
         else
         {
            GXv_int23[88] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV223Otabiertaswwds_56_tfotfechaingreso_to) ) )
         {
            AddWhere(sWhereString, "([OTFechaIngreso] <= @AV223Otabiertaswwds_56_tfotfechaingreso_to)");
         }
         else
         {
            GXv_int23[89] = 1;
         }
         // OTNombreTaller pair, indices 90 and 91; this column has no dynamic-filter selector, so
         // this pair is its only filter.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV225Otabiertaswwds_58_tfotnombretaller_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Otabiertaswwds_57_tfotnombretaller)) ) )
         {
            AddWhere(sWhereString, "([OTNombreTaller] like @lV224Otabiertaswwds_57_tfotnombretaller)");
         }
         else
         {
            GXv_int23[90] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Otabiertaswwds_58_tfotnombretaller_sel)) )
         {
            AddWhere(sWhereString, "([OTNombreTaller] = @AV225Otabiertaswwds_58_tfotnombretaller_sel)");
         }
         else
         {
            GXv_int23[91] = 1;
         }
         // OTMarca pair, indices 92 and 93; it can apply together with any OTMARCA dynamic-filter
         // clauses.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV227Otabiertaswwds_60_tfotmarca_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Otabiertaswwds_59_tfotmarca)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV226Otabiertaswwds_59_tfotmarca)");
         }
         else
         {
            GXv_int23[92] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Otabiertaswwds_60_tfotmarca_sel)) )
         {
            AddWhere(sWhereString, "([OTMarca] = @AV227Otabiertaswwds_60_tfotmarca_sel)");
         }
         else
         {
            GXv_int23[93] = 1;
         }
         // OTVIN pair, indices 94 and 95.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV229Otabiertaswwds_62_tfotvin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Otabiertaswwds_61_tfotvin)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV228Otabiertaswwds_61_tfotvin)");
         }
         else
         {
            GXv_int23[94] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Otabiertaswwds_62_tfotvin_sel)) )
         {
            AddWhere(sWhereString, "([OTVIN] = @AV229Otabiertaswwds_62_tfotvin_sel)");
         }
         else
         {
            GXv_int23[95] = 1;
         }
         // OTPatente pair, indices 96 and 97.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV231Otabiertaswwds_64_tfotpatente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Otabiertaswwds_63_tfotpatente)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV230Otabiertaswwds_63_tfotpatente)");
         }
         else
         {
            GXv_int23[96] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Otabiertaswwds_64_tfotpatente_sel)) )
         {
            AddWhere(sWhereString, "([OTPatente] = @AV231Otabiertaswwds_64_tfotpatente_sel)");
         }
         else
         {
            GXv_int23[97] = 1;
         }
         // OTKilometraje range on long values, indices 98 and 99; 0 marks an open end, so a lower
         // bound of 0 gives the same SQL as no bound.
         if ( ! (0==AV232Otabiertaswwds_65_tfotkilometraje) )
         {
            AddWhere(sWhereString, "([OTKilometraje] >= @AV232Otabiertaswwds_65_tfotkilometraje)");
         }
         else
         {
            GXv_int23[98] = 1;
         }
         if ( ! (0==AV233Otabiertaswwds_66_tfotkilometraje_to) )
         {
            AddWhere(sWhereString, "([OTKilometraje] <= @AV233Otabiertaswwds_66_tfotkilometraje_to)");
         }
         else
         {
            GXv_int23[99] = 1;
         }
         // OTTipo pair, indices 100 and 101.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV235Otabiertaswwds_68_tfottipo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Otabiertaswwds_67_tfottipo)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV234Otabiertaswwds_67_tfottipo)");
         }
         else
         {
            GXv_int23[100] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Otabiertaswwds_68_tfottipo_sel)) )
         {
            AddWhere(sWhereString, "([OTTipo] = @AV235Otabiertaswwds_68_tfottipo_sel)");
         }
         else
         {
            GXv_int23[101] = 1;
         }
         // OTRutCliente pair, indices 102 and 103.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV237Otabiertaswwds_70_tfotrutcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Otabiertaswwds_69_tfotrutcliente)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV236Otabiertaswwds_69_tfotrutcliente)");
         }
         else
         {
            GXv_int23[102] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Otabiertaswwds_70_tfotrutcliente_sel)) )
         {
            AddWhere(sWhereString, "([OTRutCliente] = @AV237Otabiertaswwds_70_tfotrutcliente_sel)");
         }
         else
         {
            GXv_int23[103] = 1;
         }
         // OTNombreCliente pair, indices 104 and 105.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV239Otabiertaswwds_72_tfotnombrecliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Otabiertaswwds_71_tfotnombrecliente)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV238Otabiertaswwds_71_tfotnombrecliente)");
         }
         else
         {
            GXv_int23[104] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Otabiertaswwds_72_tfotnombrecliente_sel)) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] = @AV239Otabiertaswwds_72_tfotnombrecliente_sel)");
         }
         else
         {
            GXv_int23[105] = 1;
         }
         // OTNombreAsesor pair, indices 106 and 107; like the taller name, it has no dynamic
         // selector.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV241Otabiertaswwds_74_tfotnombreasesor_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Otabiertaswwds_73_tfotnombreasesor)) ) )
         {
            AddWhere(sWhereString, "([OTNombreAsesor] like @lV240Otabiertaswwds_73_tfotnombreasesor)");
         }
         else
         {
            GXv_int23[106] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Otabiertaswwds_74_tfotnombreasesor_sel)) )
         {
            AddWhere(sWhereString, "([OTNombreAsesor] = @AV241Otabiertaswwds_74_tfotnombreasesor_sel)");
         }
         else
         {
            GXv_int23[107] = 1;
         }
         // OT_TGT_AaK date range, indices 108 and 109.
         if ( ! ( (DateTime.MinValue==AV242Otabiertaswwds_75_tfot_tgt_aak) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_AaK] >= @AV242Otabiertaswwds_75_tfot_tgt_aak)");
         }
         else
         {
            GXv_int23[108] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV243Otabiertaswwds_76_tfot_tgt_aak_to) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_AaK] <= @AV243Otabiertaswwds_76_tfot_tgt_aak_to)");
         }
         else
         {
            GXv_int23[109] = 1;
         }
         // OT_TGT_Motor pair, indices 110 and 111.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV245Otabiertaswwds_78_tfot_tgt_motor_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Otabiertaswwds_77_tfot_tgt_motor)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Motor] like @lV244Otabiertaswwds_77_tfot_tgt_motor)");
         }
         else
         {
            GXv_int23[110] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Otabiertaswwds_78_tfot_tgt_motor_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Motor] = @AV245Otabiertaswwds_78_tfot_tgt_motor_sel)");
         }
         else
         {
            GXv_int23[111] = 1;
         }
         // OT_TGT_Modelo pair, indices 112 and 113.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV247Otabiertaswwds_80_tfot_tgt_modelo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Otabiertaswwds_79_tfot_tgt_modelo)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Modelo] like @lV246Otabiertaswwds_79_tfot_tgt_modelo)");
         }
         else
         {
            GXv_int23[112] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Otabiertaswwds_80_tfot_tgt_modelo_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Modelo] = @AV247Otabiertaswwds_80_tfot_tgt_modelo_sel)");
         }
         else
         {
            GXv_int23[113] = 1;
         }
         // OT_TGT_CodigoModelo pair, indices 114 and 115.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Otabiertaswwds_81_tfot_tgt_codigomodelo)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_CodigoModelo] like @lV248Otabiertaswwds_81_tfot_tgt_codigomodelo)");
         }
         else
         {
            GXv_int23[114] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_CodigoModelo] = @AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel)");
         }
         else
         {
            GXv_int23[115] = 1;
         }
         // OT_TGT_Color pair, indices 116 and 117.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV251Otabiertaswwds_84_tfot_tgt_color_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Otabiertaswwds_83_tfot_tgt_color)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Color] like @lV250Otabiertaswwds_83_tfot_tgt_color)");
         }
         else
         {
            GXv_int23[116] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Otabiertaswwds_84_tfot_tgt_color_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Color] = @AV251Otabiertaswwds_84_tfot_tgt_color_sel)");
         }
         else
         {
            GXv_int23[117] = 1;
         }
         // OT_TGT_Comision pair, indices 118 and 119.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV253Otabiertaswwds_86_tfot_tgt_comision_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Otabiertaswwds_85_tfot_tgt_comision)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Comision] like @lV252Otabiertaswwds_85_tfot_tgt_comision)");
         }
         else
         {
            GXv_int23[118] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Otabiertaswwds_86_tfot_tgt_comision_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Comision] = @AV253Otabiertaswwds_86_tfot_tgt_comision_sel)");
         }
         else
         {
            GXv_int23[119] = 1;
         }
         // OT_TGT_Grupo pair, indices 120 and 121.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV255Otabiertaswwds_88_tfot_tgt_grupo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Otabiertaswwds_87_tfot_tgt_grupo)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Grupo] like @lV254Otabiertaswwds_87_tfot_tgt_grupo)");
         }
         else
         {
            GXv_int23[120] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Otabiertaswwds_88_tfot_tgt_grupo_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Grupo] = @AV255Otabiertaswwds_88_tfot_tgt_grupo_sel)");
         }
         else
         {
            GXv_int23[121] = 1;
         }
         // OT_TGT_Version pair, indices 122 and 123.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV257Otabiertaswwds_90_tfot_tgt_version_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Otabiertaswwds_89_tfot_tgt_version)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Version] like @lV256Otabiertaswwds_89_tfot_tgt_version)");
         }
         else
         {
            GXv_int23[122] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Otabiertaswwds_90_tfot_tgt_version_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Version] = @AV257Otabiertaswwds_90_tfot_tgt_version_sel)");
         }
         else
         {
            GXv_int23[123] = 1;
         }
         // OT_TGT_VFABFAB pair, indices 124 and 125.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Otabiertaswwds_91_tfot_tgt_vfabfab)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_VFABFAB] like @lV258Otabiertaswwds_91_tfot_tgt_vfabfab)");
         }
         else
         {
            GXv_int23[124] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_VFABFAB] = @AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel)");
         }
         else
         {
            GXv_int23[125] = 1;
         }
         // OT_FechaCarga column range on indices 126 and 127; it can sit in the same statement as
         // any OT_FECHACARGA dynamic-filter clauses on the same column.
         if ( ! ( (DateTime.MinValue==AV260Otabiertaswwds_93_tfot_fechacarga) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV260Otabiertaswwds_93_tfot_fechacarga)");
         }
         else
         {
            GXv_int23[126] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV261Otabiertaswwds_94_tfot_fechacarga_to) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV261Otabiertaswwds_94_tfot_fechacarga_to)");
         }
         else
         {
            GXv_int23[127] = 1;
         }
         // OT_HoraCarga is filtered as text, with LIKE or =, on indices 128 and 129, the last
         // indices this method writes.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV263Otabiertaswwds_96_tfot_horacarga_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Otabiertaswwds_95_tfot_horacarga)) ) )
         {
            AddWhere(sWhereString, "([OT_HoraCarga] like @lV262Otabiertaswwds_95_tfot_horacarga)");
         }
         else
         {
            GXv_int23[128] = 1;
         }
         // Exact OT_HoraCarga selection, index 129.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV263Otabiertaswwds_96_tfot_horacarga_sel)) )
         {
            AddWhere(sWhereString, "([OT_HoraCarga] = @AV263Otabiertaswwds_96_tfot_horacarga_sel)");
         }
         else
         {
            GXv_int23[129] = 1;
         }
         // AV14OrderedBy picks one of 26 sort columns with codes 1 to 26, and AV15OrderedDsc
         // chooses the direction. Code 3 with descending true yields " ORDER BY [OTHDL] DESC";
         // code 3 with false yields " ORDER BY [OTHDL]". The sort depends only on these two
         // arguments, not on which filters are active.
         if ( AV14OrderedBy == 1 )
         {
            // The else-if below repeats the outer test, which already holds, so it acts as a plain
            // else: descending whenever AV15OrderedDsc is true. Every numbered branch follows this
            // shape.
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OTNumero]";
            }
            else if ( AV14OrderedBy == 1 )
            {
               sOrderString += " ORDER BY [OTNumero] DESC";
            }
         }
         else if ( AV14OrderedBy == 2 )
         {
            if ( ! AV15OrderedDsc )
            {
               // Code 2 sorts by [VELRANEXGrupoID], the column the CCSGRUPOID filters use.
               sOrderString += " ORDER BY [VELRANEXGrupoID]";
            }
            else if ( AV14OrderedBy == 2 )
            {
               sOrderString += " ORDER BY [VELRANEXGrupoID] DESC";
            }
         }
         else if ( AV14OrderedBy == 3 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OTHDL]";
            }
            else if ( AV14OrderedBy == 3 )
            {
               sOrderString += " ORDER BY [OTHDL] DESC";
            }
         }
         else if ( AV14OrderedBy == 4 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OTAgente]";
            }
            else if ( AV14OrderedBy == 4 )
            {
               sOrderString += " ORDER BY [OTAgente] DESC";
            }
         }
         else if ( AV14OrderedBy == 5 )
         {
            if ( ! AV15OrderedDsc )
            {
               // Codes 5 and 6 sort by the two date columns [OTFechaEnvio] and [OTFechaIngreso].
               sOrderString += " ORDER BY [OTFechaEnvio]";
            }
            else if ( AV14OrderedBy == 5 )
            {
               sOrderString += " ORDER BY [OTFechaEnvio] DESC";
            }
         }
         else if ( AV14OrderedBy == 6 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OTFechaIngreso]";
            }
            else if ( AV14OrderedBy == 6 )
            {
               sOrderString += " ORDER BY [OTFechaIngreso] DESC";
            }
         }
         else if ( AV14OrderedBy == 7 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OTNombreTaller]";
            }
            else if ( AV14OrderedBy == 7 )
            {
               sOrderString += " ORDER BY [OTNombreTaller] DESC";
            }
         }
         else if ( AV14OrderedBy == 8 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OTMarca]";
            }
            else if ( AV14OrderedBy == 8 )
            {
               sOrderString += " ORDER BY [OTMarca] DESC";
            }
         }
         else if ( AV14OrderedBy == 9 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OTVIN]";
            }
            else if ( AV14OrderedBy == 9 )
            {
               sOrderString += " ORDER BY [OTVIN] DESC";
            }
         }
         else if ( AV14OrderedBy == 10 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OTPatente]";
            }
            else if ( AV14OrderedBy == 10 )
            {
               sOrderString += " ORDER BY [OTPatente] DESC";
            }
         }
         else if ( AV14OrderedBy == 11 )
         {
            if ( ! AV15OrderedDsc )
            {
               // Code 11 sorts numerically by [OTKilometraje].
               sOrderString += " ORDER BY [OTKilometraje]";
            }
            else if ( AV14OrderedBy == 11 )
            {
               sOrderString += " ORDER BY [OTKilometraje] DESC";
            }
         }
         else if ( AV14OrderedBy == 12 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OTTipo]";
            }
            else if ( AV14OrderedBy == 12 )
            {
               sOrderString += " ORDER BY [OTTipo] DESC";
            }
         }
         else if ( AV14OrderedBy == 13 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OTRutCliente]";
            }
            else if ( AV14OrderedBy == 13 )
            {
               sOrderString += " ORDER BY [OTRutCliente] DESC";
            }
         }
         else if ( AV14OrderedBy == 14 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OTNombreCliente]";
            }
            else if ( AV14OrderedBy == 14 )
            {
               sOrderString += " ORDER BY [OTNombreCliente] DESC";
            }
         }
         else if ( AV14OrderedBy == 15 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OTNombreAsesor]";
            }
            else if ( AV14OrderedBy == 15 )
            {
               sOrderString += " ORDER BY [OTNombreAsesor] DESC";
            }
         }
         else if ( AV14OrderedBy == 16 )
         {
            if ( ! AV15OrderedDsc )
            {
               // Codes 16 to 24 cover the OT_TGT columns in the order AaK, Motor, Modelo,
               // CodigoModelo, Color, Comision, Grupo, Version, VFABFAB.
               sOrderString += " ORDER BY [OT_TGT_AaK]";
            }
            else if ( AV14OrderedBy == 16 )
            {
               sOrderString += " ORDER BY [OT_TGT_AaK] DESC";
            }
         }
         else if ( AV14OrderedBy == 17 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OT_TGT_Motor]";
            }
            else if ( AV14OrderedBy == 17 )
            {
               sOrderString += " ORDER BY [OT_TGT_Motor] DESC";
            }
         }
         else if ( AV14OrderedBy == 18 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OT_TGT_Modelo]";
            }
            else if ( AV14OrderedBy == 18 )
            {
               sOrderString += " ORDER BY [OT_TGT_Modelo] DESC";
            }
         }
         else if ( AV14OrderedBy == 19 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OT_TGT_CodigoModelo]";
            }
            else if ( AV14OrderedBy == 19 )
            {
               sOrderString += " ORDER BY [OT_TGT_CodigoModelo] DESC";
            }
         }
         else if ( AV14OrderedBy == 20 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OT_TGT_Color]";
            }
            else if ( AV14OrderedBy == 20 )
            {
               sOrderString += " ORDER BY [OT_TGT_Color] DESC";
            }
         }
         else if ( AV14OrderedBy == 21 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OT_TGT_Comision]";
            }
            else if ( AV14OrderedBy == 21 )
            {
               sOrderString += " ORDER BY [OT_TGT_Comision] DESC";
            }
         }
         else if ( AV14OrderedBy == 22 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OT_TGT_Grupo]";
            }
            else if ( AV14OrderedBy == 22 )
            {
               sOrderString += " ORDER BY [OT_TGT_Grupo] DESC";
            }
         }
         else if ( AV14OrderedBy == 23 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OT_TGT_Version]";
            }
            else if ( AV14OrderedBy == 23 )
            {
               sOrderString += " ORDER BY [OT_TGT_Version] DESC";
            }
         }
         else if ( AV14OrderedBy == 24 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OT_TGT_VFABFAB]";
            }
            else if ( AV14OrderedBy == 24 )
            {
               sOrderString += " ORDER BY [OT_TGT_VFABFAB] DESC";
            }
         }
         else if ( AV14OrderedBy == 25 )
         {
            if ( ! AV15OrderedDsc )
            {
               // Code 25 sorts by [OT_FechaCarga] and code 26 by [OT_HoraCarga].
               sOrderString += " ORDER BY [OT_FechaCarga]";
            }
            else if ( AV14OrderedBy == 25 )
            {
               sOrderString += " ORDER BY [OT_FechaCarga] DESC";
            }
         }
         else if ( AV14OrderedBy == 26 )
         {
            if ( ! AV15OrderedDsc )
            {
               sOrderString += " ORDER BY [OT_HoraCarga]";
            }
            else if ( AV14OrderedBy == 26 )
            {
               sOrderString += " ORDER BY [OT_HoraCarga] DESC";
            }
         }
         else
         {
            // Any code outside 1 to 26, including 0 and negative values, lands here: a fixed
            // three-key ascending order on [OTHDL], [OTAgente], [OTNumero], with AV15OrderedDsc
            // ignored.
            sOrderString += " ORDER BY [OTHDL], [OTAgente], [OTNumero]";
         }
         // Pieces are joined in SQL order; sSelectString begins with a space, so "SELECT "
         // followed by it gives two spaces, which SQL accepts.
         scmdbuf = "SELECT ";
         scmdbuf += sSelectString;
         scmdbuf += sFromString;
         // An empty builder adds nothing here, leaving the statement unfiltered.
         scmdbuf += sWhereString.ToString();
         scmdbuf += sOrderString;
         // The paging tail skips @GXPagingFrom2 rows and returns at most @GXPagingTo2 rows. A
         // value of 0 or below becomes 1e9, cast to the integer 1000000000, so the page is
         // effectively unlimited. With From2 = 20 and To2 = 10, rows 21 to 30 of the sorted result
         // come back. Neither paging parameter gets a flag index here.
         scmdbuf += " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         // Element 0 carries the finished SQL text.
         GXv_Object24[0] = scmdbuf;
         // Element 1 carries the same flag array filled above, so its indices match the clauses in
         // this exact text.
         GXv_Object24[1] = GXv_int23;
         return GXv_Object24 ;
      }
   }

}
