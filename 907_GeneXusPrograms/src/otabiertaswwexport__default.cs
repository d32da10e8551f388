/*
 * Builds the SQL query for one cursor that reads rows of the OTAbiertas table with the caller's
 * filters and sort order, then maps each result row back into typed buffers. getDynamicStatement
 * unpacks a boxed constraint array and passes it to conditional_P00DR2. That method adds one
 * condition per active filter and returns the finished text together with a 130-slot flag array.
 * cursorDefinitions fills the shared static def, once, with the parameter list those flags line up
 * with, and getCursors exposes it as a single for-each cursor. getResults then reads the 26
 * selected columns by ordinal for cursor 0.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Text;

namespace GeneXus.Programs {
   /// <summary>
   /// Serves cursor 0 only. getDynamicStatement hands any other cursor number to the base class,
   /// and getResults has no case for one, so buf stays untouched. The class keeps no per-instance
   /// fields; its one piece of state is the static def array.
   /// </summary>
   public class otabiertaswwexport__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      /// <summary>
      /// Static, so all instances and calls share one cursor definition array. The shown code
      /// assigns it only while it is null, inside cursorDefinitions, which getCursors calls before
      /// reading def[0]. Reading def before that first call would find null.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      /// <summary>
      /// Builds the command text and parameter flags for cursor 0 from one set of filter values. It
      /// starts from a fixed column list, then walks the three dynamic filter rows and the
      /// per-column filters in a fixed order. For each possible condition it either appends the SQL
      /// fragment through AddWhere or sets to 1 the flag slot of the parameter that fragment would
      /// have used. An ORDER BY picked by AV17OrderedBy and AV18OrderedDsc comes last, and nothing
      /// is kept between calls.
      /// </summary>
      protected Object[] conditional_P00DR2(GeneXus.Application.IGxContext context, string AV143Otabiertaswwds_1_dynamicfiltersselector1, short AV144Otabiertaswwds_2_dynamicfiltersoperator1, string AV145Otabiertaswwds_3_ccsgrupoid1, string AV146Otabiertaswwds_4_otagente1, int AV147Otabiertaswwds_5_othdl1, string AV148Otabiertaswwds_6_otnumero1, string AV149Otabiertaswwds_7_ottipo1, string AV150Otabiertaswwds_8_otmarca1, string AV151Otabiertaswwds_9_otvin1, string AV152Otabiertaswwds_10_otpatente1, string AV153Otabiertaswwds_11_otrutcliente1, string AV154Otabiertaswwds_12_otnombrecliente1, DateTime AV155Otabiertaswwds_13_ot_fechacarga1, DateTime AV156Otabiertaswwds_14_ot_fechacarga_to1, bool AV157Otabiertaswwds_15_dynamicfiltersenabled2, string AV158Otabiertaswwds_16_dynamicfiltersselector2, short AV159Otabiertaswwds_17_dynamicfiltersoperator2, string AV160Otabiertaswwds_18_ccsgrupoid2, string AV161Otabiertaswwds_19_otagente2, int AV162Otabiertaswwds_20_othdl2, string AV163Otabiertaswwds_21_otnumero2, string AV164Otabiertaswwds_22_ottipo2, string AV165Otabiertaswwds_23_otmarca2, string AV166Otabiertaswwds_24_otvin2, string AV167Otabiertaswwds_25_otpatente2, string AV168Otabiertaswwds_26_otrutcliente2, string AV169Otabiertaswwds_27_otnombrecliente2, DateTime AV170Otabiertaswwds_28_ot_fechacarga2, DateTime AV171Otabiertaswwds_29_ot_fechacarga_to2, bool AV172Otabiertaswwds_30_dynamicfiltersenabled3, string AV173Otabiertaswwds_31_dynamicfiltersselector3, short AV174Otabiertaswwds_32_dynamicfiltersoperator3, string AV175Otabiertaswwds_33_ccsgrupoid3, string AV176Otabiertaswwds_34_otagente3, int AV177Otabiertaswwds_35_othdl3, string AV178Otabiertaswwds_36_otnumero3, string AV179Otabiertaswwds_37_ottipo3, string AV180Otabiertaswwds_38_otmarca3, string AV181Otabiertaswwds_39_otvin3, string AV182Otabiertaswwds_40_otpatente3, string AV183Otabiertaswwds_41_otrutcliente3, string AV184Otabiertaswwds_42_otnombrecliente3, DateTime AV185Otabiertaswwds_43_ot_fechacarga3, DateTime AV186Otabiertaswwds_44_ot_fechacarga_to3, string AV188Otabiertaswwds_46_tfccsgrupoid_sel, string AV187Otabiertaswwds_45_tfccsgrupoid, int AV189Otabiertaswwds_47_tfothdl, int AV190Otabiertaswwds_48_tfothdl_to, string AV192Otabiertaswwds_50_tfotagente_sel, string AV191Otabiertaswwds_49_tfotagente, string AV194Otabiertaswwds_52_tfotnumero_sel, string AV193Otabiertaswwds_51_tfotnumero, DateTime AV195Otabiertaswwds_53_tfotfechaenvio, DateTime AV196Otabiertaswwds_54_tfotfechaenvio_to, DateTime AV197Otabiertaswwds_55_tfotfechaingreso, DateTime AV198Otabiertaswwds_56_tfotfechaingreso_to, string AV200Otabiertaswwds_58_tfotnombretaller_sel, string AV199Otabiertaswwds_57_tfotnombretaller, string AV202Otabiertaswwds_60_tfotmarca_sel, string AV201Otabiertaswwds_59_tfotmarca, string AV204Otabiertaswwds_62_tfotvin_sel, string AV203Otabiertaswwds_61_tfotvin, string AV206Otabiertaswwds_64_tfotpatente_sel, string AV205Otabiertaswwds_63_tfotpatente, long AV207Otabiertaswwds_65_tfotkilometraje, long AV208Otabiertaswwds_66_tfotkilometraje_to, string AV210Otabiertaswwds_68_tfottipo_sel, string AV209Otabiertaswwds_67_tfottipo, string AV212Otabiertaswwds_70_tfotrutcliente_sel, string AV211Otabiertaswwds_69_tfotrutcliente, string AV214Otabiertaswwds_72_tfotnombrecliente_sel, string AV213Otabiertaswwds_71_tfotnombrecliente, string AV216Otabiertaswwds_74_tfotnombreasesor_sel, string AV215Otabiertaswwds_73_tfotnombreasesor, DateTime AV217Otabiertaswwds_75_tfot_tgt_aak, DateTime AV218Otabiertaswwds_76_tfot_tgt_aak_to, string AV220Otabiertaswwds_78_tfot_tgt_motor_sel, string AV219Otabiertaswwds_77_tfot_tgt_motor, string AV222Otabiertaswwds_80_tfot_tgt_modelo_sel, string AV221Otabiertaswwds_79_tfot_tgt_modelo, string AV224Otabiertaswwds_82_tfot_tgt_codigomodelo_sel, string AV223Otabiertaswwds_81_tfot_tgt_codigomodelo, string AV226Otabiertaswwds_84_tfot_tgt_color_sel, string AV225Otabiertaswwds_83_tfot_tgt_color, string AV228Otabiertaswwds_86_tfot_tgt_comision_sel, string AV227Otabiertaswwds_85_tfot_tgt_comision, string AV230Otabiertaswwds_88_tfot_tgt_grupo_sel, string AV229Otabiertaswwds_87_tfot_tgt_grupo, string AV232Otabiertaswwds_90_tfot_tgt_version_sel, string AV231Otabiertaswwds_89_tfot_tgt_version, string AV234Otabiertaswwds_92_tfot_tgt_vfabfab_sel, string AV233Otabiertaswwds_91_tfot_tgt_vfabfab, DateTime AV235Otabiertaswwds_93_tfot_fechacarga, DateTime AV236Otabiertaswwds_94_tfot_fechacarga_to, string AV238Otabiertaswwds_96_tfot_horacarga_sel, string AV237Otabiertaswwds_95_tfot_horacarga, string A2VELRANEXGrupoID, string A1381OTAgente, int A1380OTHDL, string A1382OTNumero, string A1390OTTipo, string A1386OTMarca, string A1387OTVIN, string A1388OTPatente, string A1391OTRutCliente, string A1404OTNombreCliente, DateTime A1402OT_FechaCarga, DateTime A1383OTFechaEnvio, DateTime A1384OTFechaIngreso, string A1385OTNombreTaller, long A1389OTKilometraje, string A1392OTNombreAsesor, DateTime A1393OT_TGT_AaK, string A1394OT_TGT_Motor, string A1395OT_TGT_Modelo, string A1396OT_TGT_CodigoModelo, string A1397OT_TGT_Color, string A1398OT_TGT_Comision, string A1399OT_TGT_Grupo, string A1400OT_TGT_Version, string A1401OT_TGT_VFABFAB, string A1403OT_HoraCarga, short AV17OrderedBy, bool AV18OrderedDsc )
      {
         // Collects the fragments of active filters. When no filter applies it stays empty,
         // appending it changes nothing, and the query reads every row of OTAbiertas.
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int1 ;
         // One short per ParDef entry in prmP00DR2, in the same order: slots 0–25 for dynamic row
         // one, 26–51 for row two, 52–77 for row three and 78–129 for the column filters. A slot
         // left at 0 means its condition was appended and its placeholder is in the text; 1 means
         // it was not. Example: row one set to OTAGENTE with operator 0 and value 'A' leaves slot
         // 2 at 0 and sets slots 0, 1, 3 and every other row-one slot to 1.
         GXv_int1 = new short [130];
         Object[] GXv_Object2 ;
         // Return value with two entries: index 0 holds the command text and index 1 the flag
         // array.
         GXv_Object2 = new Object [2];
         // The column order here is the order getResults reads by 1-based ordinal. For example,
         // [OT_HoraCarga] is column 1 and [VELRANEXGrupoID] is column 26. Reordering this list without
         // reordering getResults puts values in the wrong buffers or type slots.
         scmdbuf = "SELECT [OT_HoraCarga], [OT_TGT_VFABFAB], [OT_TGT_Version], [OT_TGT_Grupo], [OT_TGT_Comision], [OT_TGT_Color], [OT_TGT_CodigoModelo], [OT_TGT_Modelo], [OT_TGT_Motor], [OT_TGT_AaK], [OTNombreAsesor], [OTKilometraje], [OTNombreTaller], [OTFechaIngreso], [OTFechaEnvio], [OT_FechaCarga], [OTNombreCliente], [OTRutCliente], [OTPatente], [OTVIN], [OTMarca], [OTTipo], [OTNumero], [OTHDL], [OTAgente], [VELRANEXGrupoID] FROM [OTAbiertas]";
         // Row one has no enabled flag, so it is evaluated on every call; rows two and three are
         // not. Each test needs three things: the selector equal to a fixed word, the operator
         // equal to the variant's number, and a value that is not empty once trailing spaces are
         // trimmed. A value of only spaces therefore adds nothing. A selector that equals none of
         // the words adds no condition and sets every row-one slot to 1.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Otabiertaswwds_3_ccsgrupoid1)) )
         {
            // Operator 0 matches the column with LIKE, using the parameter as the whole pattern;
            // the SQL adds no wildcard of its own. Rows whose VELRANEXGrupoID is NULL do not
            // satisfy a LIKE, so they drop out whenever this condition is present.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV145Otabiertaswwds_3_ccsgrupoid1)");
         }
         else
         {
            // This else branch records that the parameter at the same position in prmP00DR2, here
            // the first @lV145 entry, is not referenced. All filters below use this if/else
            // pairing except the three zero-or-NULL OTHDL tests. Changing a filter means editing
            // its flag index, the array size of 130 and the ParDef list together; otherwise later
            // slots describe the wrong parameters.
            GXv_int1[0] = 1;
         }
         // Operator 1 puts a '%' wildcard in front of the parameter inside the SQL, so any text
         // may precede what the parameter matches. Operators 0 and 1 share the value AV145 but
         // occupy separate slots, 0 and 1, and separate ParDef entries. Since the operator holds
         // one value, at most one of the pair is added.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Otabiertaswwds_3_ccsgrupoid1)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV145Otabiertaswwds_3_ccsgrupoid1)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // OTAgente follows the same two-operator pattern as VELRANEXGrupoID. Its parameters are
         // declared NChar of length 6, and the column is read back with getString(25, 6).
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTAGENTE") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Otabiertaswwds_4_otagente1)) )
         {
            // Placeholders named @lV… appear only in LIKE tests, and those named @AV… appear in
            // comparisons and equality tests. The name, prefix included, is spelled identically in
            // the text and in prmP00DR2.
            AddWhere(sWhereString, "([OTAgente] like @lV146Otabiertaswwds_4_otagente1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTAGENTE") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Otabiertaswwds_4_otagente1)) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV146Otabiertaswwds_4_otagente1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Numeric selector: operator 0 is <, 1 is = and 2 is >, all against the same parameter
         // AV147 in slots 4, 5 and 6. A value of 0 counts as unset, so none of these three can
         // test for OTHDL = 0. Example: operator 2 with value 500 yields [OTHDL] > @AV147…, slot 6
         // stays 0 and slots 4 and 5 are set to 1.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 0 && ! (0==AV147Otabiertaswwds_5_othdl1) )
         {
            // Rows whose OTHDL is NULL fail <, = and > in SQL, so only the operator 3 test below
            // can return them.
            AddWhere(sWhereString, "([OTHDL] < @AV147Otabiertaswwds_5_othdl1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 1 && ! (0==AV147Otabiertaswwds_5_othdl1) )
         {
            AddWhere(sWhereString, "([OTHDL] = @AV147Otabiertaswwds_5_othdl1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 2 && ! (0==AV147Otabiertaswwds_5_othdl1) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV147Otabiertaswwds_5_othdl1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // Operator 3 adds a fixed test for OTHDL equal to 0 or NULL. It binds no parameter, so it
         // has no ParDef entry, no flag slot and no else branch, and the next slot is 7. Like the
         // other three variants, it applies only when AV147 is non-zero.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 3 && ! (0==AV147Otabiertaswwds_5_othdl1) )
         {
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         // The remaining text selectors of row one repeat the LIKE pair, each with its own column,
         // parameter and slots. Declared sizes in prmP00DR2 are OTNumero 20, OTTipo 30, OTMarca
         // 20, OTVIN 17, OTRutCliente 12 and OTNombreCliente 100, all NChar. OTPatente is the one
         // NVarChar, with length 15.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTNUMERO") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Otabiertaswwds_6_otnumero1)) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV148Otabiertaswwds_6_otnumero1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTNUMERO") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Otabiertaswwds_6_otnumero1)) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV148Otabiertaswwds_6_otnumero1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // OTTipo uses slots 9 and 10. The value is read back from column 22 with getString(22,
         // 30), the same length its parameters declare.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTTIPO") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Otabiertaswwds_7_ottipo1)) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV149Otabiertaswwds_7_ottipo1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTTIPO") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Otabiertaswwds_7_ottipo1)) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV149Otabiertaswwds_7_ottipo1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // OTMarca uses slots 11 and 12. The same column also has a column filter pair further
         // down, in slots 92 and 93, and both can add conditions in one call.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTMARCA") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Otabiertaswwds_8_otmarca1)) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV150Otabiertaswwds_8_otmarca1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTMARCA") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Otabiertaswwds_8_otmarca1)) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV150Otabiertaswwds_8_otmarca1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         // OTVIN uses slots 13 and 14, with 17-character parameters that match getString(20, 17)
         // in getResults.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTVIN") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Otabiertaswwds_9_otvin1)) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV151Otabiertaswwds_9_otvin1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTVIN") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Otabiertaswwds_9_otvin1)) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV151Otabiertaswwds_9_otvin1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         // OTPatente uses slots 15 and 16. getResults reads it with getVarchar rather than a
         // fixed-length getString, consistent with its NVarChar parameter.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTPATENTE") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Otabiertaswwds_10_otpatente1)) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV152Otabiertaswwds_10_otpatente1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTPATENTE") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Otabiertaswwds_10_otpatente1)) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV152Otabiertaswwds_10_otpatente1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // OTRutCliente uses slots 17 and 18, with 12-character parameters matching getString(18,
         // 12) in getResults.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTRUTCLIENTE") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Otabiertaswwds_11_otrutcliente1)) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV153Otabiertaswwds_11_otrutcliente1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTRUTCLIENTE") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Otabiertaswwds_11_otrutcliente1)) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV153Otabiertaswwds_11_otrutcliente1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         // OTNombreCliente uses slots 19 and 20. At 100 characters it is the widest of the row-one
         // text filters.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTNOMBRECLIENTE") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Otabiertaswwds_12_otnombrecliente1)) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV154Otabiertaswwds_12_otnombrecliente1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OTNOMBRECLIENTE") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Otabiertaswwds_12_otnombrecliente1)) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV154Otabiertaswwds_12_otnombrecliente1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         // Date selector on OT_FechaCarga: operators 0, 1 and 2 give <, = and > against AV155 in
         // slots 21, 22 and 23. DateTime.MinValue is treated as an empty date and adds nothing.
         // Parameters are declared as GXType.Date, and rows whose OT_FechaCarga is NULL fail every
         // one of these comparisons.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 0 && ! (DateTime.MinValue==AV155Otabiertaswwds_13_ot_fechacarga1) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV155Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 1 && ! (DateTime.MinValue==AV155Otabiertaswwds_13_ot_fechacarga1) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV155Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         // Operator 2 returns strictly later dates and excludes the given date itself. The range
         // start under operator 3 uses >= and so includes it.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 2 && ! (DateTime.MinValue==AV155Otabiertaswwds_13_ot_fechacarga1) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV155Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // Operator 3 is a range made of two inclusive tests, each checked on its own: the from
         // date AV155 gives >= and the to date AV156 gives <=. Example: a from date with the to
         // date left at MinValue yields only [OT_FechaCarga] >= @AV155…, slot 24 stays 0 and slot
         // 25 is set to 1. With both dates empty, nothing is added.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue==AV155Otabiertaswwds_13_ot_fechacarga1) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV155Otabiertaswwds_13_ot_fechacarga1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         // The to bound has its own parameter. That is why prmP00DR2 lists AV155 four times, once
         // for each of the three single comparisons and once for the range start, followed by
         // AV156 once.
         if ( StringUtil.StrCmp(AV143Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 && AV144Otabiertaswwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue==AV156Otabiertaswwds_14_ot_fechacarga_to1) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV156Otabiertaswwds_14_ot_fechacarga_to1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         // Row two mirrors row one with every slot shifted by 26 (slots 26–51). Each test also
         // requires AV157. When AV157 is false, every condition in the row is skipped and all 26
         // slots are set to 1, whatever the selector, operator and value hold.
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Otabiertaswwds_18_ccsgrupoid2)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV160Otabiertaswwds_18_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         // Row two's text tests, like row one's, take slots in pairs per column: VELRANEXGrupoID
         // 26–27 and OTAgente 28–29, then OTNumero 33–34 after the three OTHDL slots.
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Otabiertaswwds_18_ccsgrupoid2)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV160Otabiertaswwds_18_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTAGENTE") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Otabiertaswwds_19_otagente2)) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV161Otabiertaswwds_19_otagente2)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTAGENTE") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Otabiertaswwds_19_otagente2)) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV161Otabiertaswwds_19_otagente2)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         // Row two's OTHDL comparisons use AV162 in slots 30, 31 and 32. The zero-or-NULL test
         // after them again takes no slot, so OTNumero continues at 33.
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 0 && ! (0==AV162Otabiertaswwds_20_othdl2) )
         {
            AddWhere(sWhereString, "([OTHDL] < @AV162Otabiertaswwds_20_othdl2)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 1 && ! (0==AV162Otabiertaswwds_20_othdl2) )
         {
            AddWhere(sWhereString, "([OTHDL] = @AV162Otabiertaswwds_20_othdl2)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 2 && ! (0==AV162Otabiertaswwds_20_othdl2) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV162Otabiertaswwds_20_othdl2)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTHDL") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 3 && ! (0==AV162Otabiertaswwds_20_othdl2) )
         {
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTNUMERO") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Otabiertaswwds_21_otnumero2)) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV163Otabiertaswwds_21_otnumero2)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTNUMERO") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Otabiertaswwds_21_otnumero2)) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV163Otabiertaswwds_21_otnumero2)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTTIPO") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Otabiertaswwds_22_ottipo2)) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV164Otabiertaswwds_22_ottipo2)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTTIPO") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Otabiertaswwds_22_ottipo2)) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV164Otabiertaswwds_22_ottipo2)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTMARCA") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Otabiertaswwds_23_otmarca2)) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV165Otabiertaswwds_23_otmarca2)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTMARCA") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Otabiertaswwds_23_otmarca2)) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV165Otabiertaswwds_23_otmarca2)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTVIN") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Otabiertaswwds_24_otvin2)) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV166Otabiertaswwds_24_otvin2)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTVIN") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Otabiertaswwds_24_otvin2)) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV166Otabiertaswwds_24_otvin2)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTPATENTE") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Otabiertaswwds_25_otpatente2)) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV167Otabiertaswwds_25_otpatente2)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTPATENTE") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Otabiertaswwds_25_otpatente2)) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV167Otabiertaswwds_25_otpatente2)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTRUTCLIENTE") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Otabiertaswwds_26_otrutcliente2)) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV168Otabiertaswwds_26_otrutcliente2)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTRUTCLIENTE") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Otabiertaswwds_26_otrutcliente2)) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV168Otabiertaswwds_26_otrutcliente2)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTNOMBRECLIENTE") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Otabiertaswwds_27_otnombrecliente2)) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV169Otabiertaswwds_27_otnombrecliente2)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OTNOMBRECLIENTE") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Otabiertaswwds_27_otnombrecliente2)) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV169Otabiertaswwds_27_otnombrecliente2)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         // Row two's date tests use AV170 for operators 0–3 and AV171 as the range end, in slots
         // 47–51.
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 0 && ! (DateTime.MinValue==AV170Otabiertaswwds_28_ot_fechacarga2) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV170Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 1 && ! (DateTime.MinValue==AV170Otabiertaswwds_28_ot_fechacarga2) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV170Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 2 && ! (DateTime.MinValue==AV170Otabiertaswwds_28_ot_fechacarga2) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV170Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue==AV170Otabiertaswwds_28_ot_fechacarga2) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV170Otabiertaswwds_28_ot_fechacarga2)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         if ( AV157Otabiertaswwds_15_dynamicfiltersenabled2 && StringUtil.StrCmp(AV158Otabiertaswwds_16_dynamicfiltersselector2, "OT_FECHACARGA") == 0 && AV159Otabiertaswwds_17_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue==AV171Otabiertaswwds_29_ot_fechacarga_to2) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV171Otabiertaswwds_29_ot_fechacarga_to2)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         // Row three repeats the same layout once more, gated by AV172, with slots shifted by 52
         // (slots 52–77). All three rows may choose the same selector; each row then adds its own
         // condition with its own parameters.
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Otabiertaswwds_33_ccsgrupoid3)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV175Otabiertaswwds_33_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Otabiertaswwds_33_ccsgrupoid3)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV175Otabiertaswwds_33_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTAGENTE") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Otabiertaswwds_34_otagente3)) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV176Otabiertaswwds_34_otagente3)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTAGENTE") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Otabiertaswwds_34_otagente3)) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV176Otabiertaswwds_34_otagente3)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         // Row three's OTHDL comparisons use AV177 in slots 56–58. Its zero-or-NULL test takes no
         // slot, so OTNumero continues at 59.
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 0 && ! (0==AV177Otabiertaswwds_35_othdl3) )
         {
            AddWhere(sWhereString, "([OTHDL] < @AV177Otabiertaswwds_35_othdl3)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 1 && ! (0==AV177Otabiertaswwds_35_othdl3) )
         {
            AddWhere(sWhereString, "([OTHDL] = @AV177Otabiertaswwds_35_othdl3)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 2 && ! (0==AV177Otabiertaswwds_35_othdl3) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV177Otabiertaswwds_35_othdl3)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTHDL") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 3 && ! (0==AV177Otabiertaswwds_35_othdl3) )
         {
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTNUMERO") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Otabiertaswwds_36_otnumero3)) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV178Otabiertaswwds_36_otnumero3)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTNUMERO") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Otabiertaswwds_36_otnumero3)) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV178Otabiertaswwds_36_otnumero3)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTTIPO") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Otabiertaswwds_37_ottipo3)) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV179Otabiertaswwds_37_ottipo3)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTTIPO") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Otabiertaswwds_37_ottipo3)) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV179Otabiertaswwds_37_ottipo3)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTMARCA") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Otabiertaswwds_38_otmarca3)) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV180Otabiertaswwds_38_otmarca3)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTMARCA") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Otabiertaswwds_38_otmarca3)) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV180Otabiertaswwds_38_otmarca3)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTVIN") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Otabiertaswwds_39_otvin3)) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV181Otabiertaswwds_39_otvin3)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTVIN") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Otabiertaswwds_39_otvin3)) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV181Otabiertaswwds_39_otvin3)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTPATENTE") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Otabiertaswwds_40_otpatente3)) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV182Otabiertaswwds_40_otpatente3)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTPATENTE") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Otabiertaswwds_40_otpatente3)) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV182Otabiertaswwds_40_otpatente3)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTRUTCLIENTE") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Otabiertaswwds_41_otrutcliente3)) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV183Otabiertaswwds_41_otrutcliente3)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTRUTCLIENTE") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Otabiertaswwds_41_otrutcliente3)) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV183Otabiertaswwds_41_otrutcliente3)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTNOMBRECLIENTE") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Otabiertaswwds_42_otnombrecliente3)) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV184Otabiertaswwds_42_otnombrecliente3)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OTNOMBRECLIENTE") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Otabiertaswwds_42_otnombrecliente3)) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV184Otabiertaswwds_42_otnombrecliente3)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         // Row three's dates use AV185 for operators 0–3 and AV186 as the range end, in slots
         // 73–77, which end the dynamic rows.
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 0 && ! (DateTime.MinValue==AV185Otabiertaswwds_43_ot_fechacarga3) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV185Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 1 && ! (DateTime.MinValue==AV185Otabiertaswwds_43_ot_fechacarga3) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV185Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 2 && ! (DateTime.MinValue==AV185Otabiertaswwds_43_ot_fechacarga3) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV185Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue==AV185Otabiertaswwds_43_ot_fechacarga3) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV185Otabiertaswwds_43_ot_fechacarga3)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         if ( AV172Otabiertaswwds_30_dynamicfiltersenabled3 && StringUtil.StrCmp(AV173Otabiertaswwds_31_dynamicfiltersselector3, "OT_FECHACARGA") == 0 && AV174Otabiertaswwds_32_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue==AV186Otabiertaswwds_44_ot_fechacarga_to3) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV186Otabiertaswwds_44_ot_fechacarga_to3)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         // Column filters begin here, in slots 78–129, with no enabled flags. Each text column has
         // a pair: a LIKE test on the typed text and an equality test on the selected value. The
         // LIKE test is used only while the selection is blank once trimmed, so at most one of the
         // pair applies; with both blank, neither applies and both slots are set to 1. No '%' is
         // added in the SQL here, so the pattern is the parameter as bound.
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV188Otabiertaswwds_46_tfccsgrupoid_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Otabiertaswwds_45_tfccsgrupoid)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV187Otabiertaswwds_45_tfccsgrupoid)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         // A non-blank selection adds an equality test. For example, a "_sel" of "X" with a text
         // of "Y" yields only [VELRANEXGrupoID] = "X".
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV188Otabiertaswwds_46_tfccsgrupoid_sel))==0) )
         {
            // Equality takes the selected value as bound, with no pattern matching, so a character
            // such as '%' in it is compared literally.
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV188Otabiertaswwds_46_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         // Numeric range on OTHDL with inclusive bounds, each applied on its own and skipped at 0.
         // Example: from 10 with to 0 yields only [OTHDL] >= @AV189…, slot 80 stays 0 and slot 81
         // is set to 1. From 0 with to 0 leaves OTHDL unfiltered here.
         if ( ! (0==AV189Otabiertaswwds_47_tfothdl) )
         {
            AddWhere(sWhereString, "([OTHDL] >= @AV189Otabiertaswwds_47_tfothdl)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         // The upper bound is tested separately from the lower one, so a to value on its own still
         // applies.
         if ( ! (0==AV190Otabiertaswwds_48_tfothdl_to) )
         {
            AddWhere(sWhereString, "([OTHDL] <= @AV190Otabiertaswwds_48_tfothdl_to)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         // OTAgente pair, in slots 82 and 83. In prmP00DR2 the text parameter precedes the
         // selection, matching this order of tests. The argument list of this method puts the
         // selection first, so getDynamicStatement must follow the argument order, not the ParDef
         // order.
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV192Otabiertaswwds_50_tfotagente_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Otabiertaswwds_49_tfotagente)) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV191Otabiertaswwds_49_tfotagente)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV192Otabiertaswwds_50_tfotagente_sel))==0) )
         {
            AddWhere(sWhereString, "([OTAgente] = @AV192Otabiertaswwds_50_tfotagente_sel)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         // OTNumero pair, in slots 84 and 85, with both parameters declared as 20-character NChar.
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV194Otabiertaswwds_52_tfotnumero_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Otabiertaswwds_51_tfotnumero)) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV193Otabiertaswwds_51_tfotnumero)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV194Otabiertaswwds_52_tfotnumero_sel))==0) )
         {
            AddWhere(sWhereString, "([OTNumero] = @AV194Otabiertaswwds_52_tfotnumero_sel)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         // Date ranges on OTFechaEnvio (slots 86, 87) and OTFechaIngreso (slots 88, 89) work like
         // the numeric ranges, with DateTime.MinValue as unset and inclusive bounds. Rows with a
         // NULL date fail either bound.
         if ( ! (DateTime.MinValue==AV195Otabiertaswwds_53_tfotfechaenvio) )
         {
            AddWhere(sWhereString, "([OTFechaEnvio] >= @AV195Otabiertaswwds_53_tfotfechaenvio)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( ! (DateTime.MinValue==AV196Otabiertaswwds_54_tfotfechaenvio_to) )
         {
            AddWhere(sWhereString, "([OTFechaEnvio] <= @AV196Otabiertaswwds_54_tfotfechaenvio_to)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         if ( ! (DateTime.MinValue==AV197Otabiertaswwds_55_tfotfechaingreso) )
         {
            AddWhere(sWhereString, "([OTFechaIngreso] >= @AV197Otabiertaswwds_55_tfotfechaingreso)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         if ( ! (DateTime.MinValue==AV198Otabiertaswwds_56_tfotfechaingreso_to) )
         {
            AddWhere(sWhereString, "([OTFechaIngreso] <= @AV198Otabiertaswwds_56_tfotfechaingreso_to)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         // OTNombreTaller pair, in slots 90 and 91, declared NVarChar of length 60. getResults
         // reads the column with getVarchar(13).
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV200Otabiertaswwds_58_tfotnombretaller_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Otabiertaswwds_57_tfotnombretaller)) )
         {
            AddWhere(sWhereString, "([OTNombreTaller] like @lV199Otabiertaswwds_57_tfotnombretaller)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV200Otabiertaswwds_58_tfotnombretaller_sel))==0) )
         {
            AddWhere(sWhereString, "([OTNombreTaller] = @AV200Otabiertaswwds_58_tfotnombretaller_sel)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         // OTMarca pair, in slots 92 and 93. It can add conditions alongside any OTMARCA
         // dynamic-row condition on the same column.
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV202Otabiertaswwds_60_tfotmarca_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Otabiertaswwds_59_tfotmarca)) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV201Otabiertaswwds_59_tfotmarca)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV202Otabiertaswwds_60_tfotmarca_sel))==0) )
         {
            AddWhere(sWhereString, "([OTMarca] = @AV202Otabiertaswwds_60_tfotmarca_sel)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         // OTVIN pair, in slots 94 and 95, with 17-character parameters like the dynamic-row VIN
         // filters.
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV204Otabiertaswwds_62_tfotvin_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Otabiertaswwds_61_tfotvin)) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV203Otabiertaswwds_61_tfotvin)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV204Otabiertaswwds_62_tfotvin_sel))==0) )
         {
            AddWhere(sWhereString, "([OTVIN] = @AV204Otabiertaswwds_62_tfotvin_sel)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         // OTPatente pair, in slots 96 and 97, declared NVarChar of length 15 like the dynamic-row
         // patente parameters.
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV206Otabiertaswwds_64_tfotpatente_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Otabiertaswwds_63_tfotpatente)) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV205Otabiertaswwds_63_tfotpatente)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV206Otabiertaswwds_64_tfotpatente_sel))==0) )
         {
            AddWhere(sWhereString, "([OTPatente] = @AV206Otabiertaswwds_64_tfotpatente_sel)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         // OTKilometraje range, in slots 98 and 99. The values are long in C# but declared Decimal
         // with precision 10 and scale 0 in prmP00DR2, and getResults reads the column with
         // getLong. Because 0 means unset, an upper bound of 0 cannot be requested.
         if ( ! (0==AV207Otabiertaswwds_65_tfotkilometraje) )
         {
            AddWhere(sWhereString, "([OTKilometraje] >= @AV207Otabiertaswwds_65_tfotkilometraje)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         if ( ! (0==AV208Otabiertaswwds_66_tfotkilometraje_to) )
         {
            AddWhere(sWhereString, "([OTKilometraje] <= @AV208Otabiertaswwds_66_tfotkilometraje_to)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         // OTTipo pair, in slots 100 and 101, with 30-character NChar parameters.
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV210Otabiertaswwds_68_tfottipo_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Otabiertaswwds_67_tfottipo)) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV209Otabiertaswwds_67_tfottipo)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV210Otabiertaswwds_68_tfottipo_sel))==0) )
         {
            AddWhere(sWhereString, "([OTTipo] = @AV210Otabiertaswwds_68_tfottipo_sel)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         // OTRutCliente pair, in slots 102 and 103, with 12-character NChar parameters.
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV212Otabiertaswwds_70_tfotrutcliente_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Otabiertaswwds_69_tfotrutcliente)) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV211Otabiertaswwds_69_tfotrutcliente)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV212Otabiertaswwds_70_tfotrutcliente_sel))==0) )
         {
            AddWhere(sWhereString, "([OTRutCliente] = @AV212Otabiertaswwds_70_tfotrutcliente_sel)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         // OTNombreCliente pair, in slots 104 and 105, with 100-character NChar parameters.
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV214Otabiertaswwds_72_tfotnombrecliente_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Otabiertaswwds_71_tfotnombrecliente)) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV213Otabiertaswwds_71_tfotnombrecliente)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV214Otabiertaswwds_72_tfotnombrecliente_sel))==0) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] = @AV214Otabiertaswwds_72_tfotnombrecliente_sel)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         // OTNombreAsesor pair, in slots 106 and 107. This column has no dynamic-row selector, so
         // these are its only filters; getResults reads it with getVarchar(11).
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV216Otabiertaswwds_74_tfotnombreasesor_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Otabiertaswwds_73_tfotnombreasesor)) )
         {
            AddWhere(sWhereString, "([OTNombreAsesor] like @lV215Otabiertaswwds_73_tfotnombreasesor)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV216Otabiertaswwds_74_tfotnombreasesor_sel))==0) )
         {
            AddWhere(sWhereString, "([OTNombreAsesor] = @AV216Otabiertaswwds_74_tfotnombreasesor_sel)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         // OT_TGT_AaK date range, in slots 108 and 109, handled like the other date ranges.
         // getResults reads the column with getGXDate(10).
         if ( ! (DateTime.MinValue==AV217Otabiertaswwds_75_tfot_tgt_aak) )
         {
            AddWhere(sWhereString, "([OT_TGT_AaK] >= @AV217Otabiertaswwds_75_tfot_tgt_aak)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         if ( ! (DateTime.MinValue==AV218Otabiertaswwds_76_tfot_tgt_aak_to) )
         {
            AddWhere(sWhereString, "([OT_TGT_AaK] <= @AV218Otabiertaswwds_76_tfot_tgt_aak_to)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         // Each OT_TGT_ text column has one pair: Motor 110–111, Modelo 112–113, CodigoModelo
         // 114–115, Color 116–117, Comision 118–119, Grupo 120–121, Version 122–123 and VFABFAB
         // 124–125. Motor, Color and Version use NVarChar 60. Modelo uses NChar 100, CodigoModelo
         // NChar 8, Comision NChar 10, Grupo NChar 20 and VFABFAB NChar 2.
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV220Otabiertaswwds_78_tfot_tgt_motor_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Otabiertaswwds_77_tfot_tgt_motor)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Motor] like @lV219Otabiertaswwds_77_tfot_tgt_motor)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV220Otabiertaswwds_78_tfot_tgt_motor_sel))==0) )
         {
            AddWhere(sWhereString, "([OT_TGT_Motor] = @AV220Otabiertaswwds_78_tfot_tgt_motor_sel)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV222Otabiertaswwds_80_tfot_tgt_modelo_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Otabiertaswwds_79_tfot_tgt_modelo)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Modelo] like @lV221Otabiertaswwds_79_tfot_tgt_modelo)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV222Otabiertaswwds_80_tfot_tgt_modelo_sel))==0) )
         {
            AddWhere(sWhereString, "([OT_TGT_Modelo] = @AV222Otabiertaswwds_80_tfot_tgt_modelo_sel)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV224Otabiertaswwds_82_tfot_tgt_codigomodelo_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Otabiertaswwds_81_tfot_tgt_codigomodelo)) )
         {
            AddWhere(sWhereString, "([OT_TGT_CodigoModelo] like @lV223Otabiertaswwds_81_tfot_tgt_codigomodelo)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV224Otabiertaswwds_82_tfot_tgt_codigomodelo_sel))==0) )
         {
            AddWhere(sWhereString, "([OT_TGT_CodigoModelo] = @AV224Otabiertaswwds_82_tfot_tgt_codigomodelo_sel)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV226Otabiertaswwds_84_tfot_tgt_color_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Otabiertaswwds_83_tfot_tgt_color)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Color] like @lV225Otabiertaswwds_83_tfot_tgt_color)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV226Otabiertaswwds_84_tfot_tgt_color_sel))==0) )
         {
            AddWhere(sWhereString, "([OT_TGT_Color] = @AV226Otabiertaswwds_84_tfot_tgt_color_sel)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV228Otabiertaswwds_86_tfot_tgt_comision_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Otabiertaswwds_85_tfot_tgt_comision)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Comision] like @lV227Otabiertaswwds_85_tfot_tgt_comision)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV228Otabiertaswwds_86_tfot_tgt_comision_sel))==0) )
         {
            AddWhere(sWhereString, "([OT_TGT_Comision] = @AV228Otabiertaswwds_86_tfot_tgt_comision_sel)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV230Otabiertaswwds_88_tfot_tgt_grupo_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Otabiertaswwds_87_tfot_tgt_grupo)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Grupo] like @lV229Otabiertaswwds_87_tfot_tgt_grupo)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV230Otabiertaswwds_88_tfot_tgt_grupo_sel))==0) )
         {
            AddWhere(sWhereString, "([OT_TGT_Grupo] = @AV230Otabiertaswwds_88_tfot_tgt_grupo_sel)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV232Otabiertaswwds_90_tfot_tgt_version_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Otabiertaswwds_89_tfot_tgt_version)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Version] like @lV231Otabiertaswwds_89_tfot_tgt_version)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV232Otabiertaswwds_90_tfot_tgt_version_sel))==0) )
         {
            AddWhere(sWhereString, "([OT_TGT_Version] = @AV232Otabiertaswwds_90_tfot_tgt_version_sel)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         // VFABFAB is the narrowest column, with parameters declared at 2 characters; getResults
         // reads it with getString(2, 2).
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV234Otabiertaswwds_92_tfot_tgt_vfabfab_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Otabiertaswwds_91_tfot_tgt_vfabfab)) )
         {
            AddWhere(sWhereString, "([OT_TGT_VFABFAB] like @lV233Otabiertaswwds_91_tfot_tgt_vfabfab)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV234Otabiertaswwds_92_tfot_tgt_vfabfab_sel))==0) )
         {
            AddWhere(sWhereString, "([OT_TGT_VFABFAB] = @AV234Otabiertaswwds_92_tfot_tgt_vfabfab_sel)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         // OT_FechaCarga column range, in slots 126 and 127. It is separate from any OT_FECHACARGA
         // conditions chosen in the dynamic rows, and both kinds can be present in one call.
         if ( ! (DateTime.MinValue==AV235Otabiertaswwds_93_tfot_fechacarga) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV235Otabiertaswwds_93_tfot_fechacarga)");
         }
         else
         {
            GXv_int1[126] = 1;
         }
         // When only the to date is set, this yields just <=, which includes rows on that date.
         if ( ! (DateTime.MinValue==AV236Otabiertaswwds_94_tfot_fechacarga_to) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV236Otabiertaswwds_94_tfot_fechacarga_to)");
         }
         else
         {
            GXv_int1[127] = 1;
         }
         // OT_HoraCarga pair, in the last two slots, 128 and 129, with 8-character NChar
         // parameters. getResults reads the column with getString(1, 8).
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV238Otabiertaswwds_96_tfot_horacarga_sel))==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Otabiertaswwds_95_tfot_horacarga)) )
         {
            AddWhere(sWhereString, "([OT_HoraCarga] like @lV237Otabiertaswwds_95_tfot_horacarga)");
         }
         else
         {
            GXv_int1[128] = 1;
         }
         if ( ! (StringUtil.StrCmp("", StringUtil.RTrim( AV238Otabiertaswwds_96_tfot_horacarga_sel))==0) )
         {
            AddWhere(sWhereString, "([OT_HoraCarga] = @AV238Otabiertaswwds_96_tfot_horacarga_sel)");
         }
         else
         {
            GXv_int1[129] = 1;
         }
         // Conditions go after FROM and before any ORDER BY, so the sort clause is always last in
         // the text.
         scmdbuf = scmdbuf + sWhereString;
         // AV17OrderedBy picks one of 26 sort keys, numbered 1 to 26, and AV18OrderedDsc adds
         // DESC. Any other value, including 0, appends no ORDER BY and leaves row order to the
         // database. Each choice sorts by one column only, so rows with equal keys have no defined
         // relative order. Example: 3 with descending true yields ORDER BY [OTHDL] DESC.
         if ( ( AV17OrderedBy == 1 ) && ! AV18OrderedDsc )
         {
            // Key 1 is OTNumero, not the first SELECT column; the numbering of sort keys differs
            // from the column order that getResults uses.
            scmdbuf += " ORDER BY [OTNumero]";
         }
         else if ( ( AV17OrderedBy == 1 ) && ( AV18OrderedDsc ) )
         {
            // Each key has an ascending and a descending branch, tested in turn. Adding a key
            // needs both branches and a new number.
            scmdbuf += " ORDER BY [OTNumero] DESC";
         }
         else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
         {
            // Key 2 sorts by VELRANEXGrupoID, the column that the CCSGRUPOID selector filters.
            scmdbuf += " ORDER BY [VELRANEXGrupoID]";
         }
         else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [VELRANEXGrupoID] DESC";
         }
         else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
         {
            // Key 3 sorts by OTHDL. SQL Server places NULLs first in ascending order, so rows with
            // a NULL OTHDL come before all numbers.
            scmdbuf += " ORDER BY [OTHDL]";
         }
         else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTHDL] DESC";
         }
         else if ( ( AV17OrderedBy == 4 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTAgente]";
         }
         else if ( ( AV17OrderedBy == 4 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTAgente] DESC";
         }
         else if ( ( AV17OrderedBy == 5 ) && ! AV18OrderedDsc )
         {
            // Keys 5 and 6 sort by the two dates, OTFechaEnvio and OTFechaIngreso.
            scmdbuf += " ORDER BY [OTFechaEnvio]";
         }
         else if ( ( AV17OrderedBy == 5 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTFechaEnvio] DESC";
         }
         else if ( ( AV17OrderedBy == 6 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTFechaIngreso]";
         }
         else if ( ( AV17OrderedBy == 6 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTFechaIngreso] DESC";
         }
         else if ( ( AV17OrderedBy == 7 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTNombreTaller]";
         }
         else if ( ( AV17OrderedBy == 7 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTNombreTaller] DESC";
         }
         else if ( ( AV17OrderedBy == 8 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTMarca]";
         }
         else if ( ( AV17OrderedBy == 8 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTMarca] DESC";
         }
         else if ( ( AV17OrderedBy == 9 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTVIN]";
         }
         else if ( ( AV17OrderedBy == 9 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTVIN] DESC";
         }
         else if ( ( AV17OrderedBy == 10 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTPatente]";
         }
         else if ( ( AV17OrderedBy == 10 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTPatente] DESC";
         }
         else if ( ( AV17OrderedBy == 11 ) && ! AV18OrderedDsc )
         {
            // Key 11 sorts OTKilometraje as a number rather than as text.
            scmdbuf += " ORDER BY [OTKilometraje]";
         }
         else if ( ( AV17OrderedBy == 11 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTKilometraje] DESC";
         }
         else if ( ( AV17OrderedBy == 12 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTTipo]";
         }
         else if ( ( AV17OrderedBy == 12 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTTipo] DESC";
         }
         else if ( ( AV17OrderedBy == 13 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTRutCliente]";
         }
         else if ( ( AV17OrderedBy == 13 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTRutCliente] DESC";
         }
         else if ( ( AV17OrderedBy == 14 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTNombreCliente]";
         }
         else if ( ( AV17OrderedBy == 14 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTNombreCliente] DESC";
         }
         else if ( ( AV17OrderedBy == 15 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTNombreAsesor]";
         }
         else if ( ( AV17OrderedBy == 15 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTNombreAsesor] DESC";
         }
         else if ( ( AV17OrderedBy == 16 ) && ! AV18OrderedDsc )
         {
            // Keys 16 to 24 cover the OT_TGT_ columns in the order AaK, Motor, Modelo,
            // CodigoModelo, Color, Comision, Grupo, Version and VFABFAB.
            scmdbuf += " ORDER BY [OT_TGT_AaK]";
         }
         else if ( ( AV17OrderedBy == 16 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_AaK] DESC";
         }
         else if ( ( AV17OrderedBy == 17 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_Motor]";
         }
         else if ( ( AV17OrderedBy == 17 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_Motor] DESC";
         }
         else if ( ( AV17OrderedBy == 18 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_Modelo]";
         }
         else if ( ( AV17OrderedBy == 18 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_Modelo] DESC";
         }
         else if ( ( AV17OrderedBy == 19 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_CodigoModelo]";
         }
         else if ( ( AV17OrderedBy == 19 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_CodigoModelo] DESC";
         }
         else if ( ( AV17OrderedBy == 20 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_Color]";
         }
         else if ( ( AV17OrderedBy == 20 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_Color] DESC";
         }
         else if ( ( AV17OrderedBy == 21 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_Comision]";
         }
         else if ( ( AV17OrderedBy == 21 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_Comision] DESC";
         }
         else if ( ( AV17OrderedBy == 22 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_Grupo]";
         }
         else if ( ( AV17OrderedBy == 22 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_Grupo] DESC";
         }
         else if ( ( AV17OrderedBy == 23 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_Version]";
         }
         else if ( ( AV17OrderedBy == 23 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_Version] DESC";
         }
         else if ( ( AV17OrderedBy == 24 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_VFABFAB]";
         }
         else if ( ( AV17OrderedBy == 24 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_VFABFAB] DESC";
         }
         else if ( ( AV17OrderedBy == 25 ) && ! AV18OrderedDsc )
         {
            // Keys 25 and 26 sort by OT_FechaCarga and OT_HoraCarga separately; no key sorts by
            // both at once.
            scmdbuf += " ORDER BY [OT_FechaCarga]";
         }
         else if ( ( AV17OrderedBy == 25 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_FechaCarga] DESC";
         }
         else if ( ( AV17OrderedBy == 26 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_HoraCarga]";
         }
         else if ( ( AV17OrderedBy == 26 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_HoraCarga] DESC";
         }
         // Both entries are created on every call, so a later call does not change what an earlier
         // caller received.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// For cursor 0, casts each element of dynConstraints to the type its position requires and
      /// passes all 124 of them, plus the context, to conditional_P00DR2. The return value of that
      /// call, the command text and the flag array, is passed straight back.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     GeneXus.Application.IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The casts unbox, so each element must hold exactly the stated type. A boxed
                     // int at a short position (1, 16, 31 or 122) or at a long position (64, 65 or
                     // 110) throws InvalidCastException. Positions follow the parameter list of
                     // conditional_P00DR2, where each column filter passes its selection before
                     // its text (44 then 45), the reverse of the order in prmP00DR2.
                     return conditional_P00DR2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (DateTime)dynConstraints[12] , (DateTime)dynConstraints[13] , (bool)dynConstraints[14] , (string)dynConstraints[15] , (short)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] , (string)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (DateTime)dynConstraints[27] , (DateTime)dynConstraints[28] , (bool)dynConstraints[29] , (string)dynConstraints[30] , (short)dynConstraints[31] , (string)dynConstraints[32] , (string)dynConstraints[33] , (int)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (string)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] , (DateTime)dynConstraints[42] , (DateTime)dynConstraints[43] , (string)dynConstraints[44] , (string)dynConstraints[45] , (int)dynConstraints[46] , (int)dynConstraints[47] , (string)dynConstraints[48] , (string)dynConstraints[49] , (string)dynConstraints[50] , (string)dynConstraints[51] , (DateTime)dynConstraints[52] , (DateTime)dynConstraints[53] , (DateTime)dynConstraints[54] , (DateTime)dynConstraints[55] , (string)dynConstraints[56] , (string)dynConstraints[57] , (string)dynConstraints[58] , (string)dynConstraints[59] , (string)dynConstraints[60] , (string)dynConstraints[61] , (string)dynConstraints[62] , (string)dynConstraints[63] , (long)dynConstraints[64] , (long)dynConstraints[65] , (string)dynConstraints[66] , (string)dynConstraints[67] , (string)dynConstraints[68] , (string)dynConstraints[69] , (string)dynConstraints[70] , (string)dynConstraints[71] , (string)dynConstraints[72] , (string)dynConstraints[73] , (DateTime)dynConstraints[74] , (DateTime)dynConstraints[75] , (string)dynConstraints[76] , (string)dynConstraints[77] , (string)dynConstraints[78] , (string)dynConstraints[79] , (string)dynConstraints[80] , (string)dynConstraints[81] , (string)dynConstraints[82] , (string)dynConstraints[83] , (string)dynConstraints[84] , (string)dynConstraints[85] , (string)dynConstraints[86] , (string)dynConstraints[87] , (string)dynConstraints[88] , (string)dynConstraints[89] , (string)dynConstraints[90] , (string)dynConstraints[91] , (DateTime)dynConstraints[92] , (DateTime)dynConstraints[93] , (string)dynConstraints[94] , (string)dynConstraints[95] , (string)dynConstraints[96] , (string)dynConstraints[97] , (int)dynConstraints[98] , (string)dynConstraints[99] , (string)dynConstraints[100] , (string)dynConstraints[101] , (string)dynConstraints[102] , (string)dynConstraints[103] , (string)dynConstraints[104] , (string)dynConstraints[105] , (DateTime)dynConstraints[106] , (DateTime)dynConstraints[107] , (DateTime)dynConstraints[108] , (string)dynConstraints[109] , (long)dynConstraints[110] , (string)dynConstraints[111] , (DateTime)dynConstraints[112] , (string)dynConstraints[113] , (string)dynConstraints[114] , (string)dynConstraints[115] , (string)dynConstraints[116] , (string)dynConstraints[117] , (string)dynConstraints[118] , (string)dynConstraints[119] , (string)dynConstraints[120] , (string)dynConstraints[121] , (short)dynConstraints[122] , (bool)dynConstraints[123] );
         }
         // Reached for any cursor other than 0, since cursor 0 is the only dynamic statement this
         // class builds.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns the cursor list for this helper. It calls cursorDefinitions first because def is
      /// null until then. The single ForEachCursor wraps def[0], so its array index 0 is the cursor
      /// number handled by getDynamicStatement and getResults.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // This call must come first, because the next line reads def[0] from the array it
         // creates.
         cursorDefinitions();
         // A new cursor object is built on every call, but all of them share the same static
         // definition.
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Builds def only once; the null check makes every later call return without doing any work.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // prmP00DR2 lists every placeholder the built text can hold, 130 entries in the slot
            // order of the flag array, so entry n and slot n describe the same condition.
            Object[] prmP00DR2;
            // Each ParDef gives a placeholder name, its GXType, a length and a scale. Names repeat
            // because several alternative conditions share one value: @lV145 appears for both LIKE
            // operators, @AV147 for all three OTHDL comparisons and @AV155 for four date tests.
            // Since the operator holds one value, at most one of each alternative set is added per
            // call.
            prmP00DR2 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@lV145Otabiertaswwds_3_ccsgrupoid1",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV145Otabiertaswwds_3_ccsgrupoid1",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV146Otabiertaswwds_4_otagente1",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV146Otabiertaswwds_4_otagente1",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV147Otabiertaswwds_5_othdl1",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV147Otabiertaswwds_5_othdl1",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV147Otabiertaswwds_5_othdl1",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV148Otabiertaswwds_6_otnumero1",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV148Otabiertaswwds_6_otnumero1",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV149Otabiertaswwds_7_ottipo1",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV149Otabiertaswwds_7_ottipo1",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV150Otabiertaswwds_8_otmarca1",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV150Otabiertaswwds_8_otmarca1",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV151Otabiertaswwds_9_otvin1",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV151Otabiertaswwds_9_otvin1",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV152Otabiertaswwds_10_otpatente1",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@lV152Otabiertaswwds_10_otpatente1",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@lV153Otabiertaswwds_11_otrutcliente1",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV153Otabiertaswwds_11_otrutcliente1",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV154Otabiertaswwds_12_otnombrecliente1",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@lV154Otabiertaswwds_12_otnombrecliente1",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@AV155Otabiertaswwds_13_ot_fechacarga1",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV155Otabiertaswwds_13_ot_fechacarga1",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV155Otabiertaswwds_13_ot_fechacarga1",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV155Otabiertaswwds_13_ot_fechacarga1",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV156Otabiertaswwds_14_ot_fechacarga_to1",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV160Otabiertaswwds_18_ccsgrupoid2",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV160Otabiertaswwds_18_ccsgrupoid2",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV161Otabiertaswwds_19_otagente2",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV161Otabiertaswwds_19_otagente2",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV162Otabiertaswwds_20_othdl2",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV162Otabiertaswwds_20_othdl2",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV162Otabiertaswwds_20_othdl2",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV163Otabiertaswwds_21_otnumero2",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV163Otabiertaswwds_21_otnumero2",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV164Otabiertaswwds_22_ottipo2",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV164Otabiertaswwds_22_ottipo2",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV165Otabiertaswwds_23_otmarca2",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV165Otabiertaswwds_23_otmarca2",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV166Otabiertaswwds_24_otvin2",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV166Otabiertaswwds_24_otvin2",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV167Otabiertaswwds_25_otpatente2",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@lV167Otabiertaswwds_25_otpatente2",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@lV168Otabiertaswwds_26_otrutcliente2",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV168Otabiertaswwds_26_otrutcliente2",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV169Otabiertaswwds_27_otnombrecliente2",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@lV169Otabiertaswwds_27_otnombrecliente2",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@AV170Otabiertaswwds_28_ot_fechacarga2",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV170Otabiertaswwds_28_ot_fechacarga2",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV170Otabiertaswwds_28_ot_fechacarga2",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV170Otabiertaswwds_28_ot_fechacarga2",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV171Otabiertaswwds_29_ot_fechacarga_to2",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV175Otabiertaswwds_33_ccsgrupoid3",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV175Otabiertaswwds_33_ccsgrupoid3",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV176Otabiertaswwds_34_otagente3",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV176Otabiertaswwds_34_otagente3",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV177Otabiertaswwds_35_othdl3",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV177Otabiertaswwds_35_othdl3",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV177Otabiertaswwds_35_othdl3",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV178Otabiertaswwds_36_otnumero3",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV178Otabiertaswwds_36_otnumero3",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV179Otabiertaswwds_37_ottipo3",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV179Otabiertaswwds_37_ottipo3",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV180Otabiertaswwds_38_otmarca3",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV180Otabiertaswwds_38_otmarca3",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV181Otabiertaswwds_39_otvin3",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV181Otabiertaswwds_39_otvin3",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV182Otabiertaswwds_40_otpatente3",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@lV182Otabiertaswwds_40_otpatente3",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@lV183Otabiertaswwds_41_otrutcliente3",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV183Otabiertaswwds_41_otrutcliente3",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV184Otabiertaswwds_42_otnombrecliente3",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@lV184Otabiertaswwds_42_otnombrecliente3",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@AV185Otabiertaswwds_43_ot_fechacarga3",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV185Otabiertaswwds_43_ot_fechacarga3",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV185Otabiertaswwds_43_ot_fechacarga3",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV185Otabiertaswwds_43_ot_fechacarga3",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV186Otabiertaswwds_44_ot_fechacarga_to3",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV187Otabiertaswwds_45_tfccsgrupoid",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@AV188Otabiertaswwds_46_tfccsgrupoid_sel",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@AV189Otabiertaswwds_47_tfothdl",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV190Otabiertaswwds_48_tfothdl_to",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV191Otabiertaswwds_49_tfotagente",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV192Otabiertaswwds_50_tfotagente_sel",GXType.NChar,6,0) ,
            new GeneXus.Data.NTier.ParDef("@lV193Otabiertaswwds_51_tfotnumero",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@AV194Otabiertaswwds_52_tfotnumero_sel",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@AV195Otabiertaswwds_53_tfotfechaenvio",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV196Otabiertaswwds_54_tfotfechaenvio_to",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV197Otabiertaswwds_55_tfotfechaingreso",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV198Otabiertaswwds_56_tfotfechaingreso_to",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV199Otabiertaswwds_57_tfotnombretaller",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@AV200Otabiertaswwds_58_tfotnombretaller_sel",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@lV201Otabiertaswwds_59_tfotmarca",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@AV202Otabiertaswwds_60_tfotmarca_sel",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV203Otabiertaswwds_61_tfotvin",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@AV204Otabiertaswwds_62_tfotvin_sel",GXType.NChar,17,0) ,
            new GeneXus.Data.NTier.ParDef("@lV205Otabiertaswwds_63_tfotpatente",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@AV206Otabiertaswwds_64_tfotpatente_sel",GXType.NVarChar,15,0) ,
            new GeneXus.Data.NTier.ParDef("@AV207Otabiertaswwds_65_tfotkilometraje",GXType.Decimal,10,0) ,
            new GeneXus.Data.NTier.ParDef("@AV208Otabiertaswwds_66_tfotkilometraje_to",GXType.Decimal,10,0) ,
            new GeneXus.Data.NTier.ParDef("@lV209Otabiertaswwds_67_tfottipo",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@AV210Otabiertaswwds_68_tfottipo_sel",GXType.NChar,30,0) ,
            new GeneXus.Data.NTier.ParDef("@lV211Otabiertaswwds_69_tfotrutcliente",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@AV212Otabiertaswwds_70_tfotrutcliente_sel",GXType.NChar,12,0) ,
            new GeneXus.Data.NTier.ParDef("@lV213Otabiertaswwds_71_tfotnombrecliente",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@AV214Otabiertaswwds_72_tfotnombrecliente_sel",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@lV215Otabiertaswwds_73_tfotnombreasesor",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@AV216Otabiertaswwds_74_tfotnombreasesor_sel",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@AV217Otabiertaswwds_75_tfot_tgt_aak",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV218Otabiertaswwds_76_tfot_tgt_aak_to",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV219Otabiertaswwds_77_tfot_tgt_motor",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@AV220Otabiertaswwds_78_tfot_tgt_motor_sel",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@lV221Otabiertaswwds_79_tfot_tgt_modelo",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@AV222Otabiertaswwds_80_tfot_tgt_modelo_sel",GXType.NChar,100,0) ,
            new GeneXus.Data.NTier.ParDef("@lV223Otabiertaswwds_81_tfot_tgt_codigomodelo",GXType.NChar,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV224Otabiertaswwds_82_tfot_tgt_codigomodelo_sel",GXType.NChar,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV225Otabiertaswwds_83_tfot_tgt_color",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@AV226Otabiertaswwds_84_tfot_tgt_color_sel",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@lV227Otabiertaswwds_85_tfot_tgt_comision",GXType.NChar,10,0) ,
            new GeneXus.Data.NTier.ParDef("@AV228Otabiertaswwds_86_tfot_tgt_comision_sel",GXType.NChar,10,0) ,
            new GeneXus.Data.NTier.ParDef("@lV229Otabiertaswwds_87_tfot_tgt_grupo",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@AV230Otabiertaswwds_88_tfot_tgt_grupo_sel",GXType.NChar,20,0) ,
            new GeneXus.Data.NTier.ParDef("@lV231Otabiertaswwds_89_tfot_tgt_version",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@AV232Otabiertaswwds_90_tfot_tgt_version_sel",GXType.NVarChar,60,0) ,
            new GeneXus.Data.NTier.ParDef("@lV233Otabiertaswwds_91_tfot_tgt_vfabfab",GXType.NChar,2,0) ,
            new GeneXus.Data.NTier.ParDef("@AV234Otabiertaswwds_92_tfot_tgt_vfabfab_sel",GXType.NChar,2,0) ,
            new GeneXus.Data.NTier.ParDef("@AV235Otabiertaswwds_93_tfot_fechacarga",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV236Otabiertaswwds_94_tfot_fechacarga_to",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@lV237Otabiertaswwds_95_tfot_horacarga",GXType.NChar,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV238Otabiertaswwds_96_tfot_horacarga_sel",GXType.NChar,8,0)
            };
            // CursorDef binds the name P00DR2 to this helper and to prmP00DR2.
            // GxCacheFrequency.OFF turns result caching off for this cursor.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00DR2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DR2, 100,GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row of cursor 0 into buf, reading each column by its 1-based position
      /// in the SELECT list. Each target is a one-element array of the matching type. For most
      /// columns the next buf slot receives the NULL flag from wasNull. Fixed-length columns use
      /// getString with a length, and variable-length columns use getVarchar.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         // For any cursor other than 0, this method writes nothing into buf.
         switch ( cursor )
         {
               // Columns 1 to 22 take two slots each, the value at 2n−2 and its null flag at 2n−1,
               // so column 22, OTTipo, ends at slot 43. Columns 23 to 25 (OTNumero, OTHDL,
               // OTAgente) have no null flag and take slots 44, 45 and 46. Column 26 then uses 47
               // and 48, for 49 slots in all. Example: column 10, OT_TGT_AaK, is a date at slot 18
               // with its flag in slot 19.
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
                     // Returns after the last column, leaving the row's values in buf for the
                     // caller.
                     return;
         }
      }

   }

}
