/*
 * Builds the SQL text for a filtered read of the RENRETIA_INVENTARIO_VEHICULOS table and returns
 * it with a flag array that records which optional conditions were left out. The one method first
 * tests three "dynamic filter" groups. Each group is a selector string, an operator code and one
 * value per selectable column. The first group always takes part, and the second and third take
 * part only when their enabled flags are set. It then tests per-column filters that give a LIKE
 * pattern, an exact selected value or a from/to range. Each test either passes a fragment to
 * AddWhere or sets the next flag slot to 1, and the statement is always ordered by
 * [IV_DocumentoCompra].
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class ralranix__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Parameters are positional, so callers must keep this exact order. The AV names carry a
      /// running number from 1 to 92. Numbers 1–20 form dynamic group 1: selector, operator, then
      /// one value per column. Numbers 21–41 and 42–62 form groups 2 and 3, each led by its enabled
      /// flag. Numbers 63–92 are the column filters, where each text column passes its _sel value
      /// before its pattern value and each ranged column passes its lower bound before its _to
      /// bound. The A-prefixed values follow, one per table column.
      /// </summary>
      protected object[] conditional_P009F10( IGxContext context ,
                                              String AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 ,
                                              short AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 ,
                                              String AV147Renretia_inventario_vehiculoswwds_3_tbcountry1 ,
                                              String AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 ,
                                              String AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 ,
                                              String AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 ,
                                              String AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 ,
                                              int AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 ,
                                              String AV153Renretia_inventario_vehiculoswwds_9_iv_vin1 ,
                                              String AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 ,
                                              String AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 ,
                                              String AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 ,
                                              short AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1 ,
                                              DateTime AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 ,
                                              DateTime AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 ,
                                              DateTime AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 ,
                                              DateTime AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 ,
                                              DateTime AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 ,
                                              DateTime AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 ,
                                              String AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1 ,
                                              bool AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ,
                                              String AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 ,
                                              short AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 ,
                                              String AV168Renretia_inventario_vehiculoswwds_24_tbcountry2 ,
                                              String AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 ,
                                              String AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 ,
                                              String AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 ,
                                              String AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 ,
                                              int AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 ,
                                              String AV174Renretia_inventario_vehiculoswwds_30_iv_vin2 ,
                                              String AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 ,
                                              String AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 ,
                                              String AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 ,
                                              short AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2 ,
                                              DateTime AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 ,
                                              DateTime AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 ,
                                              DateTime AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 ,
                                              DateTime AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 ,
                                              DateTime AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 ,
                                              DateTime AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 ,
                                              String AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2 ,
                                              bool AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ,
                                              String AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 ,
                                              short AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 ,
                                              String AV189Renretia_inventario_vehiculoswwds_45_tbcountry3 ,
                                              String AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 ,
                                              String AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 ,
                                              String AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 ,
                                              String AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 ,
                                              int AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 ,
                                              String AV195Renretia_inventario_vehiculoswwds_51_iv_vin3 ,
                                              String AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 ,
                                              String AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 ,
                                              String AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 ,
                                              short AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3 ,
                                              DateTime AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 ,
                                              DateTime AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 ,
                                              DateTime AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 ,
                                              DateTime AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 ,
                                              DateTime AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 ,
                                              DateTime AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 ,
                                              String AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3 ,
                                              String AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel ,
                                              String AV207Renretia_inventario_vehiculoswwds_63_tftbcountry ,
                                              String AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel ,
                                              String AV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid ,
                                              String AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel ,
                                              String AV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer ,
                                              String AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel ,
                                              String AV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca ,
                                              String AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel ,
                                              String AV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo ,
                                              int AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad ,
                                              int AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to ,
                                              String AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel ,
                                              String AV219Renretia_inventario_vehiculoswwds_75_tfiv_vin ,
                                              String AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel ,
                                              String AV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs ,
                                              String AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel ,
                                              String AV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa ,
                                              String AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel ,
                                              String AV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra ,
                                              short AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado ,
                                              short AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to ,
                                              DateTime AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra ,
                                              DateTime AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to ,
                                              DateTime AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso ,
                                              DateTime AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to ,
                                              DateTime AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha ,
                                              DateTime AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to ,
                                              String AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel ,
                                              String AV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora ,
                                              String A1tbCountry ,
                                              String A2VELRANEXGrupoID ,
                                              String A505IV_CodigoDealer ,
                                              String A511IV_CodigoMarca ,
                                              String A513IV_CodigoModelo ,
                                              int A401IV_CodigoUnidad ,
                                              String A509IV_VIN ,
                                              String A507IV_NombreVELRANEX ,
                                              String A506IV_NombreEmpresa ,
                                              String A406IV_DocumentoCompra ,
                                              short A1191IV_Homologado ,
                                              DateTime A407IV_FechaCompra ,
                                              DateTime A541IV_FechaIngreso ,
                                              DateTime A1189IV_CargaFecha ,
                                              String A1190IV_CargaHora )
      {
         // Collects the whole statement. The WHERE part is built in its own builder so that every
         // condition can be decided before anything follows the FROM clause.
         StringBuilder scmdbuf = new StringBuilder();
         // Starts empty, and only AddWhere writes to it, in the true branches below. If no
         // condition qualifies it stays empty, and the statement then reads every row of the table
         // in the fixed order.
         StringBuilder sWhereString = new StringBuilder();
         // Starts empty and receives only the fixed ORDER BY near the end. No input changes the
         // sort.
         String sOrderString = "";
         // Holds one flag per conditional block below, in block order. There are 153 blocks: slots
         // 0–40 for group 1, 41–81 for group 2, 82–122 for group 3 and 123–152 for the column
         // filters. A new short array is all zeros, so a slot left untouched marks a condition
         // that was added. Adding or removing a block means resizing this array and shifting every
         // later index, or the flags stop lining up with their blocks.
         short[] GXv_int2 = new short[153];
         // The two-element result: slot 0 takes the finished SQL text and slot 1 takes the flag
         // array.
         Object[] GXv_Object1 = new Object[2];
         // The fifteen columns are written in this fixed order. This method never writes the WHERE
         // keyword or any AND itself, so how the fragments passed to AddWhere are introduced and
         // joined is left to AddWhere.
         scmdbuf.Append("SELECT [IV_DocumentoCompra], [IV_CargaHora], [IV_CargaFecha], [IV_FechaIngreso], [IV_FechaCompra], [IV_Homologado], [IV_NombreEmpresa], [IV_NombreVELRANEX], [IV_VIN], [IV_CodigoUnidad], [IV_CodigoModelo], [IV_CodigoMarca], [IV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_INVENTARIO_VEHICULOS]");
         // Group 1 has no enabled flag, so its selector and operator alone decide. This block
         // needs selector "TBCOUNTRY", operator 0 and a country value that is not blank after
         // RTrim, so a value of only spaces counts as empty. The placeholder is @lV147…, not
         // @AV147…. The value bound to it is therefore a separate variable, and this method only
         // writes its name.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV147Renretia_inventario_vehiculoswwds_3_tbcountry1), "") != 0 ) )
         {
            // With operator 0 the column is compared by LIKE against the bound value with nothing
            // put in front, so a match has to line up with the start of the stored country text.
            // Any wildcards come only from the bound value itself.
            AddWhere(sWhereString, "([tbCountry] like @lV147Renretia_inventario_vehiculoswwds_3_tbcountry1)");
         }
         else
         {
            // Slot 0 set to 1 marks that the @lV147 prefix-style condition is not in the
            // statement. For example, selector "IV_VIN", an operator other than 0 or an all-space
            // country value each lead here.
            GXv_int2[0] = 1;
         }
         // Operator 1 reuses the same country value, but the SQL puts '%' in front of it using
         // T-SQL '+' string concatenation, so any leading text is accepted. Operators 0 and 1
         // exclude each other, so for one call at most one of slots 0 and 1 stays 0.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV147Renretia_inventario_vehiculoswwds_3_tbcountry1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV147Renretia_inventario_vehiculoswwds_3_tbcountry1)");
         }
         else
         {
            // Slot 1 is set whenever the operator-1 country condition is skipped. An operator such
            // as 2 on a text selector fails both this block and the one above, so both slots 0 and
            // 1 become 1 and the group adds nothing for that column.
            GXv_int2[1] = 1;
         }
         // Selector "CCSGRUPOID" filters column [VELRANEXGrupoID]. The selector text and the
         // column name differ, so a rename of either must be carried over by hand to the matching
         // pairs in all three groups and the column filters.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
         }
         else
         {
            // Slot 2 flags the operator-0 [VELRANEXGrupoID] pattern as absent. The value parameter
            // AV148 is checked after RTrim, so trailing spaces alone never start a filter.
            GXv_int2[2] = 1;
         }
         // Operator 1 form of the group-ID filter, with '%' put in front of the bound @lV148 value
         // inside the SQL.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int2[3] = 1;
         }
         // Dealer code follows the same two-operator text pattern: 0 gives a plain LIKE and 1
         // gives LIKE with a leading '%'. Slots 4 and 5 record which of the two, if either, was
         // added.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] like @lV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
         }
         else
         {
            GXv_int2[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
         }
         else
         {
            GXv_int2[5] = 1;
         }
         // The brand code filter, slots 6 and 7. Like every group-1 text block, it reads only its
         // own value parameter, AV150, and ignores the values passed for other columns.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] like @lV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
         }
         else
         {
            GXv_int2[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
         }
         else
         {
            GXv_int2[7] = 1;
         }
         // The model code filter, slots 8 and 9. Because the selector can match only one column
         // per call, these blocks add a condition only when no other group-1 text block did.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] like @lV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
         }
         else
         {
            GXv_int2[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
         }
         else
         {
            GXv_int2[9] = 1;
         }
         // Unit code is an int, so "unset" is 0 rather than a blank string. The filter can
         // therefore never ask for unit code 0 itself. Numeric operators read 0 as "less than", 1
         // as "equal to" and 2 as "greater than".
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
         {
            // Numeric conditions bind @AV152… directly. Unlike the text filters, no separate @lV
            // variable is used, because no pattern is involved.
            AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
         }
         else
         {
            GXv_int2[10] = 1;
         }
         // Operator 1 makes an exact match on the unit code using the same AV152 value.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
         }
         else
         {
            GXv_int2[11] = 1;
         }
         // Worked case: selector "IV_CODIGOUNIDAD", operator 2, value 500. The two blocks above
         // fail, setting slots 10 and 11 to 1. This block matches, adds "[IV_CodigoUnidad] >
         // @AV152…" and leaves slot 12 at 0.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
         }
         else
         {
            // Slot 12 is the last unit-code slot in group 1. An operator of 3 or more on this
            // column fails all three blocks, so slots 10–12 all become 1.
            GXv_int2[12] = 1;
         }
         // VIN is a text column and uses the same operator-0 and operator-1 LIKE pair, on slots 13
         // and 14.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV153Renretia_inventario_vehiculoswwds_9_iv_vin1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_VIN] like @lV153Renretia_inventario_vehiculoswwds_9_iv_vin1)");
         }
         else
         {
            GXv_int2[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV153Renretia_inventario_vehiculoswwds_9_iv_vin1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_VIN] like '%' + @lV153Renretia_inventario_vehiculoswwds_9_iv_vin1)");
         }
         else
         {
            GXv_int2[14] = 1;
         }
         // Selector "IV_NOMBRECCS" filters column [IV_NombreVELRANEX], another case where the
         // selector text and the column name do not match.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
         }
         else
         {
            GXv_int2[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
         }
         else
         {
            GXv_int2[16] = 1;
         }
         // The company name filter, slots 17 and 18, in the same LIKE pair shape.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
         }
         else
         {
            GXv_int2[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
         }
         else
         {
            GXv_int2[18] = 1;
         }
         // The purchase document filter, slots 19 and 20. This is also the column the statement is
         // finally ordered by.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
         }
         else
         {
            GXv_int2[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
         }
         else
         {
            GXv_int2[20] = 1;
         }
         // IV_Homologado is a short and is treated like the unit code: 0 means no filter, and
         // operators 0, 1 and 2 give <, = and >. Slots 21–23 hold its flags, and a stored value of
         // 0 can never be targeted by this group.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
         {
            AddWhere(sWhereString, "([IV_Homologado] < @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
         }
         else
         {
            GXv_int2[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
         {
            AddWhere(sWhereString, "([IV_Homologado] = @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
         }
         else
         {
            GXv_int2[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
         {
            AddWhere(sWhereString, "([IV_Homologado] > @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
         }
         else
         {
            GXv_int2[23] = 1;
         }
         // Dates use DateTime.MinValue as "unset". Date selectors take four operator codes: 0
         // "before", 1 "on", 2 "after" and 3 "between". The between case uses a second parameter
         // for its upper bound.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] < @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
         }
         else
         {
            GXv_int2[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
         {
            // Operator 1 keeps only rows whose stored purchase date equals the bound DateTime
            // value exactly.
            AddWhere(sWhereString, "([IV_FechaCompra] = @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
         }
         else
         {
            GXv_int2[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] > @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
         }
         else
         {
            GXv_int2[26] = 1;
         }
         // Operator 3 is the only code that can add two conditions from one group. This block adds
         // the inclusive lower bound from AV158, and the next block adds the upper bound from
         // AV159.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] >= @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
         }
         else
         {
            GXv_int2[27] = 1;
         }
         // The upper bound is tested on its own. Worked case: operator 3 with AV158 set and AV159
         // equal to DateTime.MinValue adds only ">= @AV158…", leaves slot 27 at 0 and sets slot 28
         // to 1, so the range is open at the top.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] <= @AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1)");
         }
         else
         {
            // Slot 28 is the last of the five purchase-date slots, 24–28.
            GXv_int2[28] = 1;
         }
         // The entry date repeats the five-block date layout on slots 29–33: operator 0, 1, 2,
         // then 3 split into a lower and an upper bound.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] < @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
         }
         else
         {
            GXv_int2[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] = @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
         }
         else
         {
            GXv_int2[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] > @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
         }
         else
         {
            GXv_int2[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
         }
         else
         {
            GXv_int2[32] = 1;
         }
         // Upper bound of the entry-date range, using AV161. It is skipped if either the operator
         // is not 3 or the _to date is unset.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1)");
         }
         else
         {
            GXv_int2[33] = 1;
         }
         // The load date uses the same five-block date layout on slots 34–38, with AV162 as the
         // main value and AV163 as the upper bound.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] < @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
         }
         else
         {
            GXv_int2[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] = @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
         }
         else
         {
            GXv_int2[35] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] > @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
         }
         else
         {
            GXv_int2[36] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] >= @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
         }
         else
         {
            GXv_int2[37] = 1;
         }
         // The load-date upper bound. With operator 3 and only AV163 set, only "<=" is added,
         // giving a range open at the bottom.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] <= @AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1)");
         }
         else
         {
            GXv_int2[38] = 1;
         }
         // IV_CargaHora is handled as text, so it gets the two LIKE forms and no ordered
         // comparisons. Its slots, 39 and 40, close group 1.
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] like @lV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
         }
         else
         {
            GXv_int2[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
         }
         else
         {
            // Slot 40 is the last of group 1's 41 slots.
            GXv_int2[40] = 1;
         }
         // Group 2 starts here and requires AV165 to be true. The && chain stops at a false flag,
         // so a disabled group sets all of slots 41–81 to 1 whatever its selector, operator and
         // values hold. For example, enabled false with selector "TBCOUNTRY", operator 0 and a
         // non-blank country adds nothing.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV168Renretia_inventario_vehiculoswwds_24_tbcountry2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV168Renretia_inventario_vehiculoswwds_24_tbcountry2)");
         }
         else
         {
            // Each group-2 slot is its group-1 counterpart plus 41. Here the country prefix form
            // moves from slot 0 to slot 41.
            GXv_int2[41] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV168Renretia_inventario_vehiculoswwds_24_tbcountry2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV168Renretia_inventario_vehiculoswwds_24_tbcountry2)");
         }
         else
         {
            GXv_int2[42] = 1;
         }
         // Group 2 may pick the same column as group 1. Both blocks then pass their own fragment
         // to AddWhere, each bound to its own placeholder name, here @lV169 beside group 1's
         // @lV148.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
         }
         else
         {
            GXv_int2[43] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
         }
         else
         {
            GXv_int2[44] = 1;
         }
         // Dealer code in group 2, slots 45 and 46. The same rule applies: a value made only of
         // spaces counts as no filter.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] like @lV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
         }
         else
         {
            GXv_int2[45] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
         }
         else
         {
            GXv_int2[46] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] like @lV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
         }
         else
         {
            GXv_int2[47] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
         }
         else
         {
            GXv_int2[48] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] like @lV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
         }
         else
         {
            GXv_int2[49] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
         }
         else
         {
            GXv_int2[50] = 1;
         }
         // The group-2 numeric unit-code filter uses AV173, with 0 meaning unset and operators 0,
         // 1 and 2 giving <, = and >. Its slots are 51–53.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
         }
         else
         {
            GXv_int2[51] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
         }
         else
         {
            GXv_int2[52] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
         }
         else
         {
            GXv_int2[53] = 1;
         }
         // VIN in group 2, slots 54 and 55. These are group 1's slots 13 and 14 shifted by 41.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV174Renretia_inventario_vehiculoswwds_30_iv_vin2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_VIN] like @lV174Renretia_inventario_vehiculoswwds_30_iv_vin2)");
         }
         else
         {
            GXv_int2[54] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV174Renretia_inventario_vehiculoswwds_30_iv_vin2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_VIN] like '%' + @lV174Renretia_inventario_vehiculoswwds_30_iv_vin2)");
         }
         else
         {
            GXv_int2[55] = 1;
         }
         // Group 2 also maps selector "IV_NOMBRECCS" to [IV_NombreVELRANEX], on slots 56 and 57.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
         }
         else
         {
            GXv_int2[56] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
         }
         else
         {
            GXv_int2[57] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
         }
         else
         {
            GXv_int2[58] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
         }
         else
         {
            GXv_int2[59] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
         }
         else
         {
            GXv_int2[60] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
         }
         else
         {
            GXv_int2[61] = 1;
         }
         // Homologado in group 2, slots 62–64, under the same rules as group 1: it is a short, 0
         // means unset, and operators 0, 1 and 2 give <, = and >.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
         {
            AddWhere(sWhereString, "([IV_Homologado] < @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
         }
         else
         {
            GXv_int2[62] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
         {
            AddWhere(sWhereString, "([IV_Homologado] = @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
         }
         else
         {
            GXv_int2[63] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
         {
            AddWhere(sWhereString, "([IV_Homologado] > @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
         }
         else
         {
            GXv_int2[64] = 1;
         }
         // The group-2 purchase date, slots 65–69. DateTime.MinValue in AV179 turns off operators
         // 0 to 2 and the lower bound of operator 3.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] < @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
         }
         else
         {
            GXv_int2[65] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] = @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
         }
         else
         {
            GXv_int2[66] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] > @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
         }
         else
         {
            GXv_int2[67] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] >= @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
         }
         else
         {
            GXv_int2[68] = 1;
         }
         // The group-2 purchase-date upper bound depends only on the operator being 3 and on
         // AV180, not on AV179 being set.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] <= @AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2)");
         }
         else
         {
            GXv_int2[69] = 1;
         }
         // The group-2 entry date uses slots 70–74 in the same five-block order.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] < @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
         }
         else
         {
            GXv_int2[70] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] = @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
         }
         else
         {
            GXv_int2[71] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] > @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
         }
         else
         {
            GXv_int2[72] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
         }
         else
         {
            GXv_int2[73] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2)");
         }
         else
         {
            GXv_int2[74] = 1;
         }
         // The group-2 load date uses slots 75–79, with AV183 as the main value and AV184 as the
         // operator-3 upper bound.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] < @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
         }
         else
         {
            GXv_int2[75] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] = @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
         }
         else
         {
            GXv_int2[76] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] > @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
         }
         else
         {
            GXv_int2[77] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] >= @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
         }
         else
         {
            GXv_int2[78] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] <= @AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2)");
         }
         else
         {
            GXv_int2[79] = 1;
         }
         // The group-2 load-hour text filter uses slots 80 and 81, which close group 2.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] like @lV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
         }
         else
         {
            GXv_int2[80] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
         }
         else
         {
            // Slot 81 is the last group-2 slot. Slots 41–81 hold exactly 41 entries, matching
            // group 1's count.
            GXv_int2[81] = 1;
         }
         // Group 3 is gated by AV186 and uses slots 82–122. Any column's slot is its group-1 slot
         // plus 82. For example, the VIN prefix form sits at 13, 54 and 95 across the three
         // groups.
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_45_tbcountry3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV189Renretia_inventario_vehiculoswwds_45_tbcountry3)");
         }
         else
         {
            GXv_int2[82] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_45_tbcountry3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV189Renretia_inventario_vehiculoswwds_45_tbcountry3)");
         }
         else
         {
            GXv_int2[83] = 1;
         }
         // The group-3 group-ID filter on [VELRANEXGrupoID], slots 84 and 85, bound through
         // @lV190.
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
         }
         else
         {
            GXv_int2[84] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
         }
         else
         {
            GXv_int2[85] = 1;
         }
         // The group-3 dealer code filter, slots 86 and 87.
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] like @lV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
         }
         else
         {
            GXv_int2[86] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
         }
         else
         {
            GXv_int2[87] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] like @lV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
         }
         else
         {
            GXv_int2[88] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
         }
         else
         {
            GXv_int2[89] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] like @lV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
         }
         else
         {
            GXv_int2[90] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
         }
         else
         {
            GXv_int2[91] = 1;
         }
         // The group-3 unit-code comparisons use AV194, with 0 meaning unset. Operator 0 gives
         // "<", on slot 92.
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
         }
         else
         {
            GXv_int2[92] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
         }
         else
         {
            GXv_int2[93] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
         }
         else
         {
            GXv_int2[94] = 1;
         }
         // The group-3 VIN filter, slots 95 and 96.
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV195Renretia_inventario_vehiculoswwds_51_iv_vin3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_VIN] like @lV195Renretia_inventario_vehiculoswwds_51_iv_vin3)");
         }
         else
         {
            GXv_int2[95] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV195Renretia_inventario_vehiculoswwds_51_iv_vin3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_VIN] like '%' + @lV195Renretia_inventario_vehiculoswwds_51_iv_vin3)");
         }
         else
         {
            GXv_int2[96] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
         }
         else
         {
            GXv_int2[97] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
         }
         else
         {
            GXv_int2[98] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
         }
         else
         {
            GXv_int2[99] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
         }
         else
         {
            GXv_int2[100] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
         }
         else
         {
            GXv_int2[101] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
         }
         else
         {
            GXv_int2[102] = 1;
         }
         // Group-3 homologado comparisons, slots 103–105. A value of 0 in AV199 switches all three
         // off.
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
         {
            AddWhere(sWhereString, "([IV_Homologado] < @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
         }
         else
         {
            GXv_int2[103] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
         {
            AddWhere(sWhereString, "([IV_Homologado] = @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
         }
         else
         {
            GXv_int2[104] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
         {
            AddWhere(sWhereString, "([IV_Homologado] > @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
         }
         else
         {
            GXv_int2[105] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] < @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
         }
         else
         {
            GXv_int2[106] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] = @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
         }
         else
         {
            GXv_int2[107] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] > @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
         }
         else
         {
            GXv_int2[108] = 1;
         }
         // The group-3 purchase-date lower bound for operator 3, slot 109. It is inclusive, unlike
         // the strict "<" and ">" of operators 0 and 2.
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] >= @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
         }
         else
         {
            GXv_int2[109] = 1;
         }
         // The group-3 purchase-date upper bound, slot 110, from AV201.
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] <= @AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3)");
         }
         else
         {
            GXv_int2[110] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] < @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
         }
         else
         {
            GXv_int2[111] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] = @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
         }
         else
         {
            GXv_int2[112] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] > @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
         }
         else
         {
            GXv_int2[113] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
         }
         else
         {
            GXv_int2[114] = 1;
         }
         // The group-3 entry-date upper bound, slot 115.
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3)");
         }
         else
         {
            GXv_int2[115] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] < @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
         }
         else
         {
            GXv_int2[116] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] = @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
         }
         else
         {
            GXv_int2[117] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] > @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
         }
         else
         {
            GXv_int2[118] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] >= @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
         }
         else
         {
            GXv_int2[119] = 1;
         }
         // The group-3 load-date upper bound, slot 120.
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] <= @AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3)");
         }
         else
         {
            GXv_int2[120] = 1;
         }
         // The group-3 load-hour text filters, slots 121 and 122, are the last of the dynamic
         // groups.
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] like @lV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
         }
         else
         {
            GXv_int2[121] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
         }
         else
         {
            GXv_int2[122] = 1;
         }
         // The column filters start at slot 123 and need no selector or enabled flag. Each text
         // column has a pair of blocks. The first adds a LIKE when the _sel value is blank and the
         // pattern value is not. The second adds an exact match whenever _sel is not blank.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV207Renretia_inventario_vehiculoswwds_63_tftbcountry), "") != 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV207Renretia_inventario_vehiculoswwds_63_tftbcountry)");
         }
         else
         {
            // Slot 123 is set when the country pattern is skipped, either because a selected value
            // exists or because the pattern is blank.
            GXv_int2[123] = 1;
         }
         // A non-blank selection overrides the pattern. Worked case: _sel "AR" and pattern "A"
         // fails the block above, so slot 123 becomes 1. This block adds "[tbCountry] = @AV208…"
         // and slot 124 stays 0. With both blank, both slots become 1.
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel), "") == 0 ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)");
         }
         else
         {
            GXv_int2[124] = 1;
         }
         // The group-ID column filter on [VELRANEXGrupoID], slots 125 and 126, using the same
         // pattern-or-selection pair.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid), "") != 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid)");
         }
         else
         {
            GXv_int2[125] = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel), "") == 0 ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int2[126] = 1;
         }
         // The dealer code column filter, slots 127 and 128. The pattern is bound through @lV211
         // and the exact value through @AV212.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] like @lV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer)");
         }
         else
         {
            GXv_int2[127] = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel), "") == 0 ) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] = @AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)");
         }
         else
         {
            GXv_int2[128] = 1;
         }
         // The brand code column filter, slots 129 and 130.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] like @lV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca)");
         }
         else
         {
            GXv_int2[129] = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel), "") == 0 ) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] = @AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)");
         }
         else
         {
            GXv_int2[130] = 1;
         }
         // The model code column filter, slots 131 and 132.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] like @lV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo)");
         }
         else
         {
            GXv_int2[131] = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel), "") == 0 ) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] = @AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)");
         }
         else
         {
            GXv_int2[132] = 1;
         }
         // The unit code column filter is a range, not a pattern. The lower bound is inclusive and
         // is skipped when it is 0.
         if ( ! (0==AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] >= @AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad)");
         }
         else
         {
            GXv_int2[133] = 1;
         }
         // The upper bound is tested on its own. Worked case: lower 100 and upper 0 add only
         // "[IV_CodigoUnidad] >= @AV217…", leave slot 133 at 0 and set slot 134 to 1. A lower
         // bound above the upper bound is still written as given and matches no rows.
         if ( ! (0==AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] <= @AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to)");
         }
         else
         {
            GXv_int2[134] = 1;
         }
         // The VIN column filter, slots 135 and 136, under the same pattern-or-selection rule.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV219Renretia_inventario_vehiculoswwds_75_tfiv_vin), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_VIN] like @lV219Renretia_inventario_vehiculoswwds_75_tfiv_vin)");
         }
         else
         {
            GXv_int2[135] = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel), "") == 0 ) ) )
         {
            AddWhere(sWhereString, "([IV_VIN] = @AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)");
         }
         else
         {
            GXv_int2[136] = 1;
         }
         // The column filter for [IV_NombreVELRANEX], fed by the parameters named "nombreccs",
         // slots 137 and 138.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs)");
         }
         else
         {
            GXv_int2[137] = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel), "") == 0 ) ) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] = @AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)");
         }
         else
         {
            GXv_int2[138] = 1;
         }
         // The company name column filter, slots 139 and 140.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa)");
         }
         else
         {
            GXv_int2[139] = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel), "") == 0 ) ) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] = @AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)");
         }
         else
         {
            GXv_int2[140] = 1;
         }
         // The purchase document column filter, slots 141 and 142.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra)");
         }
         else
         {
            GXv_int2[141] = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel), "") == 0 ) ) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] = @AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)");
         }
         else
         {
            GXv_int2[142] = 1;
         }
         // The homologado range, slots 143 and 144. Because 0 means "no bound", a range cannot
         // begin or end at 0 itself.
         if ( ! (0==AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado) )
         {
            AddWhere(sWhereString, "([IV_Homologado] >= @AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado)");
         }
         else
         {
            GXv_int2[143] = 1;
         }
         if ( ! (0==AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to) )
         {
            AddWhere(sWhereString, "([IV_Homologado] <= @AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to)");
         }
         else
         {
            GXv_int2[144] = 1;
         }
         // The purchase-date range, slots 145 and 146. Both ends are inclusive and each is dropped
         // when it equals DateTime.MinValue. Unlike the dynamic groups, no operator code is needed
         // to make a range.
         if ( ! (DateTime.MinValue==AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] >= @AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra)");
         }
         else
         {
            GXv_int2[145] = 1;
         }
         if ( ! (DateTime.MinValue==AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] <= @AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to)");
         }
         else
         {
            GXv_int2[146] = 1;
         }
         // The entry-date range, slots 147 and 148.
         if ( ! (DateTime.MinValue==AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso)");
         }
         else
         {
            GXv_int2[147] = 1;
         }
         if ( ! (DateTime.MinValue==AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to)");
         }
         else
         {
            GXv_int2[148] = 1;
         }
         // The load-date range, slots 149 and 150.
         if ( ! (DateTime.MinValue==AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] >= @AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha)");
         }
         else
         {
            GXv_int2[149] = 1;
         }
         if ( ! (DateTime.MinValue==AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] <= @AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to)");
         }
         else
         {
            GXv_int2[150] = 1;
         }
         // The load-hour column filter, slots 151 and 152, treated as text like its dynamic-group
         // forms.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora), "") != 0 ) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] like @lV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora)");
         }
         else
         {
            GXv_int2[151] = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel), "") == 0 ) ) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] = @AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)");
         }
         else
         {
            // Slot 152 is the array's last index, so a new block added after this one needs a
            // larger array.
            GXv_int2[152] = 1;
         }
         // Adds the collected conditions straight after the table name. When every block failed,
         // this appends nothing and leaves the statement unfiltered.
         scmdbuf.Append(sWhereString);
         // The sort is fixed on [IV_DocumentoCompra] whatever filters were chosen. The += works on
         // the empty string set at the start.
         sOrderString += " ORDER BY [IV_DocumentoCompra]";
         scmdbuf.Append(sOrderString);
         // The text is read out only after the WHERE and ORDER BY parts are complete.
         GXv_Object1[0] = scmdbuf.ToString();
         // The flag array goes out with the text, so the slot order above is what ties each flag
         // to its condition.
         GXv_Object1[1] = GXv_int2;
         return GXv_Object1 ;
      }

   }

}
