/*
 * Builds the SQL text that counts rows of the CRO_Inventario table under the grid's current
 * filters, and returns it with one flag per candidate condition. The method runs 128 checks in a
 * fixed order: three dynamic filter slots of 36 checks each, then 20 column-filter checks. A
 * dynamic slot uses a selector that names a column, an operator code and a value. A column filter
 * uses an exact selection, a typed pattern or a from/to range. Each condition that applies adds a
 * parameterized fragment to one shared StringBuilder through AddWhere, and each skipped condition
 * sets its own flag to 1.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class cro_inventarioww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Arguments come in groups. First the slot 1 selector, operator and one value per column,
      /// with an extra to value for the two date columns. Then the same for slots 2 and 3, each led
      /// by its enabled flag. Then the column-filter patterns, selections and bounds, and last the
      /// sort code and direction. A value that is blank text, 0 or DateTime.MinValue counts as
      /// unset and drops its condition, so defaults mean "no filter".
      /// </summary>
      protected Object[] conditional_H006K3( IGxContext context ,
                                             string AV137Cro_inventariowwds_1_dynamicfiltersselector1 ,
                                             short AV138Cro_inventariowwds_2_dynamicfiltersoperator1 ,
                                             string AV139Cro_inventariowwds_3_tbcountry1 ,
                                             int AV140Cro_inventariowwds_4_croinv_velranex1 ,
                                             int AV141Cro_inventariowwds_5_croinv_mandante1 ,
                                             int AV142Cro_inventariowwds_6_croinv_modulo1 ,
                                             int AV143Cro_inventariowwds_7_croinv_ninv1 ,
                                             int AV144Cro_inventariowwds_8_croinv_nc1 ,
                                             string AV145Cro_inventariowwds_9_croinv_empresa1 ,
                                             short AV146Cro_inventariowwds_10_croinv_homologado1 ,
                                             string AV147Cro_inventariowwds_11_croinv_cargausuario1 ,
                                             DateTime AV148Cro_inventariowwds_12_croinv_fecharecepsocio1 ,
                                             DateTime AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1 ,
                                             DateTime AV150Cro_inventariowwds_14_croinv_cargafecha1 ,
                                             DateTime AV151Cro_inventariowwds_15_croinv_cargafecha_to1 ,
                                             string AV152Cro_inventariowwds_16_croinv_cargahora1 ,
                                             bool AV153Cro_inventariowwds_17_dynamicfiltersenabled2 ,
                                             string AV154Cro_inventariowwds_18_dynamicfiltersselector2 ,
                                             short AV155Cro_inventariowwds_19_dynamicfiltersoperator2 ,
                                             string AV156Cro_inventariowwds_20_tbcountry2 ,
                                             int AV157Cro_inventariowwds_21_croinv_velranex2 ,
                                             int AV158Cro_inventariowwds_22_croinv_mandante2 ,
                                             int AV159Cro_inventariowwds_23_croinv_modulo2 ,
                                             int AV160Cro_inventariowwds_24_croinv_ninv2 ,
                                             int AV161Cro_inventariowwds_25_croinv_nc2 ,
                                             string AV162Cro_inventariowwds_26_croinv_empresa2 ,
                                             short AV163Cro_inventariowwds_27_croinv_homologado2 ,
                                             string AV164Cro_inventariowwds_28_croinv_cargausuario2 ,
                                             DateTime AV165Cro_inventariowwds_29_croinv_fecharecepsocio2 ,
                                             DateTime AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2 ,
                                             DateTime AV167Cro_inventariowwds_31_croinv_cargafecha2 ,
                                             DateTime AV168Cro_inventariowwds_32_croinv_cargafecha_to2 ,
                                             string AV169Cro_inventariowwds_33_croinv_cargahora2 ,
                                             bool AV170Cro_inventariowwds_34_dynamicfiltersenabled3 ,
                                             string AV171Cro_inventariowwds_35_dynamicfiltersselector3 ,
                                             short AV172Cro_inventariowwds_36_dynamicfiltersoperator3 ,
                                             string AV173Cro_inventariowwds_37_tbcountry3 ,
                                             int AV174Cro_inventariowwds_38_croinv_velranex3 ,
                                             int AV175Cro_inventariowwds_39_croinv_mandante3 ,
                                             int AV176Cro_inventariowwds_40_croinv_modulo3 ,
                                             int AV177Cro_inventariowwds_41_croinv_ninv3 ,
                                             int AV178Cro_inventariowwds_42_croinv_nc3 ,
                                             string AV179Cro_inventariowwds_43_croinv_empresa3 ,
                                             short AV180Cro_inventariowwds_44_croinv_homologado3 ,
                                             string AV181Cro_inventariowwds_45_croinv_cargausuario3 ,
                                             DateTime AV182Cro_inventariowwds_46_croinv_fecharecepsocio3 ,
                                             DateTime AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3 ,
                                             DateTime AV184Cro_inventariowwds_48_croinv_cargafecha3 ,
                                             DateTime AV185Cro_inventariowwds_49_croinv_cargafecha_to3 ,
                                             string AV186Cro_inventariowwds_50_croinv_cargahora3 ,
                                             string AV188Cro_inventariowwds_52_tftbcountry_sel ,
                                             string AV187Cro_inventariowwds_51_tftbcountry ,
                                             int AV189Cro_inventariowwds_53_tfcroinv_velranex ,
                                             int AV190Cro_inventariowwds_54_tfcroinv_velranex_to ,
                                             int AV191Cro_inventariowwds_55_tfcroinv_mandante ,
                                             int AV192Cro_inventariowwds_56_tfcroinv_mandante_to ,
                                             int AV193Cro_inventariowwds_57_tfcroinv_modulo ,
                                             int AV194Cro_inventariowwds_58_tfcroinv_modulo_to ,
                                             int AV195Cro_inventariowwds_59_tfcroinv_ninv ,
                                             int AV196Cro_inventariowwds_60_tfcroinv_ninv_to ,
                                             string AV198Cro_inventariowwds_62_tfcroinv_empresa_sel ,
                                             string AV197Cro_inventariowwds_61_tfcroinv_empresa ,
                                             short AV199Cro_inventariowwds_63_tfcroinv_homologado ,
                                             short AV200Cro_inventariowwds_64_tfcroinv_homologado_to ,
                                             string AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel ,
                                             string AV201Cro_inventariowwds_65_tfcroinv_cargausuario ,
                                             DateTime AV203Cro_inventariowwds_67_tfcroinv_cargafecha ,
                                             DateTime AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to ,
                                             string AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel ,
                                             string AV205Cro_inventariowwds_69_tfcroinv_cargahora ,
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
                                             string A1069CROINV_CargaHora ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // Shared by all 128 checks; fragments go in through AddWhere in check order. If no
         // condition applies it stays empty, and the statement then counts every row of the table.
         StringBuilder sWhereString = new StringBuilder();
         // Holds the command text. It starts as the bare count statement, gets the collected
         // filter text appended once all checks have run, and is returned as element 0.
         string scmdbuf ;
         // One flag per candidate condition, in the order the checks run: 0–35 slot 1, 36–71 slot
         // 2, 72–107 slot 3, 108–127 column filters. A new short array starts all 0, and an entry
         // becomes 1 only when its check adds nothing, so a 0 marks a fragment that is in the
         // text. A check added without enlarging the array would throw IndexOutOfRangeException.
         short[] GXv_int1 = new short[128] ;
         // The two-element result: element 0 gets the command text and element 1 gets the flag
         // array.
         Object[] GXv_Object2 = new Object[2] ;
         // The statement counts rather than selects, so it needs no column list. No WHERE keyword
         // is written here, so any keyword and joining text must come from what AddWhere puts in
         // the builder.
         scmdbuf = "SELECT COUNT(*) FROM [CRO_Inventario]";
         // Slot 1 has no enabled flag, so its condition applies whenever the selector matches, the
         // operator matches and the value is set. StrCmp returning 0 means the selector equals the
         // fixed column name. Text counts as unset when it is null, empty or only trailing spaces,
         // since RTrim turns "   " into "".
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV139Cro_inventariowwds_3_tbcountry1))) ) ) )
         {
            // Operator 0 on a text column is a LIKE match. The clause names the lV-prefixed
            // parameter, not the AV argument tested above.
            AddWhere(sWhereString, "([tbCountry] like @lV139Cro_inventariowwds_3_tbcountry1)");
         }
         else
         {
            // Flag 0 is set when this clause is skipped: another selector, another operator or a
            // blank country value.
            GXv_int1[0] = 1;
         }
         // Operator 1 on the same column. The operator holds a single value, so at most one of
         // these two country branches adds a fragment.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV139Cro_inventariowwds_3_tbcountry1))) ) ) )
         {
            // The SQL concatenates '%' in front of the parameter, so the column may start with any
            // text before the supplied pattern. Operator 0 has no such leading wildcard.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV139Cro_inventariowwds_3_tbcountry1)");
         }
         else
         {
            // Flag 1 belongs to the leading-wildcard country clause and is set whenever that
            // clause is absent, including when operator 0 fired instead.
            GXv_int1[1] = 1;
         }
         // Numeric columns use three codes: 0 is less than, 1 is equal, 2 is greater than; any
         // other code adds nothing. The value 0 means unset, so a slot cannot ask for a value
         // equal to, below or above 0; it drops the clause instead.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV140Cro_inventariowwds_4_croinv_velranex1) ) )
         {
            // Example: selector CROINV_VELRANEX, operator 0, value 50 adds this fragment. Flag 2
            // stays 0, and the other 35 slot 1 flags become 1.
            AddWhere(sWhereString, "([CROINV_VELRANEX] < @AV140Cro_inventariowwds_4_croinv_velranex1)");
         }
         else
         {
            // Flag 2 is set whenever the less-than fragment for VELRANEX was not added by slot 1.
            GXv_int1[2] = 1;
         }
         // Operator 1 on VELRANEX. The zero check repeats in every branch, so an unset value skips
         // all three codes alike.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV140Cro_inventariowwds_4_croinv_velranex1) ) )
         {
            // An exact match on the numeric value. With value 50, only rows holding exactly 50
            // satisfy this fragment.
            AddWhere(sWhereString, "([CROINV_VELRANEX] = @AV140Cro_inventariowwds_4_croinv_velranex1)");
         }
         else
         {
            // Flag 3 pairs with the VELRANEX equality fragment.
            GXv_int1[3] = 1;
         }
         // Operator 2 on VELRANEX: strict greater-than, so with value 50 a row holding 50 is
         // excluded.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV140Cro_inventariowwds_4_croinv_velranex1) ) )
         {
            AddWhere(sWhereString, "([CROINV_VELRANEX] > @AV140Cro_inventariowwds_4_croinv_velranex1)");
         }
         else
         {
            // Flag 4 marks the greater-than VELRANEX fragment as absent.
            GXv_int1[4] = 1;
         }
         // CROINV_Mandante follows the same three-code pattern with its own value argument and
         // flags 5 to 7. A selector naming this column never reaches the VELRANEX fragments above.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV141Cro_inventariowwds_5_croinv_mandante1) ) )
         {
            // Example: operator 0 with value 10 keeps only rows whose Mandante is below 10.
            AddWhere(sWhereString, "([CROINV_Mandante] < @AV141Cro_inventariowwds_5_croinv_mandante1)");
         }
         else
         {
            // Flag 5: no less-than Mandante fragment from slot 1.
            GXv_int1[5] = 1;
         }
         // Operator 1, equality on Mandante; skipped when the value is 0.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV141Cro_inventariowwds_5_croinv_mandante1) ) )
         {
            AddWhere(sWhereString, "([CROINV_Mandante] = @AV141Cro_inventariowwds_5_croinv_mandante1)");
         }
         else
         {
            // Flag 6 is set unless the Mandante equality fragment was added.
            GXv_int1[6] = 1;
         }
         // Operator 2, strict greater-than on Mandante.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV141Cro_inventariowwds_5_croinv_mandante1) ) )
         {
            AddWhere(sWhereString, "([CROINV_Mandante] > @AV141Cro_inventariowwds_5_croinv_mandante1)");
         }
         else
         {
            // Flag 7 closes the Mandante group of slot 1.
            GXv_int1[7] = 1;
         }
         // CROINV_Modulo group of slot 1, flags 8 to 10, with the same 0-means-unset rule.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV142Cro_inventariowwds_6_croinv_modulo1) ) )
         {
            // Strict less-than on Modulo when the operator is 0.
            AddWhere(sWhereString, "([CROINV_Modulo] < @AV142Cro_inventariowwds_6_croinv_modulo1)");
         }
         else
         {
            // Flag 8 pairs with the Modulo less-than fragment.
            GXv_int1[8] = 1;
         }
         // Equality on Modulo for operator 1.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV142Cro_inventariowwds_6_croinv_modulo1) ) )
         {
            AddWhere(sWhereString, "([CROINV_Modulo] = @AV142Cro_inventariowwds_6_croinv_modulo1)");
         }
         else
         {
            // Flag 9 is set whenever the Modulo equality fragment is absent.
            GXv_int1[9] = 1;
         }
         // Greater-than on Modulo for operator 2.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV142Cro_inventariowwds_6_croinv_modulo1) ) )
         {
            AddWhere(sWhereString, "([CROINV_Modulo] > @AV142Cro_inventariowwds_6_croinv_modulo1)");
         }
         else
         {
            // Flag 10 ends the Modulo group of slot 1.
            GXv_int1[10] = 1;
         }
         // CROINV_NINV group of slot 1, flags 11 to 13. The selector must equal "CROINV_NINV"
         // exactly for StrCmp to return 0.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV143Cro_inventariowwds_7_croinv_ninv1) ) )
         {
            // Operator 0: rows whose NINV is below the given value.
            AddWhere(sWhereString, "([CROINV_NINV] < @AV143Cro_inventariowwds_7_croinv_ninv1)");
         }
         else
         {
            // Flag 11 pairs with the NINV less-than fragment.
            GXv_int1[11] = 1;
         }
         // Operator 1: NINV equal to the value. A value of 0 cannot be searched for this way.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV143Cro_inventariowwds_7_croinv_ninv1) ) )
         {
            AddWhere(sWhereString, "([CROINV_NINV] = @AV143Cro_inventariowwds_7_croinv_ninv1)");
         }
         else
         {
            // Flag 12 is set unless the NINV equality fragment went in.
            GXv_int1[12] = 1;
         }
         // Operator 2: NINV strictly above the value.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV143Cro_inventariowwds_7_croinv_ninv1) ) )
         {
            AddWhere(sWhereString, "([CROINV_NINV] > @AV143Cro_inventariowwds_7_croinv_ninv1)");
         }
         else
         {
            // Flag 13 ends the NINV group of slot 1.
            GXv_int1[13] = 1;
         }
         // CROINV_NC group of slot 1, flags 14 to 16.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV144Cro_inventariowwds_8_croinv_nc1) ) )
         {
            // Less-than on NC for operator 0.
            AddWhere(sWhereString, "([CROINV_NC] < @AV144Cro_inventariowwds_8_croinv_nc1)");
         }
         else
         {
            // Flag 14 pairs with the NC less-than fragment.
            GXv_int1[14] = 1;
         }
         // Equality on NC for operator 1.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV144Cro_inventariowwds_8_croinv_nc1) ) )
         {
            AddWhere(sWhereString, "([CROINV_NC] = @AV144Cro_inventariowwds_8_croinv_nc1)");
         }
         else
         {
            // Flag 15 is set whenever the NC equality fragment is absent.
            GXv_int1[15] = 1;
         }
         // Greater-than on NC for operator 2.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV144Cro_inventariowwds_8_croinv_nc1) ) )
         {
            AddWhere(sWhereString, "([CROINV_NC] > @AV144Cro_inventariowwds_8_croinv_nc1)");
         }
         else
         {
            // Flag 16 ends the numeric groups of slot 1.
            GXv_int1[16] = 1;
         }
         // CROINV_Empresa is text, so it has only the two LIKE codes; operators 2 and 3 add
         // nothing for it. Its flags are 17 and 18.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_EMPRESA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV145Cro_inventariowwds_9_croinv_empresa1))) ) )
         {
            // Plain LIKE against the lV-prefixed parameter for operator 0.
            AddWhere(sWhereString, "([CROINV_Empresa] like @lV145Cro_inventariowwds_9_croinv_empresa1)");
         }
         else
         {
            // Flag 17 is set when the plain Empresa pattern is skipped.
            GXv_int1[17] = 1;
         }
         // Operator 1 puts a '%' in front of the Empresa pattern, so any leading text is accepted.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_EMPRESA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV145Cro_inventariowwds_9_croinv_empresa1))) ) )
         {
            AddWhere(sWhereString, "([CROINV_Empresa] like '%' + @lV145Cro_inventariowwds_9_croinv_empresa1)");
         }
         else
         {
            // Flag 18 pairs with the leading-wildcard Empresa fragment.
            GXv_int1[18] = 1;
         }
         // CROINV_Homologado arrives as a short but follows the numeric rules: codes 0, 1 and 2,
         // with 0 meaning unset. Its flags are 19 to 21.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV146Cro_inventariowwds_10_croinv_homologado1) ) )
         {
            // Operator 0: Homologado below the value. With value 1, only rows holding 0 or less
            // satisfy it.
            AddWhere(sWhereString, "([CROINV_Homologado] < @AV146Cro_inventariowwds_10_croinv_homologado1)");
         }
         else
         {
            // Flag 19 pairs with the Homologado less-than fragment.
            GXv_int1[19] = 1;
         }
         // Operator 1: Homologado equal to the value. A value of 0 cannot be selected, because 0
         // drops the clause.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV146Cro_inventariowwds_10_croinv_homologado1) ) )
         {
            AddWhere(sWhereString, "([CROINV_Homologado] = @AV146Cro_inventariowwds_10_croinv_homologado1)");
         }
         else
         {
            // Flag 20 is set unless the Homologado equality fragment was added.
            GXv_int1[20] = 1;
         }
         // Operator 2: Homologado strictly above the value.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV146Cro_inventariowwds_10_croinv_homologado1) ) )
         {
            AddWhere(sWhereString, "([CROINV_Homologado] > @AV146Cro_inventariowwds_10_croinv_homologado1)");
         }
         else
         {
            // Flag 21 ends the Homologado group of slot 1.
            GXv_int1[21] = 1;
         }
         // CROINV_CargaUsuario is text with the two LIKE codes and flags 22 and 23; a blank value
         // skips both.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAUSUARIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Cro_inventariowwds_11_croinv_cargausuario1))) ) )
         {
            // Plain pattern match on CargaUsuario for operator 0.
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like @lV147Cro_inventariowwds_11_croinv_cargausuario1)");
         }
         else
         {
            // Flag 22 pairs with the plain CargaUsuario pattern.
            GXv_int1[22] = 1;
         }
         // Operator 1 prefixes '%' in SQL, so the pattern may appear after any leading text.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAUSUARIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Cro_inventariowwds_11_croinv_cargausuario1))) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like '%' + @lV147Cro_inventariowwds_11_croinv_cargausuario1)");
         }
         else
         {
            // Flag 23 pairs with the leading-wildcard CargaUsuario fragment.
            GXv_int1[23] = 1;
         }
         // Date columns take four codes: 0 before, 1 on, 2 after, 3 a closed range. An unset date
         // is DateTime.MinValue, so a cleared date drops the clause. CROINV_FechaRecepSocio uses
         // flags 24 to 28.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( DateTime.MinValue == AV148Cro_inventariowwds_12_croinv_fecharecepsocio1) )
         {
            // Strict less-than: rows with a FechaRecepSocio earlier than the given date.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] < @AV148Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            // Flag 24 pairs with the FechaRecepSocio less-than fragment.
            GXv_int1[24] = 1;
         }
         // Operator 1: FechaRecepSocio equal to the given value.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( DateTime.MinValue == AV148Cro_inventariowwds_12_croinv_fecharecepsocio1) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] = @AV148Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            // Flag 25 is set unless the FechaRecepSocio equality fragment went in.
            GXv_int1[25] = 1;
         }
         // Operator 2: FechaRecepSocio strictly later than the value.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( DateTime.MinValue == AV148Cro_inventariowwds_12_croinv_fecharecepsocio1) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] > @AV148Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            // Flag 26 pairs with the FechaRecepSocio greater-than fragment.
            GXv_int1[26] = 1;
         }
         // Operator 3 splits into two independent checks. This one adds the inclusive lower bound
         // from the first date argument. The next check adds the upper bound from the separate to
         // argument.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV148Cro_inventariowwds_12_croinv_fecharecepsocio1) )
         {
            // Lower bound of the range, inclusive, so a row equal to the from date counts.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] >= @AV148Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            // Flag 27 is set when operator 3 is not chosen or the from date is MinValue.
            GXv_int1[27] = 1;
         }
         // The upper bound tests only the to argument, so a half-filled range still works. With
         // from set and to left at MinValue, only the >= fragment is added. With both set, both
         // fragments are added, and rows on either end date are included.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1) )
         {
            // Upper bound, inclusive, taken from the to argument rather than the from argument.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] <= @AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1)");
         }
         else
         {
            // Flag 28 ends the FechaRecepSocio group of slot 1.
            GXv_int1[28] = 1;
         }
         // CROINV_CargaFecha repeats the four date codes with its own from and to arguments and
         // flags 29 to 33.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( DateTime.MinValue == AV150Cro_inventariowwds_14_croinv_cargafecha1) )
         {
            // Operator 0: CargaFecha strictly before the value.
            AddWhere(sWhereString, "([CROINV_CargaFecha] < @AV150Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            // Flag 29 pairs with the CargaFecha less-than fragment.
            GXv_int1[29] = 1;
         }
         // Operator 1: CargaFecha equal to the value.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( DateTime.MinValue == AV150Cro_inventariowwds_14_croinv_cargafecha1) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] = @AV150Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            // Flag 30 is set unless the CargaFecha equality fragment was added.
            GXv_int1[30] = 1;
         }
         // Operator 2: CargaFecha strictly after the value.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( DateTime.MinValue == AV150Cro_inventariowwds_14_croinv_cargafecha1) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] > @AV150Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            // Flag 31 pairs with the CargaFecha greater-than fragment.
            GXv_int1[31] = 1;
         }
         // Operator 3, lower half: needs only the from date to be set, whatever the to date holds.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV150Cro_inventariowwds_14_croinv_cargafecha1) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] >= @AV150Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            // Flag 32 is set when the CargaFecha lower bound is absent.
            GXv_int1[32] = 1;
         }
         // Operator 3, upper half: needs only the to date. If both dates are MinValue, code 3 adds
         // nothing and flags 32 and 33 are both set.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV151Cro_inventariowwds_15_croinv_cargafecha_to1) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] <= @AV151Cro_inventariowwds_15_croinv_cargafecha_to1)");
         }
         else
         {
            // Flag 33 ends the CargaFecha group of slot 1.
            GXv_int1[33] = 1;
         }
         // CROINV_CargaHora is compared as text with LIKE, not as a time value; flags 34 and 35.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAHORA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Cro_inventariowwds_16_croinv_cargahora1))) ) )
         {
            // Plain pattern on CargaHora for operator 0.
            AddWhere(sWhereString, "([CROINV_CargaHora] like @lV152Cro_inventariowwds_16_croinv_cargahora1)");
         }
         else
         {
            // Flag 34 pairs with the plain CargaHora pattern.
            GXv_int1[34] = 1;
         }
         // Operator 1 adds the leading '%' for CargaHora.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAHORA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Cro_inventariowwds_16_croinv_cargahora1))) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaHora] like '%' + @lV152Cro_inventariowwds_16_croinv_cargahora1)");
         }
         else
         {
            // Flag 35 closes slot 1; the next index, 36, starts slot 2.
            GXv_int1[35] = 1;
         }
         // Slot 2 repeats slot 1's 36 checks with its own arguments and flags 36 to 71, and every
         // check also requires its enabled flag. When that flag is false, all 36 flags are set and
         // slot 2 adds nothing, whatever its selector, operator and values hold.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_inventariowwds_20_tbcountry2))) ) )
         {
            // Plain country pattern for slot 2, naming slot 2's own lV-prefixed parameter so it
            // cannot clash with slot 1's.
            AddWhere(sWhereString, "([tbCountry] like @lV156Cro_inventariowwds_20_tbcountry2)");
         }
         else
         {
            // Flag 36 is the first flag of slot 2 and mirrors flag 0.
            GXv_int1[36] = 1;
         }
         // Slot 2 country with operator 1.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_inventariowwds_20_tbcountry2))) ) )
         {
            // Leading-wildcard country pattern for slot 2.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV156Cro_inventariowwds_20_tbcountry2)");
         }
         else
         {
            // Flag 37 mirrors flag 1.
            GXv_int1[37] = 1;
         }
         // Slot 2 VELRANEX, flags 38 to 40. If slots 1 and 2 both pick this column, both fragments
         // are added. For example, slot 1 "> 10" and slot 2 "< 50" each place a fragment in the
         // builder.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV157Cro_inventariowwds_21_croinv_velranex2) ) )
         {
            // Less-than on VELRANEX from slot 2's value.
            AddWhere(sWhereString, "([CROINV_VELRANEX] < @AV157Cro_inventariowwds_21_croinv_velranex2)");
         }
         else
         {
            // Flag 38 mirrors flag 2.
            GXv_int1[38] = 1;
         }
         // Slot 2 VELRANEX equality, operator 1.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV157Cro_inventariowwds_21_croinv_velranex2) ) )
         {
            // Equality fragment with slot 2's parameter name.
            AddWhere(sWhereString, "([CROINV_VELRANEX] = @AV157Cro_inventariowwds_21_croinv_velranex2)");
         }
         else
         {
            // Flag 39 mirrors flag 3.
            GXv_int1[39] = 1;
         }
         // Slot 2 VELRANEX greater-than, operator 2.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV157Cro_inventariowwds_21_croinv_velranex2) ) )
         {
            // Strict greater-than fragment for slot 2.
            AddWhere(sWhereString, "([CROINV_VELRANEX] > @AV157Cro_inventariowwds_21_croinv_velranex2)");
         }
         else
         {
            // Flag 40 mirrors flag 4.
            GXv_int1[40] = 1;
         }
         // Slot 2 Mandante group, flags 41 to 43; value 0 skips all three.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV158Cro_inventariowwds_22_croinv_mandante2) ) )
         {
            // Less-than on Mandante from slot 2.
            AddWhere(sWhereString, "([CROINV_Mandante] < @AV158Cro_inventariowwds_22_croinv_mandante2)");
         }
         else
         {
            // Flag 41 mirrors flag 5.
            GXv_int1[41] = 1;
         }
         // Slot 2 Mandante equality.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV158Cro_inventariowwds_22_croinv_mandante2) ) )
         {
            // Equality fragment bound to slot 2's Mandante value.
            AddWhere(sWhereString, "([CROINV_Mandante] = @AV158Cro_inventariowwds_22_croinv_mandante2)");
         }
         else
         {
            // Flag 42 mirrors flag 6.
            GXv_int1[42] = 1;
         }
         // Slot 2 Mandante greater-than.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV158Cro_inventariowwds_22_croinv_mandante2) ) )
         {
            // Strict greater-than fragment for slot 2.
            AddWhere(sWhereString, "([CROINV_Mandante] > @AV158Cro_inventariowwds_22_croinv_mandante2)");
         }
         else
         {
            // Flag 43 mirrors flag 7.
            GXv_int1[43] = 1;
         }
         // Slot 2 Modulo group, flags 44 to 46.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV159Cro_inventariowwds_23_croinv_modulo2) ) )
         {
            // Less-than on Modulo from slot 2.
            AddWhere(sWhereString, "([CROINV_Modulo] < @AV159Cro_inventariowwds_23_croinv_modulo2)");
         }
         else
         {
            // Flag 44 mirrors flag 8.
            GXv_int1[44] = 1;
         }
         // Slot 2 Modulo equality.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV159Cro_inventariowwds_23_croinv_modulo2) ) )
         {
            // Equality fragment with slot 2's Modulo parameter.
            AddWhere(sWhereString, "([CROINV_Modulo] = @AV159Cro_inventariowwds_23_croinv_modulo2)");
         }
         else
         {
            // Flag 45 mirrors flag 9.
            GXv_int1[45] = 1;
         }
         // Slot 2 Modulo greater-than.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV159Cro_inventariowwds_23_croinv_modulo2) ) )
         {
            // Strict greater-than fragment for slot 2.
            AddWhere(sWhereString, "([CROINV_Modulo] > @AV159Cro_inventariowwds_23_croinv_modulo2)");
         }
         else
         {
            // Flag 46 mirrors flag 10.
            GXv_int1[46] = 1;
         }
         // Slot 2 NINV group, flags 47 to 49.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV160Cro_inventariowwds_24_croinv_ninv2) ) )
         {
            // Less-than on NINV from slot 2.
            AddWhere(sWhereString, "([CROINV_NINV] < @AV160Cro_inventariowwds_24_croinv_ninv2)");
         }
         else
         {
            // Flag 47 mirrors flag 11.
            GXv_int1[47] = 1;
         }
         // Slot 2 NINV equality.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV160Cro_inventariowwds_24_croinv_ninv2) ) )
         {
            // Equality fragment bound to slot 2's NINV value.
            AddWhere(sWhereString, "([CROINV_NINV] = @AV160Cro_inventariowwds_24_croinv_ninv2)");
         }
         else
         {
            // Flag 48 mirrors flag 12.
            GXv_int1[48] = 1;
         }
         // Slot 2 NINV greater-than.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV160Cro_inventariowwds_24_croinv_ninv2) ) )
         {
            // Strict greater-than fragment for slot 2.
            AddWhere(sWhereString, "([CROINV_NINV] > @AV160Cro_inventariowwds_24_croinv_ninv2)");
         }
         else
         {
            // Flag 49 mirrors flag 13.
            GXv_int1[49] = 1;
         }
         // Slot 2 NC group, flags 50 to 52.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV161Cro_inventariowwds_25_croinv_nc2) ) )
         {
            // Less-than on NC from slot 2.
            AddWhere(sWhereString, "([CROINV_NC] < @AV161Cro_inventariowwds_25_croinv_nc2)");
         }
         else
         {
            // Flag 50 mirrors flag 14.
            GXv_int1[50] = 1;
         }
         // Slot 2 NC equality.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV161Cro_inventariowwds_25_croinv_nc2) ) )
         {
            // Equality fragment with slot 2's NC parameter.
            AddWhere(sWhereString, "([CROINV_NC] = @AV161Cro_inventariowwds_25_croinv_nc2)");
         }
         else
         {
            // Flag 51 mirrors flag 15.
            GXv_int1[51] = 1;
         }
         // Slot 2 NC greater-than.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV161Cro_inventariowwds_25_croinv_nc2) ) )
         {
            // Strict greater-than fragment for slot 2.
            AddWhere(sWhereString, "([CROINV_NC] > @AV161Cro_inventariowwds_25_croinv_nc2)");
         }
         else
         {
            // Flag 52 mirrors flag 16.
            GXv_int1[52] = 1;
         }
         // Slot 2 Empresa, text codes 0 and 1 only, flags 53 and 54.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_EMPRESA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_inventariowwds_26_croinv_empresa2))) ) )
         {
            // Plain Empresa pattern for slot 2.
            AddWhere(sWhereString, "([CROINV_Empresa] like @lV162Cro_inventariowwds_26_croinv_empresa2)");
         }
         else
         {
            // Flag 53 mirrors flag 17.
            GXv_int1[53] = 1;
         }
         // Slot 2 Empresa with a leading wildcard.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_EMPRESA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_inventariowwds_26_croinv_empresa2))) ) )
         {
            // '%' is prefixed in SQL to slot 2's Empresa parameter.
            AddWhere(sWhereString, "([CROINV_Empresa] like '%' + @lV162Cro_inventariowwds_26_croinv_empresa2)");
         }
         else
         {
            // Flag 54 mirrors flag 18.
            GXv_int1[54] = 1;
         }
         // Slot 2 Homologado, numeric codes with 0 as unset, flags 55 to 57.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV163Cro_inventariowwds_27_croinv_homologado2) ) )
         {
            // Less-than on Homologado from slot 2.
            AddWhere(sWhereString, "([CROINV_Homologado] < @AV163Cro_inventariowwds_27_croinv_homologado2)");
         }
         else
         {
            // Flag 55 mirrors flag 19.
            GXv_int1[55] = 1;
         }
         // Slot 2 Homologado equality.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV163Cro_inventariowwds_27_croinv_homologado2) ) )
         {
            // Equality fragment with slot 2's Homologado parameter.
            AddWhere(sWhereString, "([CROINV_Homologado] = @AV163Cro_inventariowwds_27_croinv_homologado2)");
         }
         else
         {
            // Flag 56 mirrors flag 20.
            GXv_int1[56] = 1;
         }
         // Slot 2 Homologado greater-than.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV163Cro_inventariowwds_27_croinv_homologado2) ) )
         {
            // Strict greater-than fragment for slot 2.
            AddWhere(sWhereString, "([CROINV_Homologado] > @AV163Cro_inventariowwds_27_croinv_homologado2)");
         }
         else
         {
            // Flag 57 mirrors flag 21.
            GXv_int1[57] = 1;
         }
         // Slot 2 CargaUsuario, flags 58 and 59; a spaces-only value counts as blank.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAUSUARIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_inventariowwds_28_croinv_cargausuario2))) ) )
         {
            // Plain CargaUsuario pattern for slot 2.
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like @lV164Cro_inventariowwds_28_croinv_cargausuario2)");
         }
         else
         {
            // Flag 58 mirrors flag 22.
            GXv_int1[58] = 1;
         }
         // Slot 2 CargaUsuario with a leading wildcard.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAUSUARIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_inventariowwds_28_croinv_cargausuario2))) ) )
         {
            // Leading '%' before slot 2's CargaUsuario parameter.
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like '%' + @lV164Cro_inventariowwds_28_croinv_cargausuario2)");
         }
         else
         {
            // Flag 59 mirrors flag 23.
            GXv_int1[59] = 1;
         }
         // Slot 2 FechaRecepSocio with the four date codes, flags 60 to 64; MinValue means unset.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! ( DateTime.MinValue == AV165Cro_inventariowwds_29_croinv_fecharecepsocio2) )
         {
            // Before the date, for slot 2.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] < @AV165Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            // Flag 60 mirrors flag 24.
            GXv_int1[60] = 1;
         }
         // Slot 2 FechaRecepSocio equality.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! ( DateTime.MinValue == AV165Cro_inventariowwds_29_croinv_fecharecepsocio2) )
         {
            // Equality fragment bound to slot 2's date.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] = @AV165Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            // Flag 61 mirrors flag 25.
            GXv_int1[61] = 1;
         }
         // Slot 2 FechaRecepSocio strictly after.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! ( DateTime.MinValue == AV165Cro_inventariowwds_29_croinv_fecharecepsocio2) )
         {
            // Greater-than fragment for slot 2.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] > @AV165Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            // Flag 62 mirrors flag 26.
            GXv_int1[62] = 1;
         }
         // Slot 2 range, lower half, checked on the from date alone.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV165Cro_inventariowwds_29_croinv_fecharecepsocio2) )
         {
            // Inclusive lower bound for slot 2's range.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] >= @AV165Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            // Flag 63 mirrors flag 27.
            GXv_int1[63] = 1;
         }
         // Slot 2 range, upper half, checked on the separate to date alone.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2) )
         {
            // Inclusive upper bound for slot 2's range.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] <= @AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2)");
         }
         else
         {
            // Flag 64 mirrors flag 28.
            GXv_int1[64] = 1;
         }
         // Slot 2 CargaFecha with four date codes, flags 65 to 69.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! ( DateTime.MinValue == AV167Cro_inventariowwds_31_croinv_cargafecha2) )
         {
            // Before the date, for slot 2.
            AddWhere(sWhereString, "([CROINV_CargaFecha] < @AV167Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            // Flag 65 mirrors flag 29.
            GXv_int1[65] = 1;
         }
         // Slot 2 CargaFecha equality.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! ( DateTime.MinValue == AV167Cro_inventariowwds_31_croinv_cargafecha2) )
         {
            // Equality fragment bound to slot 2's CargaFecha.
            AddWhere(sWhereString, "([CROINV_CargaFecha] = @AV167Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            // Flag 66 mirrors flag 30.
            GXv_int1[66] = 1;
         }
         // Slot 2 CargaFecha strictly after.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! ( DateTime.MinValue == AV167Cro_inventariowwds_31_croinv_cargafecha2) )
         {
            // Greater-than fragment for slot 2.
            AddWhere(sWhereString, "([CROINV_CargaFecha] > @AV167Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            // Flag 67 mirrors flag 31.
            GXv_int1[67] = 1;
         }
         // Slot 2 CargaFecha range, lower half.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV167Cro_inventariowwds_31_croinv_cargafecha2) )
         {
            // Inclusive lower bound for slot 2.
            AddWhere(sWhereString, "([CROINV_CargaFecha] >= @AV167Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            // Flag 68 mirrors flag 32.
            GXv_int1[68] = 1;
         }
         // Slot 2 CargaFecha range, upper half, from the to argument.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV168Cro_inventariowwds_32_croinv_cargafecha_to2) )
         {
            // Inclusive upper bound for slot 2.
            AddWhere(sWhereString, "([CROINV_CargaFecha] <= @AV168Cro_inventariowwds_32_croinv_cargafecha_to2)");
         }
         else
         {
            // Flag 69 mirrors flag 33.
            GXv_int1[69] = 1;
         }
         // Slot 2 CargaHora, text LIKE codes 0 and 1, flags 70 and 71.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAHORA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Cro_inventariowwds_33_croinv_cargahora2))) ) )
         {
            // Plain CargaHora pattern for slot 2.
            AddWhere(sWhereString, "([CROINV_CargaHora] like @lV169Cro_inventariowwds_33_croinv_cargahora2)");
         }
         else
         {
            // Flag 70 mirrors flag 34.
            GXv_int1[70] = 1;
         }
         // Slot 2 CargaHora with a leading wildcard.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAHORA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Cro_inventariowwds_33_croinv_cargahora2))) ) )
         {
            // Leading '%' before slot 2's CargaHora parameter.
            AddWhere(sWhereString, "([CROINV_CargaHora] like '%' + @lV169Cro_inventariowwds_33_croinv_cargahora2)");
         }
         else
         {
            // Flag 71 closes slot 2.
            GXv_int1[71] = 1;
         }
         // Slot 3 repeats the same 36 checks with flags 72 to 107, gated only by its own enabled
         // flag. This code does not test slot 2's flag here, so slot 3 can add fragments even when
         // slot 2 is disabled.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Cro_inventariowwds_37_tbcountry3))) ) )
         {
            // Plain country pattern for slot 3.
            AddWhere(sWhereString, "([tbCountry] like @lV173Cro_inventariowwds_37_tbcountry3)");
         }
         else
         {
            // Flag 72 mirrors flag 0 for slot 3.
            GXv_int1[72] = 1;
         }
         // Slot 3 country with operator 1.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Cro_inventariowwds_37_tbcountry3))) ) )
         {
            // Leading-wildcard country pattern for slot 3.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV173Cro_inventariowwds_37_tbcountry3)");
         }
         else
         {
            // Flag 73 mirrors flag 1.
            GXv_int1[73] = 1;
         }
         // Slot 3 VELRANEX, flags 74 to 76; 0 means unset.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV174Cro_inventariowwds_38_croinv_velranex3) ) )
         {
            // Less-than on VELRANEX from slot 3.
            AddWhere(sWhereString, "([CROINV_VELRANEX] < @AV174Cro_inventariowwds_38_croinv_velranex3)");
         }
         else
         {
            // Flag 74 mirrors flag 2.
            GXv_int1[74] = 1;
         }
         // Slot 3 VELRANEX equality.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV174Cro_inventariowwds_38_croinv_velranex3) ) )
         {
            // Equality fragment with slot 3's parameter name.
            AddWhere(sWhereString, "([CROINV_VELRANEX] = @AV174Cro_inventariowwds_38_croinv_velranex3)");
         }
         else
         {
            // Flag 75 mirrors flag 3.
            GXv_int1[75] = 1;
         }
         // Slot 3 VELRANEX greater-than.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV174Cro_inventariowwds_38_croinv_velranex3) ) )
         {
            // Strict greater-than fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_VELRANEX] > @AV174Cro_inventariowwds_38_croinv_velranex3)");
         }
         else
         {
            // Flag 76 mirrors flag 4.
            GXv_int1[76] = 1;
         }
         // Slot 3 Mandante, flags 77 to 79.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV175Cro_inventariowwds_39_croinv_mandante3) ) )
         {
            // Less-than on Mandante from slot 3.
            AddWhere(sWhereString, "([CROINV_Mandante] < @AV175Cro_inventariowwds_39_croinv_mandante3)");
         }
         else
         {
            // Flag 77 mirrors flag 5.
            GXv_int1[77] = 1;
         }
         // Slot 3 Mandante equality.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV175Cro_inventariowwds_39_croinv_mandante3) ) )
         {
            // Equality fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_Mandante] = @AV175Cro_inventariowwds_39_croinv_mandante3)");
         }
         else
         {
            // Flag 78 mirrors flag 6.
            GXv_int1[78] = 1;
         }
         // Slot 3 Mandante greater-than.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV175Cro_inventariowwds_39_croinv_mandante3) ) )
         {
            // Strict greater-than fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_Mandante] > @AV175Cro_inventariowwds_39_croinv_mandante3)");
         }
         else
         {
            // Flag 79 mirrors flag 7.
            GXv_int1[79] = 1;
         }
         // Slot 3 Modulo, flags 80 to 82.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV176Cro_inventariowwds_40_croinv_modulo3) ) )
         {
            // Less-than on Modulo from slot 3.
            AddWhere(sWhereString, "([CROINV_Modulo] < @AV176Cro_inventariowwds_40_croinv_modulo3)");
         }
         else
         {
            // Flag 80 mirrors flag 8.
            GXv_int1[80] = 1;
         }
         // Slot 3 Modulo equality.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV176Cro_inventariowwds_40_croinv_modulo3) ) )
         {
            // Equality fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_Modulo] = @AV176Cro_inventariowwds_40_croinv_modulo3)");
         }
         else
         {
            // Flag 81 mirrors flag 9.
            GXv_int1[81] = 1;
         }
         // Slot 3 Modulo greater-than.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV176Cro_inventariowwds_40_croinv_modulo3) ) )
         {
            // Strict greater-than fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_Modulo] > @AV176Cro_inventariowwds_40_croinv_modulo3)");
         }
         else
         {
            // Flag 82 mirrors flag 10.
            GXv_int1[82] = 1;
         }
         // Slot 3 NINV, flags 83 to 85.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV177Cro_inventariowwds_41_croinv_ninv3) ) )
         {
            // Less-than on NINV from slot 3.
            AddWhere(sWhereString, "([CROINV_NINV] < @AV177Cro_inventariowwds_41_croinv_ninv3)");
         }
         else
         {
            // Flag 83 mirrors flag 11.
            GXv_int1[83] = 1;
         }
         // Slot 3 NINV equality.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV177Cro_inventariowwds_41_croinv_ninv3) ) )
         {
            // Equality fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_NINV] = @AV177Cro_inventariowwds_41_croinv_ninv3)");
         }
         else
         {
            // Flag 84 mirrors flag 12.
            GXv_int1[84] = 1;
         }
         // Slot 3 NINV greater-than.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV177Cro_inventariowwds_41_croinv_ninv3) ) )
         {
            // Strict greater-than fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_NINV] > @AV177Cro_inventariowwds_41_croinv_ninv3)");
         }
         else
         {
            // Flag 85 mirrors flag 13.
            GXv_int1[85] = 1;
         }
         // Slot 3 NC, flags 86 to 88.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV178Cro_inventariowwds_42_croinv_nc3) ) )
         {
            // Less-than on NC from slot 3.
            AddWhere(sWhereString, "([CROINV_NC] < @AV178Cro_inventariowwds_42_croinv_nc3)");
         }
         else
         {
            // Flag 86 mirrors flag 14.
            GXv_int1[86] = 1;
         }
         // Slot 3 NC equality.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV178Cro_inventariowwds_42_croinv_nc3) ) )
         {
            // Equality fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_NC] = @AV178Cro_inventariowwds_42_croinv_nc3)");
         }
         else
         {
            // Flag 87 mirrors flag 15.
            GXv_int1[87] = 1;
         }
         // Slot 3 NC greater-than.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV178Cro_inventariowwds_42_croinv_nc3) ) )
         {
            // Strict greater-than fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_NC] > @AV178Cro_inventariowwds_42_croinv_nc3)");
         }
         else
         {
            // Flag 88 mirrors flag 16.
            GXv_int1[88] = 1;
         }
         // Slot 3 Empresa, text codes 0 and 1, flags 89 and 90.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_EMPRESA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_inventariowwds_43_croinv_empresa3))) ) )
         {
            // Plain Empresa pattern for slot 3.
            AddWhere(sWhereString, "([CROINV_Empresa] like @lV179Cro_inventariowwds_43_croinv_empresa3)");
         }
         else
         {
            // Flag 89 mirrors flag 17.
            GXv_int1[89] = 1;
         }
         // Slot 3 Empresa with a leading wildcard.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_EMPRESA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_inventariowwds_43_croinv_empresa3))) ) )
         {
            // Leading '%' before slot 3's Empresa parameter.
            AddWhere(sWhereString, "([CROINV_Empresa] like '%' + @lV179Cro_inventariowwds_43_croinv_empresa3)");
         }
         else
         {
            // Flag 90 mirrors flag 18.
            GXv_int1[90] = 1;
         }
         // Slot 3 Homologado, flags 91 to 93; 0 means unset.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV180Cro_inventariowwds_44_croinv_homologado3) ) )
         {
            // Less-than on Homologado from slot 3.
            AddWhere(sWhereString, "([CROINV_Homologado] < @AV180Cro_inventariowwds_44_croinv_homologado3)");
         }
         else
         {
            // Flag 91 mirrors flag 19.
            GXv_int1[91] = 1;
         }
         // Slot 3 Homologado equality.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV180Cro_inventariowwds_44_croinv_homologado3) ) )
         {
            // Equality fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_Homologado] = @AV180Cro_inventariowwds_44_croinv_homologado3)");
         }
         else
         {
            // Flag 92 mirrors flag 20.
            GXv_int1[92] = 1;
         }
         // Slot 3 Homologado greater-than.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV180Cro_inventariowwds_44_croinv_homologado3) ) )
         {
            // Strict greater-than fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_Homologado] > @AV180Cro_inventariowwds_44_croinv_homologado3)");
         }
         else
         {
            // Flag 93 mirrors flag 21.
            GXv_int1[93] = 1;
         }
         // Slot 3 CargaUsuario, flags 94 and 95.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAUSUARIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Cro_inventariowwds_45_croinv_cargausuario3))) ) )
         {
            // Plain CargaUsuario pattern for slot 3.
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like @lV181Cro_inventariowwds_45_croinv_cargausuario3)");
         }
         else
         {
            // Flag 94 mirrors flag 22.
            GXv_int1[94] = 1;
         }
         // Slot 3 CargaUsuario with a leading wildcard.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAUSUARIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Cro_inventariowwds_45_croinv_cargausuario3))) ) )
         {
            // Leading '%' before slot 3's CargaUsuario parameter.
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like '%' + @lV181Cro_inventariowwds_45_croinv_cargausuario3)");
         }
         else
         {
            // Flag 95 mirrors flag 23.
            GXv_int1[95] = 1;
         }
         // Slot 3 FechaRecepSocio, four date codes, flags 96 to 100.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! ( DateTime.MinValue == AV182Cro_inventariowwds_46_croinv_fecharecepsocio3) )
         {
            // Before the date, for slot 3.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] < @AV182Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            // Flag 96 mirrors flag 24.
            GXv_int1[96] = 1;
         }
         // Slot 3 FechaRecepSocio equality.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! ( DateTime.MinValue == AV182Cro_inventariowwds_46_croinv_fecharecepsocio3) )
         {
            // Equality fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] = @AV182Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            // Flag 97 mirrors flag 25.
            GXv_int1[97] = 1;
         }
         // Slot 3 FechaRecepSocio strictly after.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! ( DateTime.MinValue == AV182Cro_inventariowwds_46_croinv_fecharecepsocio3) )
         {
            // Greater-than fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] > @AV182Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            // Flag 98 mirrors flag 26.
            GXv_int1[98] = 1;
         }
         // Slot 3 range, lower half, from the from date only.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV182Cro_inventariowwds_46_croinv_fecharecepsocio3) )
         {
            // Inclusive lower bound for slot 3.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] >= @AV182Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            // Flag 99 mirrors flag 27.
            GXv_int1[99] = 1;
         }
         // Slot 3 range, upper half, from the to date only.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3) )
         {
            // Inclusive upper bound for slot 3.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] <= @AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3)");
         }
         else
         {
            // Flag 100 mirrors flag 28.
            GXv_int1[100] = 1;
         }
         // Slot 3 CargaFecha, four date codes, flags 101 to 105.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! ( DateTime.MinValue == AV184Cro_inventariowwds_48_croinv_cargafecha3) )
         {
            // Before the date, for slot 3.
            AddWhere(sWhereString, "([CROINV_CargaFecha] < @AV184Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            // Flag 101 mirrors flag 29.
            GXv_int1[101] = 1;
         }
         // Slot 3 CargaFecha equality.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! ( DateTime.MinValue == AV184Cro_inventariowwds_48_croinv_cargafecha3) )
         {
            // Equality fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_CargaFecha] = @AV184Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            // Flag 102 mirrors flag 30.
            GXv_int1[102] = 1;
         }
         // Slot 3 CargaFecha strictly after.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! ( DateTime.MinValue == AV184Cro_inventariowwds_48_croinv_cargafecha3) )
         {
            // Greater-than fragment for slot 3.
            AddWhere(sWhereString, "([CROINV_CargaFecha] > @AV184Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            // Flag 103 mirrors flag 31.
            GXv_int1[103] = 1;
         }
         // Slot 3 CargaFecha range, lower half.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV184Cro_inventariowwds_48_croinv_cargafecha3) )
         {
            // Inclusive lower bound for slot 3.
            AddWhere(sWhereString, "([CROINV_CargaFecha] >= @AV184Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            // Flag 104 mirrors flag 32.
            GXv_int1[104] = 1;
         }
         // Slot 3 CargaFecha range, upper half.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV185Cro_inventariowwds_49_croinv_cargafecha_to3) )
         {
            // Inclusive upper bound for slot 3.
            AddWhere(sWhereString, "([CROINV_CargaFecha] <= @AV185Cro_inventariowwds_49_croinv_cargafecha_to3)");
         }
         else
         {
            // Flag 105 mirrors flag 33.
            GXv_int1[105] = 1;
         }
         // Slot 3 CargaHora, text codes 0 and 1, flags 106 and 107.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAHORA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_inventariowwds_50_croinv_cargahora3))) ) )
         {
            // Plain CargaHora pattern for slot 3.
            AddWhere(sWhereString, "([CROINV_CargaHora] like @lV186Cro_inventariowwds_50_croinv_cargahora3)");
         }
         else
         {
            // Flag 106 mirrors flag 34.
            GXv_int1[106] = 1;
         }
         // Slot 3 CargaHora with a leading wildcard.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAHORA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_inventariowwds_50_croinv_cargahora3))) ) )
         {
            // Leading '%' before slot 3's CargaHora parameter.
            AddWhere(sWhereString, "([CROINV_CargaHora] like '%' + @lV186Cro_inventariowwds_50_croinv_cargahora3)");
         }
         else
         {
            // Flag 107 closes the dynamic slots; column filters start at 108.
            GXv_int1[107] = 1;
         }
         // Column filters on text have two inputs: a selected exact value and a typed pattern. The
         // selection wins, so the pattern is used only while the selection is blank. For example,
         // a selection "X" plus any pattern gives only the equality, and at most one of flags 108
         // and 109 stays 0.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_inventariowwds_52_tftbcountry_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_inventariowwds_51_tftbcountry))) )
         {
            // Pattern match on tbCountry from the column filter's own lV-prefixed parameter.
            AddWhere(sWhereString, "([tbCountry] like @lV187Cro_inventariowwds_51_tftbcountry)");
         }
         else
         {
            // Flag 108 is set when a selection exists or the pattern is blank.
            GXv_int1[108] = 1;
         }
         // Equality on the selected country. A selection of only spaces counts as blank after
         // RTrim.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_inventariowwds_52_tftbcountry_sel))) )
         {
            // Exact match, no wildcards, on the selection argument itself.
            AddWhere(sWhereString, "([tbCountry] = @AV188Cro_inventariowwds_52_tftbcountry_sel)");
         }
         else
         {
            // Flag 109 is set when no country is selected.
            GXv_int1[109] = 1;
         }
         // Column range filters on numbers. Each bound is independent and 0 means "no bound". For
         // example, from 10 with to 0 gives only CROINV_VELRANEX >= 10.
         if ( ! (0==AV189Cro_inventariowwds_53_tfcroinv_velranex) )
         {
            // Lower bound, inclusive, so a row equal to the from value is counted.
            AddWhere(sWhereString, "([CROINV_VELRANEX] >= @AV189Cro_inventariowwds_53_tfcroinv_velranex)");
         }
         else
         {
            // Flag 110 marks the VELRANEX lower bound as unset.
            GXv_int1[110] = 1;
         }
         // Upper bound is checked on its own. Example: to 20 with from 0 gives only VELRANEX <=
         // 20.
         if ( ! (0==AV190Cro_inventariowwds_54_tfcroinv_velranex_to) )
         {
            // Inclusive upper bound on VELRANEX.
            AddWhere(sWhereString, "([CROINV_VELRANEX] <= @AV190Cro_inventariowwds_54_tfcroinv_velranex_to)");
         }
         else
         {
            // Flag 111 marks the VELRANEX upper bound as unset.
            GXv_int1[111] = 1;
         }
         // Mandante range, flags 112 and 113, with each bound dropped when 0.
         if ( ! (0==AV191Cro_inventariowwds_55_tfcroinv_mandante) )
         {
            // Inclusive lower bound on Mandante.
            AddWhere(sWhereString, "([CROINV_Mandante] >= @AV191Cro_inventariowwds_55_tfcroinv_mandante)");
         }
         else
         {
            // Flag 112 is set when the Mandante lower bound is 0.
            GXv_int1[112] = 1;
         }
         // Mandante upper bound, independent of the lower one.
         if ( ! (0==AV192Cro_inventariowwds_56_tfcroinv_mandante_to) )
         {
            // Inclusive upper bound on Mandante.
            AddWhere(sWhereString, "([CROINV_Mandante] <= @AV192Cro_inventariowwds_56_tfcroinv_mandante_to)");
         }
         else
         {
            // Flag 113 is set when the Mandante upper bound is 0.
            GXv_int1[113] = 1;
         }
         // Modulo range, flags 114 and 115.
         if ( ! (0==AV193Cro_inventariowwds_57_tfcroinv_modulo) )
         {
            // Inclusive lower bound on Modulo.
            AddWhere(sWhereString, "([CROINV_Modulo] >= @AV193Cro_inventariowwds_57_tfcroinv_modulo)");
         }
         else
         {
            // Flag 114 is set when the Modulo lower bound is 0.
            GXv_int1[114] = 1;
         }
         // Modulo upper bound, checked on its own.
         if ( ! (0==AV194Cro_inventariowwds_58_tfcroinv_modulo_to) )
         {
            // Inclusive upper bound on Modulo.
            AddWhere(sWhereString, "([CROINV_Modulo] <= @AV194Cro_inventariowwds_58_tfcroinv_modulo_to)");
         }
         else
         {
            // Flag 115 is set when the Modulo upper bound is 0.
            GXv_int1[115] = 1;
         }
         // NINV range, flags 116 and 117.
         if ( ! (0==AV195Cro_inventariowwds_59_tfcroinv_ninv) )
         {
            // Inclusive lower bound on NINV.
            AddWhere(sWhereString, "([CROINV_NINV] >= @AV195Cro_inventariowwds_59_tfcroinv_ninv)");
         }
         else
         {
            // Flag 116 is set when the NINV lower bound is 0.
            GXv_int1[116] = 1;
         }
         // NINV upper bound, checked on its own.
         if ( ! (0==AV196Cro_inventariowwds_60_tfcroinv_ninv_to) )
         {
            // Inclusive upper bound on NINV.
            AddWhere(sWhereString, "([CROINV_NINV] <= @AV196Cro_inventariowwds_60_tfcroinv_ninv_to)");
         }
         else
         {
            // Flag 117 is set when the NINV upper bound is 0.
            GXv_int1[117] = 1;
         }
         // Empresa column filter: same selection-over-pattern rule as the country filter, flags
         // 118 and 119.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV198Cro_inventariowwds_62_tfcroinv_empresa_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Cro_inventariowwds_61_tfcroinv_empresa))) )
         {
            // Pattern match on Empresa, used only when nothing is selected.
            AddWhere(sWhereString, "([CROINV_Empresa] like @lV197Cro_inventariowwds_61_tfcroinv_empresa)");
         }
         else
         {
            // Flag 118 is set when a selection exists or the pattern is blank.
            GXv_int1[118] = 1;
         }
         // A non-blank Empresa selection gives an exact match.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Cro_inventariowwds_62_tfcroinv_empresa_sel))) )
         {
            // Exact Empresa equality on the selection argument.
            AddWhere(sWhereString, "([CROINV_Empresa] = @AV198Cro_inventariowwds_62_tfcroinv_empresa_sel)");
         }
         else
         {
            // Flag 119 is set when no Empresa is selected.
            GXv_int1[119] = 1;
         }
         // Homologado range, flags 120 and 121. Its short bounds follow the same 0-means-unset
         // rule, so a from of 0 and a to of 0 give no Homologado column filter at all.
         if ( ! (0==AV199Cro_inventariowwds_63_tfcroinv_homologado) )
         {
            // Inclusive lower bound on Homologado.
            AddWhere(sWhereString, "([CROINV_Homologado] >= @AV199Cro_inventariowwds_63_tfcroinv_homologado)");
         }
         else
         {
            // Flag 120 is set when the Homologado lower bound is 0.
            GXv_int1[120] = 1;
         }
         // Homologado upper bound, checked on its own.
         if ( ! (0==AV200Cro_inventariowwds_64_tfcroinv_homologado_to) )
         {
            // Inclusive upper bound on Homologado.
            AddWhere(sWhereString, "([CROINV_Homologado] <= @AV200Cro_inventariowwds_64_tfcroinv_homologado_to)");
         }
         else
         {
            // Flag 121 is set when the Homologado upper bound is 0.
            GXv_int1[121] = 1;
         }
         // CargaUsuario column filter: the selection overrides the pattern; flags 122 and 123.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Cro_inventariowwds_65_tfcroinv_cargausuario))) )
         {
            // Pattern match on CargaUsuario while nothing is selected.
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like @lV201Cro_inventariowwds_65_tfcroinv_cargausuario)");
         }
         else
         {
            // Flag 122 is set when a selection exists or the pattern is blank.
            GXv_int1[122] = 1;
         }
         // A non-blank CargaUsuario selection gives an exact match.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel))) )
         {
            // Exact CargaUsuario equality.
            AddWhere(sWhereString, "([CROINV_CargaUsuario] = @AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel)");
         }
         else
         {
            // Flag 123 is set when no CargaUsuario is selected.
            GXv_int1[123] = 1;
         }
         // CargaFecha date range, flags 124 and 125; DateTime.MinValue means the bound is unset.
         if ( ! (DateTime.MinValue==AV203Cro_inventariowwds_67_tfcroinv_cargafecha) )
         {
            // Inclusive lower date bound on CargaFecha.
            AddWhere(sWhereString, "([CROINV_CargaFecha] >= @AV203Cro_inventariowwds_67_tfcroinv_cargafecha)");
         }
         else
         {
            // Flag 124 is set when the from date is MinValue.
            GXv_int1[124] = 1;
         }
         // Upper date bound, independent of the lower one, so an open-ended range is possible.
         if ( ! (DateTime.MinValue==AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to) )
         {
            // Inclusive upper date bound on CargaFecha.
            AddWhere(sWhereString, "([CROINV_CargaFecha] <= @AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to)");
         }
         else
         {
            // Flag 125 is set when the to date is MinValue.
            GXv_int1[125] = 1;
         }
         // CargaHora column filter, text with selection over pattern; flags 126 and 127 are the
         // last of the array.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Cro_inventariowwds_69_tfcroinv_cargahora))) )
         {
            // Pattern match on CargaHora while nothing is selected.
            AddWhere(sWhereString, "([CROINV_CargaHora] like @lV205Cro_inventariowwds_69_tfcroinv_cargahora)");
         }
         else
         {
            // Flag 126 is set when a selection exists or the pattern is blank.
            GXv_int1[126] = 1;
         }
         // A non-blank CargaHora selection gives an exact text match.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel))) )
         {
            // Exact CargaHora equality; this is the last fragment the method can add.
            AddWhere(sWhereString, "([CROINV_CargaHora] = @AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel)");
         }
         else
         {
            // Flag 127 is the final index; a 129th check would overrun the 128-entry array.
            GXv_int1[127] = 1;
         }
         // The collected filter text, empty or not, goes straight after the table name.
         // StringBuilder converts to its contents when concatenated with the string.
         scmdbuf = scmdbuf + sWhereString;
         // Each sort branch here appends an empty string, so the command text is the same for
         // every sort code and direction. A count of rows does not depend on their order.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else
         {
            // Any other sort code, such as 0 or 13, lands here and likewise leaves the text as it
            // is.
            scmdbuf += "";
         }
         // Element 0 is the finished command: the count statement plus whatever filter text was
         // collected.
         GXv_Object2[0] = scmdbuf;
         // Element 1 is the flag array. Its indices follow the check order above, so reordering
         // checks changes which flag belongs to which fragment.
         GXv_Object2[1] = GXv_int1;
         // The method reads nothing but its arguments and writes only local objects, so each call
         // builds a fresh pair from its inputs alone.
         return GXv_Object2 ;
      }
   }

}
