/*
 * Builds the SQL command text for a filtered read of the RENRETIA_COTIZACION_VEHICULO table. The
 * command is a fixed SELECT of seventeen columns, then a WHERE part built from whichever filter
 * arguments are set, then a fixed ORDER BY [OV_CargaHora]. Three dynamic filters each pick a field
 * by a selector string and compare it with an operator code, while a second set of per-column
 * filters adds text matches and from/to ranges; an argument at its empty value (blank after
 * trimming trailing spaces, 0, or DateTime.MinValue) adds nothing. Each of the 160 possible
 * conditions owns one slot in a short array that is set to 1 exactly when that condition is left
 * out. The command string and that array are returned together; parameter values are only named in
 * the text, never bound here.
 */
using System;
using System.Text;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class renretia_cotizacion_vehiculowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Turns the filter state into command text plus a per-condition inclusion map. The arguments
      /// come in blocks: dynamic filter 1 (selector, operator code, then 19 field values in a fixed
      /// order), dynamic filters 2 and 3 (each led by an enabled flag ahead of the same selector,
      /// operator and 19-value layout), then the per-column filters. In that last block each text
      /// column passes its _sel value before its free-text value, even though the _sel name carries
      /// the higher number, and each numeric or date column passes a from value and then a to
      /// value.
      /// </summary>
      protected Object[] conditional_P009B14( IGxContext context ,
                                              string AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 ,
                                              short AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 ,
                                              string AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1 ,
                                              string AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 ,
                                              string AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 ,
                                              long AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 ,
                                              string AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 ,
                                              string AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 ,
                                              string AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 ,
                                              string AV179Renretia_cotizacion_vehiculowwds_10_ov_version1 ,
                                              string AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 ,
                                              string AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 ,
                                              string AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1 ,
                                              string AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 ,
                                              string AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 ,
                                              short AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1 ,
                                              DateTime AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 ,
                                              DateTime AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 ,
                                              DateTime AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 ,
                                              DateTime AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 ,
                                              string AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 ,
                                              bool AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ,
                                              string AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 ,
                                              short AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 ,
                                              string AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2 ,
                                              string AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 ,
                                              string AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 ,
                                              long AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 ,
                                              string AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 ,
                                              string AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 ,
                                              string AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 ,
                                              string AV201Renretia_cotizacion_vehiculowwds_32_ov_version2 ,
                                              string AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 ,
                                              string AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 ,
                                              string AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2 ,
                                              string AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 ,
                                              string AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 ,
                                              short AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2 ,
                                              DateTime AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 ,
                                              DateTime AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 ,
                                              DateTime AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 ,
                                              DateTime AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 ,
                                              string AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 ,
                                              bool AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ,
                                              string AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 ,
                                              short AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 ,
                                              string AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3 ,
                                              string AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 ,
                                              string AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 ,
                                              long AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 ,
                                              string AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 ,
                                              string AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 ,
                                              string AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 ,
                                              string AV223Renretia_cotizacion_vehiculowwds_54_ov_version3 ,
                                              string AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 ,
                                              string AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 ,
                                              string AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3 ,
                                              string AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 ,
                                              string AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 ,
                                              short AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3 ,
                                              DateTime AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 ,
                                              DateTime AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 ,
                                              DateTime AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 ,
                                              DateTime AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 ,
                                              string AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 ,
                                              string AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel ,
                                              string AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry ,
                                              string AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel ,
                                              string AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid ,
                                              string AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel ,
                                              string AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer ,
                                              long AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion ,
                                              long AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to ,
                                              string AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel ,
                                              string AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca ,
                                              string AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel ,
                                              string AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo ,
                                              string AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel ,
                                              string AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor ,
                                              string AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel ,
                                              string AV249Renretia_cotizacion_vehiculowwds_80_tfov_version ,
                                              string AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel ,
                                              string AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa ,
                                              string AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel ,
                                              string AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs ,
                                              string AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel ,
                                              string AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin ,
                                              string AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel ,
                                              string AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente ,
                                              string AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel ,
                                              string AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp ,
                                              short AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado ,
                                              short AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to ,
                                              DateTime AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa ,
                                              DateTime AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to ,
                                              DateTime AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha ,
                                              DateTime AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to ,
                                              string AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel ,
                                              string AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora ,
                                              string A1tbCountry ,
                                              string A2VELRANEXGrupoID ,
                                              string A471OV_CodigoDealer ,
                                              long A486OV_CodigoCotizacion ,
                                              string A478OV_CodigoMarca ,
                                              string A480OV_CodigoModelo ,
                                              string A409OV_CodigoColor ,
                                              string A482OV_Version ,
                                              string A473OV_NombreEmpresa ,
                                              string A474OV_NombreVELRANEX ,
                                              string A477OV_VIN ,
                                              string A499OV_RutCliente ,
                                              string A500OV_AutorizacionTDP ,
                                              short A1196OV_Homologado ,
                                              DateTime A485OV_FechaVenta ,
                                              DateTime A1194OV_CargaFecha ,
                                              string A1195OV_CargaHora )
      {
         // Receives every chosen condition fragment through AddWhere, in the order the checks
         // below run. If no argument is set the builder stays empty, and the command is only the
         // SELECT with its ORDER BY, so every row of the table comes back.
         StringBuilder sWhereString = new StringBuilder();
         // Holds the command text; it starts as the fixed SELECT and grows by concatenation after
         // all checks have run, so no fragment is added to it directly.
         string scmdbuf;
         // One flag per candidate condition: slots 0 to 41 belong to dynamic filter 1, 42 to 83 to
         // filter 2, 84 to 125 to filter 3 and 126 to 159 to the per-column filters, 3 × 42 + 34 =
         // 160 in all. A new short array starts at zero, so a slot reads 0 when its condition was
         // added and 1 when its else branch ran. Adding or removing a check means resizing the
         // array and shifting every later slot index, because the slot position is what gives each
         // returned flag its meaning.
         short[] GXv_int9 = new short[160];
         // Result shape: index 0 receives the finished command string and index 1 the flag array;
         // the two are told apart only by position.
         Object[] GXv_Object10 = new Object[2];
         // The select list runs from [OV_CargaHora] down to [tbCountry]; anything that reads a row
         // by column position depends on this order, so changing it means changing those readers
         // as well. The FROM clause ends the fixed part, and the accumulated conditions are
         // appended right after it.
         scmdbuf = "SELECT [OV_CargaHora], [OV_CargaFecha], [OV_FechaVenta], [OV_Homologado], [OV_AutorizacionTDP], [OV_RutCliente], [OV_VIN], [OV_NombreVELRANEX], [OV_NombreEmpresa], [OV_Version], [OV_CodigoColor], [OV_CodigoModelo], [OV_CodigoMarca], [OV_CodigoCotizacion], [OV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_COTIZACION_VEHICULO]";
         // Dynamic filter 1 has no enabled flag, unlike filters 2 and 3, so it applies whenever
         // its selector matches. Each check needs three things at once: the selector equal to the
         // field key (StrCmp returning 0), the operator code for this branch, and a value that is
         // not blank after RTrim. A value made only of spaces, such as "   ", therefore counts as
         // unset and adds no condition. Because the selector holds one key, one dynamic filter
         // adds at most two conditions, and two only for a date range.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)) ) )
         {
            // Operator 0 on a text field hands the parameter straight to LIKE, so the pattern is
            // whatever @lV172... holds when the command runs; the SQL text adds no wildcard of its
            // own here. LIKE conditions name their parameters with the lV prefix while comparisons
            // use the AV prefix, and every name that appears in the text needs a value when the
            // command is executed.
            AddWhere(sWhereString, "([tbCountry] like @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
         }
         else
         {
            // Slot 0 marks the operator-0 country condition as absent. It is set whenever any part
            // of the three-part test fails, including when the selector names a different field.
            GXv_int9[0] = 1;
         }
         // Operator 1 uses the same country value but with a leading wildcard. The operator is a
         // single value, so at most one of these two country checks can add a condition.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)) ) )
         {
            // The '%' is joined to the parameter inside SQL: with a parameter value of X1 the
            // pattern becomes %X1 and matches stored values ending in X1, while a parameter value
            // that itself ends in % makes the pattern match the text anywhere in the column.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
         }
         else
         {
            // Slot 1 closes the country pair; each text field takes a pair like this, with the
            // operator-0 form in the first slot and the operator-1 form in the second.
            GXv_int9[1] = 1;
         }
         // Selector key CCSGRUPOID filters the column [VELRANEXGrupoID]. The key and the column
         // name differ, so the string compared in the test and the column written into the
         // fragment must be kept in step by hand. This pair uses slots 2 and 3.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int9[2] = 1;
         }
         // Leading-wildcard form of the group id filter, slot 3; like the country pair, it is
         // mutually exclusive with the operator-0 form because both test the same operator
         // argument.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int9[3] = 1;
         }
         // Dealer code, slots 4 and 5: the same operator-0 LIKE and operator-1 leading-wildcard
         // pair, reading the fifth argument of filter 1.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
         }
         else
         {
            GXv_int9[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
         }
         else
         {
            GXv_int9[5] = 1;
         }
         // The quotation number is a long compared numerically, with its own operator table: 0
         // gives <, 1 gives =, 2 gives >. Zero is the unset marker, so 0 can never be used as a
         // bound or as an exact value in this filter. This block uses three slots, 6, 7 and 8,
         // which is why later text pairs no longer start on even slots.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
         {
            // Operator 0 means strictly less than, not equality: a value of 500 keeps rows whose
            // number is below 500 and drops 500 itself.
            AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
         }
         else
         {
            GXv_int9[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
         {
            // Operator 1 is the exact-match case, bound through @AV175... directly rather than
            // through an lV pattern parameter; no wildcard handling applies to numbers.
            AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
         }
         else
         {
            GXv_int9[7] = 1;
         }
         // Operator code 2 is recognised only for the numeric and date fields; on a text selector,
         // code 2 matches none of the checks and that dynamic filter adds nothing at all.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
         {
            // Strictly greater than: a value of 500 keeps 501 and above and drops 500. Slot 8 is
            // the last slot of the quotation block.
            AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
         }
         else
         {
            GXv_int9[8] = 1;
         }
         // Brand code, slots 9 and 10. From here on every text field in filter 1 takes two
         // consecutive slots after whatever block precedes it.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
         }
         else
         {
            GXv_int9[9] = 1;
         }
         // The operator-1 variant for brand code; as with every text field, leaving the value
         // blank flags both slots of the pair.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
         }
         else
         {
            GXv_int9[10] = 1;
         }
         // Model code, slots 11 and 12, with the same operator-0 LIKE and operator-1
         // leading-wildcard forms.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
         }
         else
         {
            GXv_int9[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
         }
         else
         {
            GXv_int9[12] = 1;
         }
         // Colour code, slots 13 and 14; the selector key is OV_CODIGOCOLOR and the column
         // [OV_CodigoColor].
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
         }
         else
         {
            GXv_int9[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
         }
         else
         {
            GXv_int9[14] = 1;
         }
         // Version text, slots 15 and 16; the value is matched with LIKE, so it is compared as
         // text even if it looks numeric.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1)) ) )
         {
            AddWhere(sWhereString, "([OV_Version] like @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
         }
         else
         {
            GXv_int9[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1)) ) )
         {
            AddWhere(sWhereString, "([OV_Version] like '%' + @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
         }
         else
         {
            GXv_int9[16] = 1;
         }
         // Company name, slots 17 and 18; the stored name must match the LIKE pattern as a whole,
         // so a value without wildcards in operator-0 form behaves like an exact match.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
         }
         else
         {
            GXv_int9[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
         }
         else
         {
            GXv_int9[18] = 1;
         }
         // Selector key OV_NOMBRECCS reads the column [OV_NombreVELRANEX], another place where key
         // and column name differ; this pair uses slots 19 and 20.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
         }
         else
         {
            GXv_int9[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
         }
         else
         {
            GXv_int9[20] = 1;
         }
         // VIN text filter, slots 21 and 22; matched with LIKE like the other text fields.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)) ) )
         {
            AddWhere(sWhereString, "([OV_VIN] like @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
         }
         else
         {
            GXv_int9[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)) ) )
         {
            AddWhere(sWhereString, "([OV_VIN] like '%' + @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
         }
         else
         {
            GXv_int9[22] = 1;
         }
         // OV_RutCliente text filter, slots 23 and 24; compared with LIKE against the stored text.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)) ) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
         }
         else
         {
            GXv_int9[23] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)) ) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
         }
         else
         {
            GXv_int9[24] = 1;
         }
         // OV_AutorizacionTDP text filter, slots 25 and 26, the last text pair before the numeric
         // and date blocks.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)) ) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
         }
         else
         {
            GXv_int9[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)) ) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
         }
         else
         {
            GXv_int9[26] = 1;
         }
         // OV_Homologado is a short with the same three operator codes as the quotation number, in
         // slots 27 to 29. Zero again means unset, so this dynamic filter cannot compare rows
         // against 0.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
         {
            // Example: value 1 with operator 0 keeps rows whose OV_Homologado is below 1, which
            // includes 0 and any negative values.
            AddWhere(sWhereString, "([OV_Homologado] < @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
         }
         else
         {
            GXv_int9[27] = 1;
         }
         // Operator 1 gives an exact match on the short value, e.g. value 2 keeps only rows
         // holding 2.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] = @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
         }
         else
         {
            GXv_int9[28] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] > @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
         }
         else
         {
            GXv_int9[29] = 1;
         }
         // Sale date, slots 30 to 34, with four operator codes: 0 gives <, 1 gives =, 2 gives >,
         // and 3 a range split over two checks. DateTime.MinValue is the unset marker for both
         // ends. Operator 1 compares whole values with =, so if either the column or the argument
         // carries a time part, that part takes part in the match.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] < @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
         }
         else
         {
            GXv_int9[30] = 1;
         }
         // Exact sale-date match under operator 1, slot 31.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] = @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
         }
         else
         {
            GXv_int9[31] = 1;
         }
         // Strictly after the given date under operator 2, slot 32.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] > @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
         }
         else
         {
            GXv_int9[32] = 1;
         }
         // Operator 3 splits into two independent checks: this lower half uses fechaventa1 with
         // >=, the next check uses fechaventa_to1 with <=. Either may be added alone: with a from
         // date set and the to date left at MinValue only the >= condition appears, so slot 33
         // reads 0 and slot 34 reads 1.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] >= @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
         }
         else
         {
            GXv_int9[33] = 1;
         }
         // Inclusive upper bound of the range. It tests a different argument (fechaventa_to1) but
         // still needs operator code 3, so under codes 0, 1 or 2 a set to date is ignored.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] <= @AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1)");
         }
         else
         {
            GXv_int9[34] = 1;
         }
         // Load date repeats the sale-date layout in slots 35 to 39, using cargafecha1 and
         // cargafecha_to1, with MinValue as the unset marker.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] < @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
         }
         else
         {
            GXv_int9[35] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] = @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
         }
         else
         {
            GXv_int9[36] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] > @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
         }
         else
         {
            GXv_int9[37] = 1;
         }
         // Lower bound of the load-date range, slot 38; it is added whenever the from date is set
         // under operator 3, whether or not a to date is given.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] >= @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
         }
         else
         {
            GXv_int9[38] = 1;
         }
         // Upper bound of the load-date range, slot 39, tested on cargafecha_to1 alone.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] <= @AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1)");
         }
         else
         {
            GXv_int9[39] = 1;
         }
         // OV_CargaHora is handled as text with LIKE, not as a time comparison. Slots 40 and 41
         // close filter 1's block of 42 slots.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)) ) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
         }
         else
         {
            GXv_int9[40] = 1;
         }
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)) ) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
         }
         else
         {
            GXv_int9[41] = 1;
         }
         // Dynamic filter 2 starts here: the same checks as filter 1 with every slot shifted by 42
         // (country operator 0 is slot 42 instead of 0), plus the enabled2 flag as the first test.
         // With enabled2 false, all of slots 42 to 83 are set to 1 whatever the selector and
         // values hold.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)) ) )
         {
            // Filter 2 binds its own parameter names (@lV194... here), so when filters 1 and 2
            // choose the same field, two separate conditions on the same column are accumulated.
            AddWhere(sWhereString, "([tbCountry] like @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
         }
         else
         {
            GXv_int9[42] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)) ) )
         {
            // Leading-wildcard country form for filter 2, slot 43 (slot 1 plus 42).
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
         }
         else
         {
            GXv_int9[43] = 1;
         }
         // Group id for filter 2, slots 44 and 45; key CCSGRUPOID again maps to [VELRANEXGrupoID].
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
         }
         else
         {
            GXv_int9[44] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
         }
         else
         {
            GXv_int9[45] = 1;
         }
         // Dealer code for filter 2, slots 46 and 47.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
         }
         else
         {
            GXv_int9[46] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
         }
         else
         {
            GXv_int9[47] = 1;
         }
         // Quotation number for filter 2, slots 48 to 50: 0 gives <, 1 gives =, 2 gives >, with
         // zero meaning unset.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
         }
         else
         {
            GXv_int9[48] = 1;
         }
         // Exact quotation match for filter 2 under operator 1, slot 49.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
         }
         else
         {
            GXv_int9[49] = 1;
         }
         // Strictly greater quotation number for filter 2, slot 50.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
         }
         else
         {
            GXv_int9[50] = 1;
         }
         // Brand code for filter 2, slots 51 and 52.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
         }
         else
         {
            GXv_int9[51] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
         }
         else
         {
            GXv_int9[52] = 1;
         }
         // Model code for filter 2, slots 53 and 54.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
         }
         else
         {
            GXv_int9[53] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
         }
         else
         {
            GXv_int9[54] = 1;
         }
         // Colour code for filter 2, slots 55 and 56.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
         }
         else
         {
            GXv_int9[55] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
         }
         else
         {
            GXv_int9[56] = 1;
         }
         // Version text for filter 2, slots 57 and 58.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2)) ) )
         {
            AddWhere(sWhereString, "([OV_Version] like @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
         }
         else
         {
            GXv_int9[57] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2)) ) )
         {
            AddWhere(sWhereString, "([OV_Version] like '%' + @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
         }
         else
         {
            GXv_int9[58] = 1;
         }
         // Company name for filter 2, slots 59 and 60.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
         }
         else
         {
            GXv_int9[59] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
         }
         else
         {
            GXv_int9[60] = 1;
         }
         // Key OV_NOMBRECCS in filter 2 targets [OV_NombreVELRANEX], slots 61 and 62.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
         }
         else
         {
            GXv_int9[61] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
         }
         else
         {
            GXv_int9[62] = 1;
         }
         // VIN for filter 2, slots 63 and 64.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)) ) )
         {
            AddWhere(sWhereString, "([OV_VIN] like @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
         }
         else
         {
            GXv_int9[63] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)) ) )
         {
            AddWhere(sWhereString, "([OV_VIN] like '%' + @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
         }
         else
         {
            GXv_int9[64] = 1;
         }
         // OV_RutCliente for filter 2, slots 65 and 66.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)) ) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
         }
         else
         {
            GXv_int9[65] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)) ) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
         }
         else
         {
            GXv_int9[66] = 1;
         }
         // OV_AutorizacionTDP for filter 2, slots 67 and 68.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)) ) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
         }
         else
         {
            GXv_int9[67] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)) ) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
         }
         else
         {
            GXv_int9[68] = 1;
         }
         // OV_Homologado for filter 2, slots 69 to 71, with the same <, =, > codes and 0 as unset.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] < @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
         }
         else
         {
            GXv_int9[69] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] = @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
         }
         else
         {
            GXv_int9[70] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] > @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
         }
         else
         {
            GXv_int9[71] = 1;
         }
         // Sale date for filter 2, slots 72 to 76; codes 0 to 2 give a single comparison and code
         // 3 the two-part inclusive range.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] < @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
         }
         else
         {
            GXv_int9[72] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] = @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
         }
         else
         {
            GXv_int9[73] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] > @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
         }
         else
         {
            GXv_int9[74] = 1;
         }
         // Range lower bound for filter 2's sale date, slot 75; it stands alone when
         // fechaventa_to2 is MinValue.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] >= @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
         }
         else
         {
            GXv_int9[75] = 1;
         }
         // Range upper bound for filter 2's sale date, slot 76, driven by fechaventa_to2.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] <= @AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2)");
         }
         else
         {
            GXv_int9[76] = 1;
         }
         // Load date for filter 2, slots 77 to 81, mirroring the sale-date block.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] < @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
         }
         else
         {
            GXv_int9[77] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] = @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
         }
         else
         {
            GXv_int9[78] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] > @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
         }
         else
         {
            GXv_int9[79] = 1;
         }
         // Operator-3 lower bound of filter 2's load date, slot 80.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] >= @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
         }
         else
         {
            GXv_int9[80] = 1;
         }
         // Operator-3 upper bound of filter 2's load date, slot 81.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] <= @AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2)");
         }
         else
         {
            GXv_int9[81] = 1;
         }
         // OV_CargaHora text for filter 2, slots 82 and 83, ending filter 2's 42-slot block.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)) ) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
         }
         else
         {
            GXv_int9[82] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)) ) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
         }
         else
         {
            GXv_int9[83] = 1;
         }
         // Dynamic filter 3 starts here with the same checks shifted by 84 and gated by enabled3:
         // country operator 0 is slot 84. With enabled3 false, all of slots 84 to 125 are set to
         // 1. Filter 3 is gated only by its own flag, so enabling filter 3 while filter 2 is
         // disabled still applies filter 3.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
         }
         else
         {
            GXv_int9[84] = 1;
         }
         // Leading-wildcard country form for filter 3, slot 85.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
         }
         else
         {
            GXv_int9[85] = 1;
         }
         // Group id for filter 3, slots 86 and 87, on column [VELRANEXGrupoID].
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
         }
         else
         {
            GXv_int9[86] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
         }
         else
         {
            GXv_int9[87] = 1;
         }
         // Dealer code for filter 3, slots 88 and 89.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
         }
         else
         {
            GXv_int9[88] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
         }
         else
         {
            GXv_int9[89] = 1;
         }
         // Quotation number for filter 3, slots 90 to 92; operator 0 is <, 1 is =, 2 is >, and
         // zero leaves it unset.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
         }
         else
         {
            GXv_int9[90] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
         }
         else
         {
            GXv_int9[91] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
         }
         else
         {
            GXv_int9[92] = 1;
         }
         // Brand code for filter 3, slots 93 and 94.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
         }
         else
         {
            GXv_int9[93] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
         }
         else
         {
            GXv_int9[94] = 1;
         }
         // Model code for filter 3, slots 95 and 96.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
         }
         else
         {
            GXv_int9[95] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
         }
         else
         {
            GXv_int9[96] = 1;
         }
         // Colour code for filter 3, slots 97 and 98.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
         }
         else
         {
            GXv_int9[97] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
         }
         else
         {
            GXv_int9[98] = 1;
         }
         // Version text for filter 3, slots 99 and 100.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3)) ) )
         {
            AddWhere(sWhereString, "([OV_Version] like @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
         }
         else
         {
            GXv_int9[99] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3)) ) )
         {
            AddWhere(sWhereString, "([OV_Version] like '%' + @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
         }
         else
         {
            GXv_int9[100] = 1;
         }
         // Company name for filter 3, slots 101 and 102.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
         }
         else
         {
            GXv_int9[101] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
         }
         else
         {
            GXv_int9[102] = 1;
         }
         // Key OV_NOMBRECCS in filter 3 targets [OV_NombreVELRANEX], slots 103 and 104.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
         }
         else
         {
            GXv_int9[103] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
         }
         else
         {
            GXv_int9[104] = 1;
         }
         // VIN for filter 3, slots 105 and 106.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)) ) )
         {
            AddWhere(sWhereString, "([OV_VIN] like @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
         }
         else
         {
            GXv_int9[105] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)) ) )
         {
            AddWhere(sWhereString, "([OV_VIN] like '%' + @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
         }
         else
         {
            GXv_int9[106] = 1;
         }
         // OV_RutCliente for filter 3, slots 107 and 108.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)) ) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
         }
         else
         {
            GXv_int9[107] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)) ) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
         }
         else
         {
            GXv_int9[108] = 1;
         }
         // OV_AutorizacionTDP for filter 3, slots 109 and 110.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)) ) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
         }
         else
         {
            GXv_int9[109] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)) ) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
         }
         else
         {
            GXv_int9[110] = 1;
         }
         // OV_Homologado for filter 3, slots 111 to 113, with 0 as unset.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] < @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
         }
         else
         {
            GXv_int9[111] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] = @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
         }
         else
         {
            GXv_int9[112] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] > @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
         }
         else
         {
            GXv_int9[113] = 1;
         }
         // Sale date for filter 3, slots 114 to 118. Example: operator 3 with both dates set adds
         // the >= and <= conditions (slots 117 and 118 read 0), and slots 114 to 116 read 1.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] < @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
         }
         else
         {
            GXv_int9[114] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] = @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
         }
         else
         {
            GXv_int9[115] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] > @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
         }
         else
         {
            GXv_int9[116] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] >= @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
         }
         else
         {
            GXv_int9[117] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] <= @AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3)");
         }
         else
         {
            GXv_int9[118] = 1;
         }
         // Load date for filter 3, slots 119 to 123, using cargafecha3 and cargafecha_to3.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] < @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
         }
         else
         {
            GXv_int9[119] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] = @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
         }
         else
         {
            GXv_int9[120] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] > @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
         }
         else
         {
            GXv_int9[121] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] >= @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
         }
         else
         {
            GXv_int9[122] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] <= @AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3)");
         }
         else
         {
            GXv_int9[123] = 1;
         }
         // OV_CargaHora text for filter 3, slots 124 and 125, the last dynamic-filter slots.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)) ) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
         }
         else
         {
            GXv_int9[124] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)) ) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
         }
         else
         {
            GXv_int9[125] = 1;
         }
         // Per-column filters start at slot 126 and depend on no selector or operator. For each
         // text column the _sel value wins: the LIKE on the free-text value is added only while
         // _sel is blank, so at most one condition of each pair is added. Example: tftbcountry_sel
         // blank and tftbcountry set adds the LIKE (slot 126 reads 0, 127 reads 1); both set adds
         // only the equality (126 reads 1, 127 reads 0).
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)");
         }
         else
         {
            GXv_int9[126] = 1;
         }
         // Equality with the _sel value, a whole-value match with no wildcards; it applies
         // whenever _sel is not blank, whatever the free-text value holds.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)");
         }
         else
         {
            GXv_int9[127] = 1;
         }
         // Group id column filter on [VELRANEXGrupoID], slots 128 and 129, with the same
         // _sel-over-text rule.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)");
         }
         else
         {
            GXv_int9[128] = 1;
         }
         // Exact group id taken from tfccsgrupoid_sel, slot 129.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int9[129] = 1;
         }
         // Dealer code column filter, slots 130 and 131.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like @lV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)");
         }
         else
         {
            GXv_int9[130] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] = @AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)");
         }
         else
         {
            GXv_int9[131] = 1;
         }
         // Quotation number range, slots 132 and 133: from uses >= and to uses <=, both inclusive,
         // unlike the strict < and > of the dynamic filters. The two halves are tested separately
         // with 0 as unset, so from 100 with to 0 adds only the >= 100 condition, and nothing
         // checks that from is not above to.
         if ( ! (0==AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] >= @AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion)");
         }
         else
         {
            GXv_int9[132] = 1;
         }
         // Inclusive upper bound for the quotation number; set alone, e.g. to 300 with from 0, it
         // keeps every row at or below 300.
         if ( ! (0==AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] <= @AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to)");
         }
         else
         {
            GXv_int9[133] = 1;
         }
         // Brand code column filter, slots 134 and 135.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like @lV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)");
         }
         else
         {
            GXv_int9[134] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] = @AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)");
         }
         else
         {
            GXv_int9[135] = 1;
         }
         // Model code column filter, slots 136 and 137.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like @lV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)");
         }
         else
         {
            GXv_int9[136] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] = @AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)");
         }
         else
         {
            GXv_int9[137] = 1;
         }
         // Colour code column filter, slots 138 and 139.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like @lV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)");
         }
         else
         {
            GXv_int9[138] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] = @AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)");
         }
         else
         {
            GXv_int9[139] = 1;
         }
         // Version column filter, slots 140 and 141.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Renretia_cotizacion_vehiculowwds_80_tfov_version)) ) )
         {
            AddWhere(sWhereString, "([OV_Version] like @lV249Renretia_cotizacion_vehiculowwds_80_tfov_version)");
         }
         else
         {
            GXv_int9[140] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) )
         {
            AddWhere(sWhereString, "([OV_Version] = @AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)");
         }
         else
         {
            GXv_int9[141] = 1;
         }
         // Company name column filter, slots 142 and 143.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)");
         }
         else
         {
            GXv_int9[142] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] = @AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)");
         }
         else
         {
            GXv_int9[143] = 1;
         }
         // Column filter for [OV_NombreVELRANEX] driven by the tfov_nombreccs arguments, slots 144
         // and 145.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)) ) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)");
         }
         else
         {
            GXv_int9[144] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] = @AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)");
         }
         else
         {
            GXv_int9[145] = 1;
         }
         // VIN column filter, slots 146 and 147.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)) ) )
         {
            AddWhere(sWhereString, "([OV_VIN] like @lV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)");
         }
         else
         {
            GXv_int9[146] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) )
         {
            AddWhere(sWhereString, "([OV_VIN] = @AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)");
         }
         else
         {
            GXv_int9[147] = 1;
         }
         // OV_RutCliente column filter, slots 148 and 149.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)) ) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like @lV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)");
         }
         else
         {
            GXv_int9[148] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] = @AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)");
         }
         else
         {
            GXv_int9[149] = 1;
         }
         // OV_AutorizacionTDP column filter, slots 150 and 151.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)) ) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)");
         }
         else
         {
            GXv_int9[150] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] = @AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)");
         }
         else
         {
            GXv_int9[151] = 1;
         }
         // OV_Homologado range, slots 152 and 153, inclusive on both ends. Zero is the unset
         // marker, so a bound of 0 cannot be expressed: from 0 to 1 adds only <= 1, which also
         // keeps negative values.
         if ( ! (0==AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado) )
         {
            AddWhere(sWhereString, "([OV_Homologado] >= @AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado)");
         }
         else
         {
            GXv_int9[152] = 1;
         }
         if ( ! (0==AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to) )
         {
            AddWhere(sWhereString, "([OV_Homologado] <= @AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to)");
         }
         else
         {
            GXv_int9[153] = 1;
         }
         // Sale-date range, slots 154 and 155; each bound is added on its own when it differs from
         // DateTime.MinValue.
         if ( ! (DateTime.MinValue==AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] >= @AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa)");
         }
         else
         {
            GXv_int9[154] = 1;
         }
         // Inclusive upper sale-date bound, tested on tfov_fechaventa_to alone.
         if ( ! (DateTime.MinValue==AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] <= @AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to)");
         }
         else
         {
            GXv_int9[155] = 1;
         }
         // Load-date range, slots 156 and 157, with the same independent inclusive bounds.
         if ( ! (DateTime.MinValue==AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] >= @AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha)");
         }
         else
         {
            GXv_int9[156] = 1;
         }
         if ( ! (DateTime.MinValue==AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] <= @AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to)");
         }
         else
         {
            GXv_int9[157] = 1;
         }
         // OV_CargaHora column filter, slots 158 and 159; slot 159 is the array's last index, so
         // any new check needs a larger array.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)) ) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like @lV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)");
         }
         else
         {
            GXv_int9[158] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] = @AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)");
         }
         else
         {
            GXv_int9[159] = 1;
         }
         // Appending the builder inserts its text; when no condition was added it contributes an
         // empty string and the command stays the bare SELECT.
         scmdbuf = scmdbuf + sWhereString;
         // ORDER BY has to follow the WHERE part, so it is appended last; the leading space keeps
         // it apart from the final condition or the table name.
         scmdbuf = scmdbuf + " ORDER BY [OV_CargaHora]";
         // Index 0 gets the finished text, fixed for this call; the arrays and builder here are
         // locals, so separate calls share none of them.
         GXv_Object10[0] = scmdbuf;
         // Stores the same flag array that was filled above, as a reference rather than a copy, so
         // changes made through the returned array show in GXv_int9 too.
         GXv_Object10[1] = GXv_int9;
         return GXv_Object10 ;
      }

   }

}
