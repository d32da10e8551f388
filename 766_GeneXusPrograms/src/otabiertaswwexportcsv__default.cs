/*
 * Builds the SQL statement for a single read-only cursor over the OTAbiertas table and copies each
 * fetched row into caller buffers. The WHERE part depends on three selector filters, many
 * per-column filters, and a sort choice. getCursors returns the cursor list after filling the
 * shared static def through cursorDefinitions. getDynamicStatement unpacks the caller's constraint
 * array and calls conditional_P00DS2, which returns the statement text plus one flag per declared
 * parameter. getResults reads the 26 selected columns by ordinal, so the SELECT list, the ParDef
 * list and the flag indices must stay aligned entry by entry.
 */
using System;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper for one cursor, number 0. The class keeps no per-instance state, and its
   /// only field is static, so the definitions built once are shared by every instance. getCursors,
   /// getDynamicStatement and getResults all key on cursor number 0. They must agree on three
   /// things: the SELECT column order, the ParDef order and the flag slot numbering.
   /// </summary>
   public class otabiertaswwexportcsv__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared cursor definitions. The field stays null until cursorDefinitions first runs and is
      /// reused as is after that. getCursors reads def[0], so cursorDefinitions must be called
      /// before that index is taken.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      /// <summary>
      /// Turns the filter and sort arguments into SQL text for the OTAbiertas query. It tests each
      /// possible condition in a fixed order. A condition that applies is added to the WHERE
      /// clause; one that does not sets the flag slot of its parameter to 1. Blank strings, 0 for
      /// numbers and DateTime.MinValue for dates all mean no filter. The result is a two-element
      /// array holding the statement text and the 130 flags.
      /// </summary>
      protected object[] conditional_P00DS2( IGxContext context ,
                                             string AV141Otabiertaswwds_1_dynamicfiltersselector1 ,
                                             short AV142Otabiertaswwds_2_dynamicfiltersoperator1 ,
                                             string AV143Otabiertaswwds_3_ccsgrupoid1 ,
                                             string AV144Otabiertaswwds_4_otagente1 ,
                                             int AV145Otabiertaswwds_5_othdl1 ,
                                             string AV146Otabiertaswwds_6_otnumero1 ,
                                             string AV147Otabiertaswwds_7_ottipo1 ,
                                             string AV148Otabiertaswwds_8_otmarca1 ,
                                             string AV149Otabiertaswwds_9_otvin1 ,
                                             string AV150Otabiertaswwds_10_otpatente1 ,
                                             string AV151Otabiertaswwds_11_otrutcliente1 ,
                                             string AV152Otabiertaswwds_12_otnombrecliente1 ,
                                             DateTime AV153Otabiertaswwds_13_ot_fechacarga1 ,
                                             DateTime AV154Otabiertaswwds_14_ot_fechacarga_to1 ,
                                             bool AV155Otabiertaswwds_15_dynamicfiltersenabled2 ,
                                             string AV156Otabiertaswwds_16_dynamicfiltersselector2 ,
                                             short AV157Otabiertaswwds_17_dynamicfiltersoperator2 ,
                                             string AV158Otabiertaswwds_18_ccsgrupoid2 ,
                                             string AV159Otabiertaswwds_19_otagente2 ,
                                             int AV160Otabiertaswwds_20_othdl2 ,
                                             string AV161Otabiertaswwds_21_otnumero2 ,
                                             string AV162Otabiertaswwds_22_ottipo2 ,
                                             string AV163Otabiertaswwds_23_otmarca2 ,
                                             string AV164Otabiertaswwds_24_otvin2 ,
                                             string AV165Otabiertaswwds_25_otpatente2 ,
                                             string AV166Otabiertaswwds_26_otrutcliente2 ,
                                             string AV167Otabiertaswwds_27_otnombrecliente2 ,
                                             DateTime AV168Otabiertaswwds_28_ot_fechacarga2 ,
                                             DateTime AV169Otabiertaswwds_29_ot_fechacarga_to2 ,
                                             bool AV170Otabiertaswwds_30_dynamicfiltersenabled3 ,
                                             string AV171Otabiertaswwds_31_dynamicfiltersselector3 ,
                                             short AV172Otabiertaswwds_32_dynamicfiltersoperator3 ,
                                             string AV173Otabiertaswwds_33_ccsgrupoid3 ,
                                             string AV174Otabiertaswwds_34_otagente3 ,
                                             int AV175Otabiertaswwds_35_othdl3 ,
                                             string AV176Otabiertaswwds_36_otnumero3 ,
                                             string AV177Otabiertaswwds_37_ottipo3 ,
                                             string AV178Otabiertaswwds_38_otmarca3 ,
                                             string AV179Otabiertaswwds_39_otvin3 ,
                                             string AV180Otabiertaswwds_40_otpatente3 ,
                                             string AV181Otabiertaswwds_41_otrutcliente3 ,
                                             string AV182Otabiertaswwds_42_otnombrecliente3 ,
                                             DateTime AV183Otabiertaswwds_43_ot_fechacarga3 ,
                                             DateTime AV184Otabiertaswwds_44_ot_fechacarga_to3 ,
                                             string AV186Otabiertaswwds_46_tfccsgrupoid_sel ,
                                             string AV185Otabiertaswwds_45_tfccsgrupoid ,
                                             int AV187Otabiertaswwds_47_tfothdl ,
                                             int AV188Otabiertaswwds_48_tfothdl_to ,
                                             string AV190Otabiertaswwds_50_tfotagente_sel ,
                                             string AV189Otabiertaswwds_49_tfotagente ,
                                             string AV192Otabiertaswwds_52_tfotnumero_sel ,
                                             string AV191Otabiertaswwds_51_tfotnumero ,
                                             DateTime AV193Otabiertaswwds_53_tfotfechaenvio ,
                                             DateTime AV194Otabiertaswwds_54_tfotfechaenvio_to ,
                                             DateTime AV195Otabiertaswwds_55_tfotfechaingreso ,
                                             DateTime AV196Otabiertaswwds_56_tfotfechaingreso_to ,
                                             string AV198Otabiertaswwds_58_tfotnombretaller_sel ,
                                             string AV197Otabiertaswwds_57_tfotnombretaller ,
                                             string AV200Otabiertaswwds_60_tfotmarca_sel ,
                                             string AV199Otabiertaswwds_59_tfotmarca ,
                                             string AV202Otabiertaswwds_62_tfotvin_sel ,
                                             string AV201Otabiertaswwds_61_tfotvin ,
                                             string AV204Otabiertaswwds_64_tfotpatente_sel ,
                                             string AV203Otabiertaswwds_63_tfotpatente ,
                                             long AV205Otabiertaswwds_65_tfotkilometraje ,
                                             long AV206Otabiertaswwds_66_tfotkilometraje_to ,
                                             string AV208Otabiertaswwds_68_tfottipo_sel ,
                                             string AV207Otabiertaswwds_67_tfottipo ,
                                             string AV210Otabiertaswwds_70_tfotrutcliente_sel ,
                                             string AV209Otabiertaswwds_69_tfotrutcliente ,
                                             string AV212Otabiertaswwds_72_tfotnombrecliente_sel ,
                                             string AV211Otabiertaswwds_71_tfotnombrecliente ,
                                             string AV214Otabiertaswwds_74_tfotnombreasesor_sel ,
                                             string AV213Otabiertaswwds_73_tfotnombreasesor ,
                                             DateTime AV215Otabiertaswwds_75_tfot_tgt_aak ,
                                             DateTime AV216Otabiertaswwds_76_tfot_tgt_aak_to ,
                                             string AV218Otabiertaswwds_78_tfot_tgt_motor_sel ,
                                             string AV217Otabiertaswwds_77_tfot_tgt_motor ,
                                             string AV220Otabiertaswwds_80_tfot_tgt_modelo_sel ,
                                             string AV219Otabiertaswwds_79_tfot_tgt_modelo ,
                                             string AV222Otabiertaswwds_82_tfot_tgt_codigomodelo_sel ,
                                             string AV221Otabiertaswwds_81_tfot_tgt_codigomodelo ,
                                             string AV224Otabiertaswwds_84_tfot_tgt_color_sel ,
                                             string AV223Otabiertaswwds_83_tfot_tgt_color ,
                                             string AV226Otabiertaswwds_86_tfot_tgt_comision_sel ,
                                             string AV225Otabiertaswwds_85_tfot_tgt_comision ,
                                             string AV228Otabiertaswwds_88_tfot_tgt_grupo_sel ,
                                             string AV227Otabiertaswwds_87_tfot_tgt_grupo ,
                                             string AV230Otabiertaswwds_90_tfot_tgt_version_sel ,
                                             string AV229Otabiertaswwds_89_tfot_tgt_version ,
                                             string AV232Otabiertaswwds_92_tfot_tgt_vfabfab_sel ,
                                             string AV231Otabiertaswwds_91_tfot_tgt_vfabfab ,
                                             DateTime AV233Otabiertaswwds_93_tfot_fechacarga ,
                                             DateTime AV234Otabiertaswwds_94_tfot_fechacarga_to ,
                                             string AV236Otabiertaswwds_96_tfot_horacarga_sel ,
                                             string AV235Otabiertaswwds_95_tfot_horacarga ,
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
                                             short AV29OrderedBy ,
                                             bool AV30OrderedDsc )
      {
         // Collects the conditions. It starts empty, so when no condition applies the statement
         // has no WHERE part and returns every row of OTAbiertas.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string sOrderString;
         string sSelectString;
         string sFromString;
         short[] GXv_int2;
         object[] GXv_Object3;
         // One flag per ParDef in prmP00DS2, 130 in all, in the same order: slots 0 to 25, 26 to
         // 51 and 52 to 77 cover the three selector filters, and 78 to 129 the per-column filters.
         // A slot left at 0 means its parameter appears in the statement; 1 means its condition
         // was not added. Adding or removing a condition means changing this size, every later
         // index and the ParDef list together.
         GXv_int2 = new short [130] ;
         // Stays empty unless AV29OrderedBy is between 1 and 26. Any other value, such as 0, adds
         // no ORDER BY, so row order is whatever the database returns.
         sOrderString = "" ;
         // The column order here fixes the ordinals read in getResults. Column 1 is OT_HoraCarga
         // and column 26 is VELRANEXGrupoID. Moving a column here means renumbering every read there.
         sSelectString = "SELECT [OT_HoraCarga], [OT_TGT_VFABFAB], [OT_TGT_Version], [OT_TGT_Grupo], [OT_TGT_Comision], [OT_TGT_Color], [OT_TGT_CodigoModelo], [OT_TGT_Modelo], [OT_TGT_Motor], [OT_TGT_AaK], [OTNombreAsesor], [OTKilometraje], [OTNombreTaller], [OTFechaIngreso], [OTFechaEnvio], [OT_FechaCarga], [OTNombreCliente], [OTRutCliente], [OTPatente], [OTVIN], [OTMarca], [OTTipo], [OTNumero], [OTHDL], [OTAgente], [VELRANEXGrupoID]" ;
         // Every selected column comes from this one table with no join, so each condition below
         // names an OTAbiertas column directly.
         sFromString = " FROM [OTAbiertas]";
         // First selector filter, slots 0 to 25. Unlike filters 2 and 3 it has no enabled flag and
         // is always tested. A condition applies only when three things hold: the selector equals
         // the upper-case key exactly, the operator matches, and the value is not blank after
         // RTrim. For example, selector OTMARCA, operator 0 and value AB add only the OTMarca LIKE
         // condition. Slot 11 then stays 0 and the other 25 slots of this block become 1.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Otabiertaswwds_3_ccsgrupoid1)) ) )
         {
            // Operator 0 compares with LIKE against the bound value exactly as the caller supplied
            // it, so the caller's value decides whether and where wildcards appear.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV143Otabiertaswwds_3_ccsgrupoid1)");
         }
         else
         {
            // Marks ParDef 0, the first @lV143 entry, as left out because the operator-0 condition
            // was not added. This also happens whenever the selector names another column.
            GXv_int2[0] = 1;
         }
         // Operator 1 uses the same value but binds it to the second @lV143 ParDef, slot 1.
         // Operators 0 and 1 cannot both hold, so at most one of slots 0 and 1 stays 0.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Otabiertaswwds_3_ccsgrupoid1)) ) )
         {
            // The SQL puts a '%' wildcard in front of the bound value, so any text may precede it.
            // A bound value AB matches XAB but not ABX, unless the bound value itself ends in a
            // wildcard.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV143Otabiertaswwds_3_ccsgrupoid1)");
         }
         else
         {
            // Slot 1 is marked for every call where operator 1 on this column does not apply,
            // which is most calls.
            GXv_int2[1] = 1;
         }
         // OTAgente repeats the two-operator text pattern with slots 2 and 3. Its ParDefs are
         // declared as NChar of length 6.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTAGENTE") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144Otabiertaswwds_4_otagente1)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV144Otabiertaswwds_4_otagente1)");
         }
         else
         {
            GXv_int2[2] = 1;
         }
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTAGENTE") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144Otabiertaswwds_4_otagente1)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV144Otabiertaswwds_4_otagente1)");
         }
         else
         {
            GXv_int2[3] = 1;
         }
         // The numeric selector OTHDL supports four operators and treats 0 as not set, so a filter
         // value of 0 adds none of its conditions. Operators 0, 1 and 2 each bind their own copy
         // of @AV145, in slots 4, 5 and 6.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV145Otabiertaswwds_5_othdl1) ) )
         {
            // Operator 0 keeps rows strictly below the value; a row whose OTHDL equals the value
            // is excluded.
            AddWhere(sWhereString, "([OTHDL] < @AV145Otabiertaswwds_5_othdl1)");
         }
         else
         {
            // Slot 4 is marked when the strict less-than condition is not added.
            GXv_int2[4] = 1;
         }
         // Operator 1 is an exact match on the integer column, bound through the second @AV145
         // ParDef.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV145Otabiertaswwds_5_othdl1) ) )
         {
            AddWhere(sWhereString, "([OTHDL] = @AV145Otabiertaswwds_5_othdl1)");
         }
         else
         {
            GXv_int2[5] = 1;
         }
         // Worked case: selector OTHDL, operator 2 and value 500 add the greater-than condition
         // here. Slots 4 and 5 are set to 1 by the branches above and slot 6 stays 0, so only the
         // third @AV145 ParDef is bound.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV145Otabiertaswwds_5_othdl1) ) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV145Otabiertaswwds_5_othdl1)");
         }
         else
         {
            GXv_int2[6] = 1;
         }
         // Operator 3 adds a condition that takes no parameter, so it has no flag slot and no else
         // branch. Its guard still checks the selector, operator 3 and a non-zero value. The slot
         // sequence goes straight from 6 to 7 for OTNUMERO.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (0==AV145Otabiertaswwds_5_othdl1) ) )
         {
            // Matches rows whose OTHDL is 0 or NULL. The IS NULL part is needed because in SQL a
            // NULL column is never equal to 0.
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         // OTNUMERO, OTTIPO, OTMARCA, OTVIN, OTPATENTE, OTRUTCLIENTE and OTNOMBRECLIENTE repeat
         // the text pattern. Operator 0 is a plain LIKE; operator 1 is a LIKE with a leading '%'.
         // Their slots run in pairs from 7 to 20 in that order, matching the paired ParDef
         // entries. Any operator other than 0 or 1 adds nothing for a text column and leaves both
         // its slots at 1.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTNUMERO") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Otabiertaswwds_6_otnumero1)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV146Otabiertaswwds_6_otnumero1)");
         }
         else
         {
            GXv_int2[7] = 1;
         }
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTNUMERO") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Otabiertaswwds_6_otnumero1)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV146Otabiertaswwds_6_otnumero1)");
         }
         else
         {
            GXv_int2[8] = 1;
         }
         // OTTipo uses slots 9 and 10, and its ParDefs are NChar of length 30.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTTIPO") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Otabiertaswwds_7_ottipo1)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV147Otabiertaswwds_7_ottipo1)");
         }
         else
         {
            GXv_int2[9] = 1;
         }
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTTIPO") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Otabiertaswwds_7_ottipo1)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV147Otabiertaswwds_7_ottipo1)");
         }
         else
         {
            GXv_int2[10] = 1;
         }
         // OTMarca uses slots 11 and 12 with NChar ParDefs of length 20.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTMARCA") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Otabiertaswwds_8_otmarca1)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV148Otabiertaswwds_8_otmarca1)");
         }
         else
         {
            GXv_int2[11] = 1;
         }
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTMARCA") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Otabiertaswwds_8_otmarca1)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV148Otabiertaswwds_8_otmarca1)");
         }
         else
         {
            GXv_int2[12] = 1;
         }
         // OTVIN uses slots 13 and 14 with NChar ParDefs of length 17.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTVIN") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Otabiertaswwds_9_otvin1)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV149Otabiertaswwds_9_otvin1)");
         }
         else
         {
            GXv_int2[13] = 1;
         }
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTVIN") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Otabiertaswwds_9_otvin1)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV149Otabiertaswwds_9_otvin1)");
         }
         else
         {
            GXv_int2[14] = 1;
         }
         // OTPatente uses slots 15 and 16. Its ParDefs are NVarChar of length 15, unlike most text
         // filters here, which are NChar.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTPATENTE") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Otabiertaswwds_10_otpatente1)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV150Otabiertaswwds_10_otpatente1)");
         }
         else
         {
            GXv_int2[15] = 1;
         }
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTPATENTE") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Otabiertaswwds_10_otpatente1)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV150Otabiertaswwds_10_otpatente1)");
         }
         else
         {
            GXv_int2[16] = 1;
         }
         // OTRutCliente uses slots 17 and 18 with NChar ParDefs of length 12.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTRUTCLIENTE") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Otabiertaswwds_11_otrutcliente1)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV151Otabiertaswwds_11_otrutcliente1)");
         }
         else
         {
            GXv_int2[17] = 1;
         }
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTRUTCLIENTE") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Otabiertaswwds_11_otrutcliente1)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV151Otabiertaswwds_11_otrutcliente1)");
         }
         else
         {
            GXv_int2[18] = 1;
         }
         // OTNombreCliente uses slots 19 and 20 with NChar ParDefs of length 100, the widest text
         // parameter in this filter.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTNOMBRECLIENTE") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Otabiertaswwds_12_otnombrecliente1)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV152Otabiertaswwds_12_otnombrecliente1)");
         }
         else
         {
            GXv_int2[19] = 1;
         }
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OTNOMBRECLIENTE") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Otabiertaswwds_12_otnombrecliente1)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV152Otabiertaswwds_12_otnombrecliente1)");
         }
         else
         {
            GXv_int2[20] = 1;
         }
         // OT_FECHACARGA date filter, slots 21 to 25, where DateTime.MinValue means not set.
         // Operators 0, 1 and 2 compare the first date alone, with <, = and >. Operator 3 builds a
         // range from the first date and the to date. The to date is read only by operator 3, so
         // for operators 0 to 2 slot 25 always becomes 1.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV153Otabiertaswwds_13_ot_fechacarga1) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV153Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int2[21] = 1;
         }
         // Operator 1 binds the second @AV153 ParDef, slot 22, for an equality test on the date
         // column.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV153Otabiertaswwds_13_ot_fechacarga1) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV153Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int2[22] = 1;
         }
         // Operator 2 binds the third @AV153 ParDef, slot 23, and keeps rows strictly after the
         // date.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV153Otabiertaswwds_13_ot_fechacarga1) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV153Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int2[23] = 1;
         }
         // Operator 3 lower bound: inclusive, and added only when the from date is set. It is
         // independent of the upper bound below, so open-ended ranges work. A from date with a to
         // date of MinValue gives only the >= condition, and the reverse gives only <=.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV153Otabiertaswwds_13_ot_fechacarga1) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV153Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int2[24] = 1;
         }
         // Operator 3 upper bound, inclusive, taken from the to date and bound in slot 25. Worked
         // case: from date D1 and to date D2 with operator 3 add both conditions. Slots 24 and 25
         // then stay 0, and slots 21 to 23 become 1.
         if ( StringUtil.StrCmp(AV141Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 && ( AV142Otabiertaswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV154Otabiertaswwds_14_ot_fechacarga_to1) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV154Otabiertaswwds_14_ot_fechacarga_to1)");
         }
         else
         {
            GXv_int2[25] = 1;
         }
         // Second selector filter, slots 26 to 51. It has the same 26 conditions as the first,
         // with its own parameters. Every condition also requires AV155, the enabled2 flag, to be
         // true. When it is false the whole block adds nothing and all 26 slots become 1, whatever
         // the selector, operator or value.
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Otabiertaswwds_18_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV158Otabiertaswwds_18_ccsgrupoid2)");
         }
         else
         {
            // Each slot in this block is the matching first-filter slot plus 26. For example,
            // OTMarca operator 0 is slot 11 in the first filter and 37 here.
            GXv_int2[26] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Otabiertaswwds_18_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV158Otabiertaswwds_18_ccsgrupoid2)");
         }
         else
         {
            GXv_int2[27] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTAGENTE") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Otabiertaswwds_19_otagente2)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV159Otabiertaswwds_19_otagente2)");
         }
         else
         {
            GXv_int2[28] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTAGENTE") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Otabiertaswwds_19_otagente2)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV159Otabiertaswwds_19_otagente2)");
         }
         else
         {
            GXv_int2[29] = 1;
         }
         // OTHDL in filter 2 uses slots 30 to 32 for operators 0 to 2, each the first filter's
         // slot plus 26.
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV160Otabiertaswwds_20_othdl2) ) )
         {
            AddWhere(sWhereString, "([OTHDL] < @AV160Otabiertaswwds_20_othdl2)");
         }
         else
         {
            GXv_int2[30] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV160Otabiertaswwds_20_othdl2) ) )
         {
            AddWhere(sWhereString, "([OTHDL] = @AV160Otabiertaswwds_20_othdl2)");
         }
         else
         {
            GXv_int2[31] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV160Otabiertaswwds_20_othdl2) ) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV160Otabiertaswwds_20_othdl2)");
         }
         else
         {
            GXv_int2[32] = 1;
         }
         // As in filter 1, operator 3 on OTHDL binds no parameter, so no slot is set here and
         // OTNUMERO continues at slot 33.
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (0==AV160Otabiertaswwds_20_othdl2) ) )
         {
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         // The text columns of filter 2 occupy slot pairs 33 to 46, in the same column order as in
         // filter 1.
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTNUMERO") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Otabiertaswwds_21_otnumero2)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV161Otabiertaswwds_21_otnumero2)");
         }
         else
         {
            GXv_int2[33] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTNUMERO") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Otabiertaswwds_21_otnumero2)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV161Otabiertaswwds_21_otnumero2)");
         }
         else
         {
            GXv_int2[34] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTTIPO") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Otabiertaswwds_22_ottipo2)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV162Otabiertaswwds_22_ottipo2)");
         }
         else
         {
            GXv_int2[35] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTTIPO") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Otabiertaswwds_22_ottipo2)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV162Otabiertaswwds_22_ottipo2)");
         }
         else
         {
            GXv_int2[36] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTMARCA") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Otabiertaswwds_23_otmarca2)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV163Otabiertaswwds_23_otmarca2)");
         }
         else
         {
            GXv_int2[37] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTMARCA") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Otabiertaswwds_23_otmarca2)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV163Otabiertaswwds_23_otmarca2)");
         }
         else
         {
            GXv_int2[38] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTVIN") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Otabiertaswwds_24_otvin2)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV164Otabiertaswwds_24_otvin2)");
         }
         else
         {
            GXv_int2[39] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTVIN") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Otabiertaswwds_24_otvin2)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV164Otabiertaswwds_24_otvin2)");
         }
         else
         {
            GXv_int2[40] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTPATENTE") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Otabiertaswwds_25_otpatente2)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV165Otabiertaswwds_25_otpatente2)");
         }
         else
         {
            GXv_int2[41] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTPATENTE") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Otabiertaswwds_25_otpatente2)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV165Otabiertaswwds_25_otpatente2)");
         }
         else
         {
            GXv_int2[42] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTRUTCLIENTE") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Otabiertaswwds_26_otrutcliente2)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV166Otabiertaswwds_26_otrutcliente2)");
         }
         else
         {
            GXv_int2[43] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTRUTCLIENTE") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Otabiertaswwds_26_otrutcliente2)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV166Otabiertaswwds_26_otrutcliente2)");
         }
         else
         {
            GXv_int2[44] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTNOMBRECLIENTE") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Otabiertaswwds_27_otnombrecliente2)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV167Otabiertaswwds_27_otnombrecliente2)");
         }
         else
         {
            GXv_int2[45] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OTNOMBRECLIENTE") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Otabiertaswwds_27_otnombrecliente2)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV167Otabiertaswwds_27_otnombrecliente2)");
         }
         else
         {
            GXv_int2[46] = 1;
         }
         // OT_FECHACARGA in filter 2 uses slots 47 to 51, with the same inclusive two-sided range
         // for operator 3 and MinValue as not set.
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV168Otabiertaswwds_28_ot_fechacarga2) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV168Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int2[47] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV168Otabiertaswwds_28_ot_fechacarga2) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV168Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int2[48] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV168Otabiertaswwds_28_ot_fechacarga2) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV168Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int2[49] = 1;
         }
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV168Otabiertaswwds_28_ot_fechacarga2) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV168Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int2[50] = 1;
         }
         // Filter 2's upper bound reads AV169, its own to date. It still requires enabled2, the
         // OT_FECHACARGA selector and operator 3.
         if ( AV155Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV156Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 && ( AV157Otabiertaswwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV169Otabiertaswwds_29_ot_fechacarga_to2) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV169Otabiertaswwds_29_ot_fechacarga_to2)");
         }
         else
         {
            GXv_int2[51] = 1;
         }
         // Third selector filter, slots 52 to 77: the first filter's slot plus 52. It is gated
         // only by AV170, its own enabled flag, and does not depend on filter 2, so filter 3
         // applies even when filter 2 is disabled. Conditions from all three filters go into the
         // same WHERE clause, so two filters on the same column each add their own condition.
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Otabiertaswwds_33_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Otabiertaswwds_33_ccsgrupoid3)");
         }
         else
         {
            GXv_int2[52] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Otabiertaswwds_33_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV173Otabiertaswwds_33_ccsgrupoid3)");
         }
         else
         {
            GXv_int2[53] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTAGENTE") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Otabiertaswwds_34_otagente3)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV174Otabiertaswwds_34_otagente3)");
         }
         else
         {
            GXv_int2[54] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTAGENTE") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Otabiertaswwds_34_otagente3)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV174Otabiertaswwds_34_otagente3)");
         }
         else
         {
            GXv_int2[55] = 1;
         }
         // OTHDL for filter 3 uses slots 56 to 58 for operators 0 to 2.
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV175Otabiertaswwds_35_othdl3) ) )
         {
            AddWhere(sWhereString, "([OTHDL] < @AV175Otabiertaswwds_35_othdl3)");
         }
         else
         {
            GXv_int2[56] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV175Otabiertaswwds_35_othdl3) ) )
         {
            AddWhere(sWhereString, "([OTHDL] = @AV175Otabiertaswwds_35_othdl3)");
         }
         else
         {
            GXv_int2[57] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV175Otabiertaswwds_35_othdl3) ) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV175Otabiertaswwds_35_othdl3)");
         }
         else
         {
            GXv_int2[58] = 1;
         }
         // Operator 3 again binds no parameter, so no slot is set and OTNUMERO continues at slot
         // 59.
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (0==AV175Otabiertaswwds_35_othdl3) ) )
         {
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTNUMERO") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Otabiertaswwds_36_otnumero3)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV176Otabiertaswwds_36_otnumero3)");
         }
         else
         {
            GXv_int2[59] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTNUMERO") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Otabiertaswwds_36_otnumero3)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV176Otabiertaswwds_36_otnumero3)");
         }
         else
         {
            GXv_int2[60] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTTIPO") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Otabiertaswwds_37_ottipo3)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV177Otabiertaswwds_37_ottipo3)");
         }
         else
         {
            GXv_int2[61] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTTIPO") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Otabiertaswwds_37_ottipo3)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV177Otabiertaswwds_37_ottipo3)");
         }
         else
         {
            GXv_int2[62] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTMARCA") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Otabiertaswwds_38_otmarca3)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV178Otabiertaswwds_38_otmarca3)");
         }
         else
         {
            GXv_int2[63] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTMARCA") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Otabiertaswwds_38_otmarca3)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV178Otabiertaswwds_38_otmarca3)");
         }
         else
         {
            GXv_int2[64] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTVIN") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Otabiertaswwds_39_otvin3)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV179Otabiertaswwds_39_otvin3)");
         }
         else
         {
            GXv_int2[65] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTVIN") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Otabiertaswwds_39_otvin3)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV179Otabiertaswwds_39_otvin3)");
         }
         else
         {
            GXv_int2[66] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTPATENTE") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Otabiertaswwds_40_otpatente3)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV180Otabiertaswwds_40_otpatente3)");
         }
         else
         {
            GXv_int2[67] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTPATENTE") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Otabiertaswwds_40_otpatente3)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV180Otabiertaswwds_40_otpatente3)");
         }
         else
         {
            GXv_int2[68] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTRUTCLIENTE") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Otabiertaswwds_41_otrutcliente3)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV181Otabiertaswwds_41_otrutcliente3)");
         }
         else
         {
            GXv_int2[69] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTRUTCLIENTE") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Otabiertaswwds_41_otrutcliente3)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV181Otabiertaswwds_41_otrutcliente3)");
         }
         else
         {
            GXv_int2[70] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTNOMBRECLIENTE") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Otabiertaswwds_42_otnombrecliente3)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV182Otabiertaswwds_42_otnombrecliente3)");
         }
         else
         {
            GXv_int2[71] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OTNOMBRECLIENTE") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Otabiertaswwds_42_otnombrecliente3)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV182Otabiertaswwds_42_otnombrecliente3)");
         }
         else
         {
            GXv_int2[72] = 1;
         }
         // OT_FECHACARGA for filter 3 uses slots 73 to 77, the same layout as in the other two
         // filters.
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV183Otabiertaswwds_43_ot_fechacarga3) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV183Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int2[73] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV183Otabiertaswwds_43_ot_fechacarga3) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV183Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int2[74] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV183Otabiertaswwds_43_ot_fechacarga3) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV183Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int2[75] = 1;
         }
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV183Otabiertaswwds_43_ot_fechacarga3) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV183Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int2[76] = 1;
         }
         // The last selector-filter slot is 77; the per-column filters start at 78.
         if ( AV170Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV171Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 && ( AV172Otabiertaswwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV184Otabiertaswwds_44_ot_fechacarga_to3) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV184Otabiertaswwds_44_ot_fechacarga_to3)");
         }
         else
         {
            GXv_int2[77] = 1;
         }
         // Per-column filters, slots 78 to 129, two per column. For text columns a non-blank _sel
         // value wins: it gives an exact '=' match, and the LIKE guard then fails because it
         // requires _sel to be blank. So at most one slot of each pair stays 0. Example: pattern
         // AB with a blank _sel gives the LIKE condition, leaving slot 78 at 0 and setting 79 to
         // 1. Setting _sel as well reverses both slots.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV186Otabiertaswwds_46_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Otabiertaswwds_45_tfccsgrupoid)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV185Otabiertaswwds_45_tfccsgrupoid)");
         }
         else
         {
            GXv_int2[78] = 1;
         }
         // Exact match against the chosen value. In the ParDef list the pattern comes first and
         // _sel second (78, then 79), the reverse of this method's argument order.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Otabiertaswwds_46_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV186Otabiertaswwds_46_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int2[79] = 1;
         }
         // Numeric range filters treat 0 as no bound, and each end stands alone. Example: from 100
         // and to 0 add only the OTHDL >= condition, so slot 80 stays 0 and 81 becomes 1. A lower
         // bound of exactly 0 behaves the same as no bound.
         if ( ! (0==AV187Otabiertaswwds_47_tfothdl) )
         {
            AddWhere(sWhereString, "([OTHDL] >= @AV187Otabiertaswwds_47_tfothdl)");
         }
         else
         {
            GXv_int2[80] = 1;
         }
         // Inclusive upper end. The code does not compare it with the lower end, so a to value
         // below the from value adds two conditions that no row can satisfy together.
         if ( ! (0==AV188Otabiertaswwds_48_tfothdl_to) )
         {
            AddWhere(sWhereString, "([OTHDL] <= @AV188Otabiertaswwds_48_tfothdl_to)");
         }
         else
         {
            GXv_int2[81] = 1;
         }
         // OTAgente pattern and chosen value, slots 82 and 83, following the same
         // _sel-over-pattern rule.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Otabiertaswwds_50_tfotagente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Otabiertaswwds_49_tfotagente)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV189Otabiertaswwds_49_tfotagente)");
         }
         else
         {
            GXv_int2[82] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Otabiertaswwds_50_tfotagente_sel)) )
         {
            AddWhere(sWhereString, "([OTAgente] = @AV190Otabiertaswwds_50_tfotagente_sel)");
         }
         else
         {
            GXv_int2[83] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV192Otabiertaswwds_52_tfotnumero_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Otabiertaswwds_51_tfotnumero)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV191Otabiertaswwds_51_tfotnumero)");
         }
         else
         {
            GXv_int2[84] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Otabiertaswwds_52_tfotnumero_sel)) )
         {
            AddWhere(sWhereString, "([OTNumero] = @AV192Otabiertaswwds_52_tfotnumero_sel)");
         }
         else
         {
            GXv_int2[85] = 1;
         }
         // Date ranges treat DateTime.MinValue as an open end, and both ends are inclusive.
         // OTFechaEnvio uses slots 86 and 87, and OTFechaIngreso uses 88 and 89.
         if ( ! (DateTime.MinValue==AV193Otabiertaswwds_53_tfotfechaenvio) )
         {
            AddWhere(sWhereString, "([OTFechaEnvio] >= @AV193Otabiertaswwds_53_tfotfechaenvio)");
         }
         else
         {
            GXv_int2[86] = 1;
         }
         if ( ! (DateTime.MinValue==AV194Otabiertaswwds_54_tfotfechaenvio_to) )
         {
            AddWhere(sWhereString, "([OTFechaEnvio] <= @AV194Otabiertaswwds_54_tfotfechaenvio_to)");
         }
         else
         {
            GXv_int2[87] = 1;
         }
         if ( ! (DateTime.MinValue==AV195Otabiertaswwds_55_tfotfechaingreso) )
         {
            AddWhere(sWhereString, "([OTFechaIngreso] >= @AV195Otabiertaswwds_55_tfotfechaingreso)");
         }
         else
         {
            GXv_int2[88] = 1;
         }
         if ( ! (DateTime.MinValue==AV196Otabiertaswwds_56_tfotfechaingreso_to) )
         {
            AddWhere(sWhereString, "([OTFechaIngreso] <= @AV196Otabiertaswwds_56_tfotfechaingreso_to)");
         }
         else
         {
            GXv_int2[89] = 1;
         }
         // OTNombreTaller uses slots 90 and 91, with NVarChar ParDefs of length 60.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV198Otabiertaswwds_58_tfotnombretaller_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Otabiertaswwds_57_tfotnombretaller)) ) )
         {
            AddWhere(sWhereString, "([OTNombreTaller] like @lV197Otabiertaswwds_57_tfotnombretaller)");
         }
         else
         {
            GXv_int2[90] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Otabiertaswwds_58_tfotnombretaller_sel)) )
         {
            AddWhere(sWhereString, "([OTNombreTaller] = @AV198Otabiertaswwds_58_tfotnombretaller_sel)");
         }
         else
         {
            GXv_int2[91] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV200Otabiertaswwds_60_tfotmarca_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Otabiertaswwds_59_tfotmarca)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV199Otabiertaswwds_59_tfotmarca)");
         }
         else
         {
            GXv_int2[92] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Otabiertaswwds_60_tfotmarca_sel)) )
         {
            AddWhere(sWhereString, "([OTMarca] = @AV200Otabiertaswwds_60_tfotmarca_sel)");
         }
         else
         {
            GXv_int2[93] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Otabiertaswwds_62_tfotvin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Otabiertaswwds_61_tfotvin)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV201Otabiertaswwds_61_tfotvin)");
         }
         else
         {
            GXv_int2[94] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Otabiertaswwds_62_tfotvin_sel)) )
         {
            AddWhere(sWhereString, "([OTVIN] = @AV202Otabiertaswwds_62_tfotvin_sel)");
         }
         else
         {
            GXv_int2[95] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV204Otabiertaswwds_64_tfotpatente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Otabiertaswwds_63_tfotpatente)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV203Otabiertaswwds_63_tfotpatente)");
         }
         else
         {
            GXv_int2[96] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Otabiertaswwds_64_tfotpatente_sel)) )
         {
            AddWhere(sWhereString, "([OTPatente] = @AV204Otabiertaswwds_64_tfotpatente_sel)");
         }
         else
         {
            GXv_int2[97] = 1;
         }
         // OTKilometraje is bound as Int64, matching the long argument, in slots 98 and 99. A
         // value of 0 again means no bound on that side.
         if ( ! (0==AV205Otabiertaswwds_65_tfotkilometraje) )
         {
            AddWhere(sWhereString, "([OTKilometraje] >= @AV205Otabiertaswwds_65_tfotkilometraje)");
         }
         else
         {
            GXv_int2[98] = 1;
         }
         if ( ! (0==AV206Otabiertaswwds_66_tfotkilometraje_to) )
         {
            AddWhere(sWhereString, "([OTKilometraje] <= @AV206Otabiertaswwds_66_tfotkilometraje_to)");
         }
         else
         {
            GXv_int2[99] = 1;
         }
         // The text pairs for OTTipo, OTRutCliente, OTNombreCliente and OTNombreAsesor follow in
         // slots 100 to 107, each using the same rule.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV208Otabiertaswwds_68_tfottipo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Otabiertaswwds_67_tfottipo)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV207Otabiertaswwds_67_tfottipo)");
         }
         else
         {
            GXv_int2[100] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Otabiertaswwds_68_tfottipo_sel)) )
         {
            AddWhere(sWhereString, "([OTTipo] = @AV208Otabiertaswwds_68_tfottipo_sel)");
         }
         else
         {
            GXv_int2[101] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV210Otabiertaswwds_70_tfotrutcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Otabiertaswwds_69_tfotrutcliente)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV209Otabiertaswwds_69_tfotrutcliente)");
         }
         else
         {
            GXv_int2[102] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Otabiertaswwds_70_tfotrutcliente_sel)) )
         {
            AddWhere(sWhereString, "([OTRutCliente] = @AV210Otabiertaswwds_70_tfotrutcliente_sel)");
         }
         else
         {
            GXv_int2[103] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Otabiertaswwds_72_tfotnombrecliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Otabiertaswwds_71_tfotnombrecliente)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV211Otabiertaswwds_71_tfotnombrecliente)");
         }
         else
         {
            GXv_int2[104] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Otabiertaswwds_72_tfotnombrecliente_sel)) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] = @AV212Otabiertaswwds_72_tfotnombrecliente_sel)");
         }
         else
         {
            GXv_int2[105] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV214Otabiertaswwds_74_tfotnombreasesor_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Otabiertaswwds_73_tfotnombreasesor)) ) )
         {
            AddWhere(sWhereString, "([OTNombreAsesor] like @lV213Otabiertaswwds_73_tfotnombreasesor)");
         }
         else
         {
            GXv_int2[106] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Otabiertaswwds_74_tfotnombreasesor_sel)) )
         {
            AddWhere(sWhereString, "([OTNombreAsesor] = @AV214Otabiertaswwds_74_tfotnombreasesor_sel)");
         }
         else
         {
            GXv_int2[107] = 1;
         }
         // OT_TGT_AaK is a date range in slots 108 and 109, using DateTime.MinValue as the open
         // end.
         if ( ! (DateTime.MinValue==AV215Otabiertaswwds_75_tfot_tgt_aak) )
         {
            AddWhere(sWhereString, "([OT_TGT_AaK] >= @AV215Otabiertaswwds_75_tfot_tgt_aak)");
         }
         else
         {
            GXv_int2[108] = 1;
         }
         if ( ! (DateTime.MinValue==AV216Otabiertaswwds_76_tfot_tgt_aak_to) )
         {
            AddWhere(sWhereString, "([OT_TGT_AaK] <= @AV216Otabiertaswwds_76_tfot_tgt_aak_to)");
         }
         else
         {
            GXv_int2[109] = 1;
         }
         // The OT_TGT_ text pairs run from slot 110 to 125, each with the same _sel-over-pattern
         // rule. Their ParDef lengths range from 2 for OT_TGT_VFABFAB up to 100 for OT_TGT_Modelo.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV218Otabiertaswwds_78_tfot_tgt_motor_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Otabiertaswwds_77_tfot_tgt_motor)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Motor] like @lV217Otabiertaswwds_77_tfot_tgt_motor)");
         }
         else
         {
            GXv_int2[110] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Otabiertaswwds_78_tfot_tgt_motor_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Motor] = @AV218Otabiertaswwds_78_tfot_tgt_motor_sel)");
         }
         else
         {
            GXv_int2[111] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV220Otabiertaswwds_80_tfot_tgt_modelo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Otabiertaswwds_79_tfot_tgt_modelo)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Modelo] like @lV219Otabiertaswwds_79_tfot_tgt_modelo)");
         }
         else
         {
            GXv_int2[112] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Otabiertaswwds_80_tfot_tgt_modelo_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Modelo] = @AV220Otabiertaswwds_80_tfot_tgt_modelo_sel)");
         }
         else
         {
            GXv_int2[113] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Otabiertaswwds_82_tfot_tgt_codigomodelo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Otabiertaswwds_81_tfot_tgt_codigomodelo)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_CodigoModelo] like @lV221Otabiertaswwds_81_tfot_tgt_codigomodelo)");
         }
         else
         {
            GXv_int2[114] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Otabiertaswwds_82_tfot_tgt_codigomodelo_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_CodigoModelo] = @AV222Otabiertaswwds_82_tfot_tgt_codigomodelo_sel)");
         }
         else
         {
            GXv_int2[115] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Otabiertaswwds_84_tfot_tgt_color_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Otabiertaswwds_83_tfot_tgt_color)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Color] like @lV223Otabiertaswwds_83_tfot_tgt_color)");
         }
         else
         {
            GXv_int2[116] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Otabiertaswwds_84_tfot_tgt_color_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Color] = @AV224Otabiertaswwds_84_tfot_tgt_color_sel)");
         }
         else
         {
            GXv_int2[117] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Otabiertaswwds_86_tfot_tgt_comision_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Otabiertaswwds_85_tfot_tgt_comision)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Comision] like @lV225Otabiertaswwds_85_tfot_tgt_comision)");
         }
         else
         {
            GXv_int2[118] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Otabiertaswwds_86_tfot_tgt_comision_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Comision] = @AV226Otabiertaswwds_86_tfot_tgt_comision_sel)");
         }
         else
         {
            GXv_int2[119] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV228Otabiertaswwds_88_tfot_tgt_grupo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Otabiertaswwds_87_tfot_tgt_grupo)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Grupo] like @lV227Otabiertaswwds_87_tfot_tgt_grupo)");
         }
         else
         {
            GXv_int2[120] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Otabiertaswwds_88_tfot_tgt_grupo_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Grupo] = @AV228Otabiertaswwds_88_tfot_tgt_grupo_sel)");
         }
         else
         {
            GXv_int2[121] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV230Otabiertaswwds_90_tfot_tgt_version_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Otabiertaswwds_89_tfot_tgt_version)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Version] like @lV229Otabiertaswwds_89_tfot_tgt_version)");
         }
         else
         {
            GXv_int2[122] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Otabiertaswwds_90_tfot_tgt_version_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Version] = @AV230Otabiertaswwds_90_tfot_tgt_version_sel)");
         }
         else
         {
            GXv_int2[123] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV232Otabiertaswwds_92_tfot_tgt_vfabfab_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Otabiertaswwds_91_tfot_tgt_vfabfab)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_VFABFAB] like @lV231Otabiertaswwds_91_tfot_tgt_vfabfab)");
         }
         else
         {
            GXv_int2[124] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV232Otabiertaswwds_92_tfot_tgt_vfabfab_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_VFABFAB] = @AV232Otabiertaswwds_92_tfot_tgt_vfabfab_sel)");
         }
         else
         {
            GXv_int2[125] = 1;
         }
         // This OT_FechaCarga range, slots 126 and 127, is separate from the selector filters. If
         // a selector filter also targets OT_FECHACARGA, both sets of conditions are added, and a
         // row must meet them all to be returned.
         if ( ! (DateTime.MinValue==AV233Otabiertaswwds_93_tfot_fechacarga) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV233Otabiertaswwds_93_tfot_fechacarga)");
         }
         else
         {
            GXv_int2[126] = 1;
         }
         if ( ! (DateTime.MinValue==AV234Otabiertaswwds_94_tfot_fechacarga_to) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV234Otabiertaswwds_94_tfot_fechacarga_to)");
         }
         else
         {
            GXv_int2[127] = 1;
         }
         // OT_HoraCarga is handled as text, NChar of length 8, with LIKE and exact match in slots
         // 128 and 129, the last two.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Otabiertaswwds_96_tfot_horacarga_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Otabiertaswwds_95_tfot_horacarga)) ) )
         {
            AddWhere(sWhereString, "([OT_HoraCarga] like @lV235Otabiertaswwds_95_tfot_horacarga)");
         }
         else
         {
            GXv_int2[128] = 1;
         }
         // With this pair the flag array is complete; the remaining code only picks the sort.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Otabiertaswwds_96_tfot_horacarga_sel)) )
         {
            AddWhere(sWhereString, "([OT_HoraCarga] = @AV236Otabiertaswwds_96_tfot_horacarga_sel)");
         }
         else
         {
            GXv_int2[129] = 1;
         }
         // Sort choice: AV29OrderedBy picks one of 26 columns, 1 for OTNumero through 26 for
         // OT_HoraCarga, and AV30OrderedDsc adds DESC. Each value has two branches, so exactly one
         // branch runs for 1 to 26 and none for any other value. Example: 5 with descending true
         // gives an ORDER BY on OTFechaEnvio DESC.
         if ( ( AV29OrderedBy == 1 ) && ! AV30OrderedDsc )
         {
            // The ascending form leaves out ASC because that is the SQL default.
            sOrderString += " ORDER BY [OTNumero]";
         }
         else if ( ( AV29OrderedBy == 1 ) && ( AV30OrderedDsc ) )
         {
            // Same column as value 1, reversed.
            sOrderString += " ORDER BY [OTNumero] DESC";
         }
         else if ( ( AV29OrderedBy == 2 ) && ! AV30OrderedDsc )
         {
            // Value 2 sorts on VELRANEXGrupoID, the last column in the SELECT list, not the
            // second.
            sOrderString += " ORDER BY [VELRANEXGrupoID]";
         }
         else if ( ( AV29OrderedBy == 2 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VELRANEXGrupoID] DESC";
         }
         else if ( ( AV29OrderedBy == 3 ) && ! AV30OrderedDsc )
         {
            // Value 3 sorts OTHDL as an integer, so 9 comes before 10.
            sOrderString += " ORDER BY [OTHDL]";
         }
         else if ( ( AV29OrderedBy == 3 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTHDL] DESC";
         }
         else if ( ( AV29OrderedBy == 4 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OTAgente]";
         }
         else if ( ( AV29OrderedBy == 4 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTAgente] DESC";
         }
         else if ( ( AV29OrderedBy == 5 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OTFechaEnvio]";
         }
         else if ( ( AV29OrderedBy == 5 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTFechaEnvio] DESC";
         }
         else if ( ( AV29OrderedBy == 6 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OTFechaIngreso]";
         }
         else if ( ( AV29OrderedBy == 6 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTFechaIngreso] DESC";
         }
         else if ( ( AV29OrderedBy == 7 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OTNombreTaller]";
         }
         else if ( ( AV29OrderedBy == 7 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTNombreTaller] DESC";
         }
         else if ( ( AV29OrderedBy == 8 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OTMarca]";
         }
         else if ( ( AV29OrderedBy == 8 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTMarca] DESC";
         }
         else if ( ( AV29OrderedBy == 9 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OTVIN]";
         }
         else if ( ( AV29OrderedBy == 9 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTVIN] DESC";
         }
         else if ( ( AV29OrderedBy == 10 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OTPatente]";
         }
         else if ( ( AV29OrderedBy == 10 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTPatente] DESC";
         }
         else if ( ( AV29OrderedBy == 11 ) && ! AV30OrderedDsc )
         {
            // Value 11 sorts OTKilometraje numerically, because the column is read as a long in
            // getResults rather than as text.
            sOrderString += " ORDER BY [OTKilometraje]";
         }
         else if ( ( AV29OrderedBy == 11 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTKilometraje] DESC";
         }
         else if ( ( AV29OrderedBy == 12 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OTTipo]";
         }
         else if ( ( AV29OrderedBy == 12 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTTipo] DESC";
         }
         else if ( ( AV29OrderedBy == 13 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OTRutCliente]";
         }
         else if ( ( AV29OrderedBy == 13 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTRutCliente] DESC";
         }
         else if ( ( AV29OrderedBy == 14 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OTNombreCliente]";
         }
         else if ( ( AV29OrderedBy == 14 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTNombreCliente] DESC";
         }
         else if ( ( AV29OrderedBy == 15 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OTNombreAsesor]";
         }
         else if ( ( AV29OrderedBy == 15 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTNombreAsesor] DESC";
         }
         else if ( ( AV29OrderedBy == 16 ) && ! AV30OrderedDsc )
         {
            // Value 16 sorts on the OT_TGT_AaK date column.
            sOrderString += " ORDER BY [OT_TGT_AaK]";
         }
         else if ( ( AV29OrderedBy == 16 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OT_TGT_AaK] DESC";
         }
         else if ( ( AV29OrderedBy == 17 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OT_TGT_Motor]";
         }
         else if ( ( AV29OrderedBy == 17 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OT_TGT_Motor] DESC";
         }
         else if ( ( AV29OrderedBy == 18 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OT_TGT_Modelo]";
         }
         else if ( ( AV29OrderedBy == 18 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OT_TGT_Modelo] DESC";
         }
         else if ( ( AV29OrderedBy == 19 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OT_TGT_CodigoModelo]";
         }
         else if ( ( AV29OrderedBy == 19 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OT_TGT_CodigoModelo] DESC";
         }
         else if ( ( AV29OrderedBy == 20 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OT_TGT_Color]";
         }
         else if ( ( AV29OrderedBy == 20 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OT_TGT_Color] DESC";
         }
         else if ( ( AV29OrderedBy == 21 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OT_TGT_Comision]";
         }
         else if ( ( AV29OrderedBy == 21 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OT_TGT_Comision] DESC";
         }
         else if ( ( AV29OrderedBy == 22 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OT_TGT_Grupo]";
         }
         else if ( ( AV29OrderedBy == 22 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OT_TGT_Grupo] DESC";
         }
         else if ( ( AV29OrderedBy == 23 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OT_TGT_Version]";
         }
         else if ( ( AV29OrderedBy == 23 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OT_TGT_Version] DESC";
         }
         else if ( ( AV29OrderedBy == 24 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OT_TGT_VFABFAB]";
         }
         else if ( ( AV29OrderedBy == 24 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OT_TGT_VFABFAB] DESC";
         }
         else if ( ( AV29OrderedBy == 25 ) && ! AV30OrderedDsc )
         {
            // Values 25 and 26 sort on OT_FechaCarga and on OT_HoraCarga separately. No branch
            // sorts on both columns together.
            sOrderString += " ORDER BY [OT_FechaCarga]";
         }
         else if ( ( AV29OrderedBy == 25 ) && ( AV30OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OT_FechaCarga] DESC";
         }
         else if ( ( AV29OrderedBy == 26 ) && ! AV30OrderedDsc )
         {
            sOrderString += " ORDER BY [OT_HoraCarga]";
         }
         else if ( ( AV29OrderedBy == 26 ) && ( AV30OrderedDsc ) )
         {
            // This is the final branch and there is no else, so any OrderedBy outside 1 to 26
            // leaves sOrderString empty.
            sOrderString += " ORDER BY [OT_HoraCarga] DESC";
         }
         // Result layout returned through getDynamicStatement: element 0 is the full SQL text and
         // element 1 is the flag array.
         GXv_Object3 = new Object[2] ;
         // The parts are joined in the fixed order SELECT, FROM, WHERE, ORDER BY. The FROM and
         // ORDER BY pieces carry their own leading space, so plain concatenation yields valid
         // spacing.
         GXv_Object3[0] = sSelectString+sFromString+sWhereString.ToString()+sOrderString ;
         // The flag array is returned as is, so its indices must keep matching prmP00DS2 entry by
         // entry.
         GXv_Object3[1] = GXv_int2 ;
         return GXv_Object3 ;
      }
      /// <summary>
      /// Dynamic-statement entry point. Given a cursor number and the caller's constraint values,
      /// it returns the statement text and parameter flags for that cursor. Only cursor 0 is built
      /// here.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // Each cast in the call below must match the runtime type of the boxed value. For
         // example, an int boxed where an operator short is expected throws InvalidCastException
         // before any SQL is built.
         switch ( cursor )
         {
               // Cursor 0 is the one ForEachCursor that getCursors returns.
               case 0 :
                     // dynConstraints follows the builder's argument order, not the ParDef order.
                     // For example, index 44 is the _sel value for VELRANEXGrupoID and index 45 is its
                     // pattern. Indices 96 to 121 are the row-column arguments and 122 to 123 are
                     // the sort settings.
                     return conditional_P00DS2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (DateTime)dynConstraints[12] , (DateTime)dynConstraints[13] , (bool)dynConstraints[14] , (string)dynConstraints[15] , (short)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] , (string)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (DateTime)dynConstraints[27] , (DateTime)dynConstraints[28] , (bool)dynConstraints[29] , (string)dynConstraints[30] , (short)dynConstraints[31] , (string)dynConstraints[32] , (string)dynConstraints[33] , (int)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (string)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] , (DateTime)dynConstraints[42] , (DateTime)dynConstraints[43] , (string)dynConstraints[44] , (string)dynConstraints[45] , (int)dynConstraints[46] , (int)dynConstraints[47] , (string)dynConstraints[48] , (string)dynConstraints[49] , (string)dynConstraints[50] , (string)dynConstraints[51] , (DateTime)dynConstraints[52] , (DateTime)dynConstraints[53] , (DateTime)dynConstraints[54] , (DateTime)dynConstraints[55] , (string)dynConstraints[56] , (string)dynConstraints[57] , (string)dynConstraints[58] , (string)dynConstraints[59] , (string)dynConstraints[60] , (string)dynConstraints[61] , (string)dynConstraints[62] , (string)dynConstraints[63] , (long)dynConstraints[64] , (long)dynConstraints[65] , (string)dynConstraints[66] , (string)dynConstraints[67] , (string)dynConstraints[68] , (string)dynConstraints[69] , (string)dynConstraints[70] , (string)dynConstraints[71] , (string)dynConstraints[72] , (string)dynConstraints[73] , (DateTime)dynConstraints[74] , (DateTime)dynConstraints[75] , (string)dynConstraints[76] , (string)dynConstraints[77] , (string)dynConstraints[78] , (string)dynConstraints[79] , (string)dynConstraints[80] , (string)dynConstraints[81] , (string)dynConstraints[82] , (string)dynConstraints[83] , (string)dynConstraints[84] , (string)dynConstraints[85] , (string)dynConstraints[86] , (string)dynConstraints[87] , (string)dynConstraints[88] , (string)dynConstraints[89] , (string)dynConstraints[90] , (string)dynConstraints[91] , (DateTime)dynConstraints[92] , (DateTime)dynConstraints[93] , (string)dynConstraints[94] , (string)dynConstraints[95] , (string)dynConstraints[96] , (string)dynConstraints[97] , (int)dynConstraints[98] , (string)dynConstraints[99] , (string)dynConstraints[100] , (string)dynConstraints[101] , (string)dynConstraints[102] , (string)dynConstraints[103] , (string)dynConstraints[104] , (string)dynConstraints[105] , (DateTime)dynConstraints[106] , (DateTime)dynConstraints[107] , (DateTime)dynConstraints[108] , (string)dynConstraints[109] , (long)dynConstraints[110] , (string)dynConstraints[111] , (DateTime)dynConstraints[112] , (string)dynConstraints[113] , (string)dynConstraints[114] , (string)dynConstraints[115] , (string)dynConstraints[116] , (string)dynConstraints[117] , (string)dynConstraints[118] , (string)dynConstraints[119] , (string)dynConstraints[120] , (string)dynConstraints[121] , (short)dynConstraints[122] , (bool)dynConstraints[123] );
         }
         // Any cursor number other than 0 is handed to the base class unchanged.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Lists this helper's cursors: a single ForEachCursor over def[0]. Position 0 in this array
      /// is the cursor 0 handled by getDynamicStatement and getResults.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // This call must come first. Until cursorDefinitions runs, def is null, and indexing
         // def[0] would throw NullReferenceException.
         cursorDefinitions();
         // Each call creates a new array and cursor object, while the CursorDef they wrap is the
         // shared static one.
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Builds the parameter and cursor definitions once. Later calls find def already set and
      /// return without doing anything.
      /// </summary>
      private void cursorDefinitions( )
      {
         // One-time setup guard. Once def is assigned it is never rebuilt, so the definitions stay
         // fixed for the life of the static field.
         if ( def == null )
         {
            Object[] prmP00DS2;
            // 130 ParDefs, in exactly the order of the flag slots set in conditional_P00DS2. A
            // name repeats when one value feeds several alternative conditions, for example @AV153
            // four times for OT_FECHACARGA operators 0 to 3, and each repeat is a separate
            // position. Types and sizes follow the columns: NChar or NVarChar with lengths, plus
            // Int32, Int64 and Date.
            prmP00DS2 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@lV143Otabiertaswwds_3_ccsgrupoid1",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV143Otabiertaswwds_3_ccsgrupoid1",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV144Otabiertaswwds_4_otagente1",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV144Otabiertaswwds_4_otagente1",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV145Otabiertaswwds_5_othdl1",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV145Otabiertaswwds_5_othdl1",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV145Otabiertaswwds_5_othdl1",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV146Otabiertaswwds_6_otnumero1",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV146Otabiertaswwds_6_otnumero1",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV147Otabiertaswwds_7_ottipo1",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV147Otabiertaswwds_7_ottipo1",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV148Otabiertaswwds_8_otmarca1",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV148Otabiertaswwds_8_otmarca1",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV149Otabiertaswwds_9_otvin1",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV149Otabiertaswwds_9_otvin1",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV150Otabiertaswwds_10_otpatente1",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@lV150Otabiertaswwds_10_otpatente1",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@lV151Otabiertaswwds_11_otrutcliente1",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV151Otabiertaswwds_11_otrutcliente1",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV152Otabiertaswwds_12_otnombrecliente1",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@lV152Otabiertaswwds_12_otnombrecliente1",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@AV153Otabiertaswwds_13_ot_fechacarga1",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV153Otabiertaswwds_13_ot_fechacarga1",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV153Otabiertaswwds_13_ot_fechacarga1",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV153Otabiertaswwds_13_ot_fechacarga1",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV154Otabiertaswwds_14_ot_fechacarga_to1",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV158Otabiertaswwds_18_ccsgrupoid2",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV158Otabiertaswwds_18_ccsgrupoid2",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV159Otabiertaswwds_19_otagente2",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV159Otabiertaswwds_19_otagente2",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV160Otabiertaswwds_20_othdl2",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV160Otabiertaswwds_20_othdl2",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV160Otabiertaswwds_20_othdl2",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV161Otabiertaswwds_21_otnumero2",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV161Otabiertaswwds_21_otnumero2",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV162Otabiertaswwds_22_ottipo2",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV162Otabiertaswwds_22_ottipo2",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV163Otabiertaswwds_23_otmarca2",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV163Otabiertaswwds_23_otmarca2",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV164Otabiertaswwds_24_otvin2",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV164Otabiertaswwds_24_otvin2",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV165Otabiertaswwds_25_otpatente2",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@lV165Otabiertaswwds_25_otpatente2",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@lV166Otabiertaswwds_26_otrutcliente2",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV166Otabiertaswwds_26_otrutcliente2",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV167Otabiertaswwds_27_otnombrecliente2",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@lV167Otabiertaswwds_27_otnombrecliente2",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@AV168Otabiertaswwds_28_ot_fechacarga2",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV168Otabiertaswwds_28_ot_fechacarga2",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV168Otabiertaswwds_28_ot_fechacarga2",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV168Otabiertaswwds_28_ot_fechacarga2",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV169Otabiertaswwds_29_ot_fechacarga_to2",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV173Otabiertaswwds_33_ccsgrupoid3",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV173Otabiertaswwds_33_ccsgrupoid3",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV174Otabiertaswwds_34_otagente3",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV174Otabiertaswwds_34_otagente3",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV175Otabiertaswwds_35_othdl3",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV175Otabiertaswwds_35_othdl3",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV175Otabiertaswwds_35_othdl3",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV176Otabiertaswwds_36_otnumero3",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV176Otabiertaswwds_36_otnumero3",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV177Otabiertaswwds_37_ottipo3",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV177Otabiertaswwds_37_ottipo3",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV178Otabiertaswwds_38_otmarca3",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV178Otabiertaswwds_38_otmarca3",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV179Otabiertaswwds_39_otvin3",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV179Otabiertaswwds_39_otvin3",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV180Otabiertaswwds_40_otpatente3",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@lV180Otabiertaswwds_40_otpatente3",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@lV181Otabiertaswwds_41_otrutcliente3",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV181Otabiertaswwds_41_otrutcliente3",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV182Otabiertaswwds_42_otnombrecliente3",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@lV182Otabiertaswwds_42_otnombrecliente3",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@AV183Otabiertaswwds_43_ot_fechacarga3",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV183Otabiertaswwds_43_ot_fechacarga3",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV183Otabiertaswwds_43_ot_fechacarga3",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV183Otabiertaswwds_43_ot_fechacarga3",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV184Otabiertaswwds_44_ot_fechacarga_to3",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV185Otabiertaswwds_45_tfccsgrupoid",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@AV186Otabiertaswwds_46_tfccsgrupoid_sel",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@AV187Otabiertaswwds_47_tfothdl",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV188Otabiertaswwds_48_tfothdl_to",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV189Otabiertaswwds_49_tfotagente",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV190Otabiertaswwds_50_tfotagente_sel",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV191Otabiertaswwds_51_tfotnumero",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@AV192Otabiertaswwds_52_tfotnumero_sel",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@AV193Otabiertaswwds_53_tfotfechaenvio",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV194Otabiertaswwds_54_tfotfechaenvio_to",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV195Otabiertaswwds_55_tfotfechaingreso",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV196Otabiertaswwds_56_tfotfechaingreso_to",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV197Otabiertaswwds_57_tfotnombretaller",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@AV198Otabiertaswwds_58_tfotnombretaller_sel",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@lV199Otabiertaswwds_59_tfotmarca",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@AV200Otabiertaswwds_60_tfotmarca_sel",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV201Otabiertaswwds_61_tfotvin",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@AV202Otabiertaswwds_62_tfotvin_sel",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV203Otabiertaswwds_63_tfotpatente",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@AV204Otabiertaswwds_64_tfotpatente_sel",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@AV205Otabiertaswwds_65_tfotkilometraje",GXType.Int64,10,0) ,
            new GeneXus.Data.NTier.ParDef("@AV206Otabiertaswwds_66_tfotkilometraje_to",GXType.Int64,10,0) ,
            new GeneXus.Data.NTier.ParDef("@lV207Otabiertaswwds_67_tfottipo",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@AV208Otabiertaswwds_68_tfottipo_sel",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV209Otabiertaswwds_69_tfotrutcliente",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@AV210Otabiertaswwds_70_tfotrutcliente_sel",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV211Otabiertaswwds_71_tfotnombrecliente",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@AV212Otabiertaswwds_72_tfotnombrecliente_sel",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@lV213Otabiertaswwds_73_tfotnombreasesor",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@AV214Otabiertaswwds_74_tfotnombreasesor_sel",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@AV215Otabiertaswwds_75_tfot_tgt_aak",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV216Otabiertaswwds_76_tfot_tgt_aak_to",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV217Otabiertaswwds_77_tfot_tgt_motor",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@AV218Otabiertaswwds_78_tfot_tgt_motor_sel",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@lV219Otabiertaswwds_79_tfot_tgt_modelo",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@AV220Otabiertaswwds_80_tfot_tgt_modelo_sel",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@lV221Otabiertaswwds_81_tfot_tgt_codigomodelo",GXType.NChar,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV222Otabiertaswwds_82_tfot_tgt_codigomodelo_sel",GXType.NChar,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV223Otabiertaswwds_83_tfot_tgt_color",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@AV224Otabiertaswwds_84_tfot_tgt_color_sel",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@lV225Otabiertaswwds_85_tfot_tgt_comision",GXType.NChar,10,0) ,
            new GeneXus.Data.NTier.ParDef("@AV226Otabiertaswwds_86_tfot_tgt_comision_sel",GXType.NChar,10,0) ,
            new GeneXus.Data.NTier.ParDef("@lV227Otabiertaswwds_87_tfot_tgt_grupo",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@AV228Otabiertaswwds_88_tfot_tgt_grupo_sel",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV229Otabiertaswwds_89_tfot_tgt_version",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@AV230Otabiertaswwds_90_tfot_tgt_version_sel",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@lV231Otabiertaswwds_91_tfot_tgt_vfabfab",GXType.NChar,2,0) ,
            new GeneXus.Data.NTier.ParDef("@AV232Otabiertaswwds_92_tfot_tgt_vfabfab_sel",GXType.NChar,2,0) ,
            new GeneXus.Data.NTier.ParDef("@AV233Otabiertaswwds_93_tfot_fechacarga",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV234Otabiertaswwds_94_tfot_fechacarga_to",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV235Otabiertaswwds_95_tfot_horacarga",GXType.NChar,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV236Otabiertaswwds_96_tfot_horacarga_sel",GXType.NChar,8,0)
            };
            // The single cursor definition, named P00DS2. It takes prmP00DS2 as its parameter list
            // and also receives this helper. Its error mask combines GX_NOMASK and
            // GX_MASKLOOPLOCK, and its cache frequency is OFF.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00DS2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DS2, 100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies one fetched row into buf. Values and null flags alternate in pairs, in SELECT
      /// order. The exceptions are OTNumero, OTHDL and OTAgente (columns 23 to 25), which have no
      /// null flag. That is why buf[44], buf[45] and buf[46] are consecutive values and
      /// VELRANEXGrupoID's pair sits at 47 and 48. Changing the SELECT list or the nullability of these
      /// columns shifts every later buf index.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 is handled; for any other cursor number buf is left untouched.
         switch ( cursor )
         {
               // Each buf entry is a one-element array supplied by the caller, and writing element
               // 0 passes the value back. Each array's element type must match its cast, or the
               // write throws. Fixed-length columns are read with getString using the length
               // declared in the ParDefs, such as 8 for OT_HoraCarga and 2 for OT_TGT_VFABFAB.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 8);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((string[]) buf[2])[0] = rslt.getString(2, 2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((string[]) buf[4])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[5])[0] = rslt.wasNull(3);
                     ((string[]) buf[6])[0] = rslt.getString(4, 20);
                     ((bool[]) buf[7])[0] = rslt.wasNull(4);
                     ((string[]) buf[8])[0] = rslt.getString(5, 10);
                     ((bool[]) buf[9])[0] = rslt.wasNull(5);
                     ((string[]) buf[10])[0] = rslt.getVarchar(6);
                     ((bool[]) buf[11])[0] = rslt.wasNull(6);
                     ((string[]) buf[12])[0] = rslt.getString(7, 8);
                     ((bool[]) buf[13])[0] = rslt.wasNull(7);
                     ((string[]) buf[14])[0] = rslt.getString(8, 100);
                     ((bool[]) buf[15])[0] = rslt.wasNull(8);
                     ((string[]) buf[16])[0] = rslt.getVarchar(9);
                     ((bool[]) buf[17])[0] = rslt.wasNull(9);
                     ((DateTime[]) buf[18])[0] = rslt.getGXDate(10);
                     ((bool[]) buf[19])[0] = rslt.wasNull(10);
                     ((string[]) buf[20])[0] = rslt.getVarchar(11);
                     ((bool[]) buf[21])[0] = rslt.wasNull(11);
                     ((long[]) buf[22])[0] = rslt.getLong(12);
                     ((bool[]) buf[23])[0] = rslt.wasNull(12);
                     ((string[]) buf[24])[0] = rslt.getVarchar(13);
                     ((bool[]) buf[25])[0] = rslt.wasNull(13);
                     ((DateTime[]) buf[26])[0] = rslt.getGXDate(14);
                     ((bool[]) buf[27])[0] = rslt.wasNull(14);
                     ((DateTime[]) buf[28])[0] = rslt.getGXDate(15);
                     ((bool[]) buf[29])[0] = rslt.wasNull(15);
                     ((DateTime[]) buf[30])[0] = rslt.getGXDate(16);
                     ((bool[]) buf[31])[0] = rslt.wasNull(16);
                     ((string[]) buf[32])[0] = rslt.getString(17, 100);
                     ((bool[]) buf[33])[0] = rslt.wasNull(17);
                     ((string[]) buf[34])[0] = rslt.getString(18, 12);
                     ((bool[]) buf[35])[0] = rslt.wasNull(18);
                     ((string[]) buf[36])[0] = rslt.getVarchar(19);
                     ((bool[]) buf[37])[0] = rslt.wasNull(19);
                     ((string[]) buf[38])[0] = rslt.getString(20, 17);
                     ((bool[]) buf[39])[0] = rslt.wasNull(20);
                     ((string[]) buf[40])[0] = rslt.getString(21, 20);
                     ((bool[]) buf[41])[0] = rslt.wasNull(21);
                     ((string[]) buf[42])[0] = rslt.getString(22, 30);
                     ((bool[]) buf[43])[0] = rslt.wasNull(22);
                     ((string[]) buf[44])[0] = rslt.getString(23, 20);
                     ((int[]) buf[45])[0] = rslt.getInt(24);
                     ((string[]) buf[46])[0] = rslt.getString(25, 6);
                     ((string[]) buf[47])[0] = rslt.getString(26, 20);
                     ((bool[]) buf[48])[0] = rslt.wasNull(26);
                     // Each call overwrites whatever the previous call wrote into the same buf
                     // arrays, so a caller that needs earlier rows must copy them out first.
                     return;
         }
      }

   }

}
