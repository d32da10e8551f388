/*
 * Builds the SQL text for one read of the RENRETIA_COTIZACION_VEHICULO table. The query selects
 * seventeen columns, ordered by OV_VIN, and is narrowed by whichever filter inputs are set. Three
 * dynamic filter slots each pick a column with a selector string and a comparison with an operator
 * code. Per-column filters then add exact-value, pattern or from/to range tests. Each test either
 * adds a parameterized condition through AddWhere or sets its own entry of a 160-slot short array
 * to 1, and the statement and that array return together as a two-element object array.
 */
namespace GeneXus.Programs {
   using System;
   using System.Text;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   public partial class renretia_cotizacion_vehiculowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns { sql, flags }. Element 0 is the full SELECT text. Element 1 is a short[160] whose
      /// entry k is 1 when the k-th condition test in this body was skipped and 0 when its
      /// condition was added. The filter inputs form four groups: dynamic slot 1 (selector,
      /// operator, values); slots 2 and 3 (the same plus a bool enabled flag); and the tf
      /// per-column filters. In the tf group, text columns take a _sel exact value and a free-text
      /// value, while numeric and date columns take a from value and a _to value. Unset means blank
      /// after RTrim, 0, or DateTime.MinValue.
      /// </summary>
      protected Object[] conditional_P009B11( IGxContext context ,
                                             String AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 ,
                                             short AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 ,
                                             String AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1 ,
                                             String AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 ,
                                             String AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 ,
                                             long AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 ,
                                             String AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 ,
                                             String AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 ,
                                             String AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 ,
                                             String AV179Renretia_cotizacion_vehiculowwds_10_ov_version1 ,
                                             String AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 ,
                                             String AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 ,
                                             String AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1 ,
                                             String AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 ,
                                             String AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 ,
                                             short AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1 ,
                                             DateTime AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 ,
                                             DateTime AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 ,
                                             DateTime AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 ,
                                             DateTime AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 ,
                                             String AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 ,
                                             bool AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ,
                                             String AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 ,
                                             short AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 ,
                                             String AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2 ,
                                             String AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 ,
                                             String AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 ,
                                             long AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 ,
                                             String AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 ,
                                             String AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 ,
                                             String AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 ,
                                             String AV201Renretia_cotizacion_vehiculowwds_32_ov_version2 ,
                                             String AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 ,
                                             String AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 ,
                                             String AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2 ,
                                             String AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 ,
                                             String AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 ,
                                             short AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2 ,
                                             DateTime AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 ,
                                             DateTime AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 ,
                                             DateTime AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 ,
                                             DateTime AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 ,
                                             String AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 ,
                                             bool AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ,
                                             String AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 ,
                                             short AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 ,
                                             String AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3 ,
                                             String AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 ,
                                             String AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 ,
                                             long AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 ,
                                             String AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 ,
                                             String AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 ,
                                             String AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 ,
                                             String AV223Renretia_cotizacion_vehiculowwds_54_ov_version3 ,
                                             String AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 ,
                                             String AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 ,
                                             String AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3 ,
                                             String AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 ,
                                             String AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 ,
                                             short AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3 ,
                                             DateTime AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 ,
                                             DateTime AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 ,
                                             DateTime AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 ,
                                             DateTime AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 ,
                                             String AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 ,
                                             String AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel ,
                                             String AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry ,
                                             String AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel ,
                                             String AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid ,
                                             String AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel ,
                                             String AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer ,
                                             long AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion ,
                                             long AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to ,
                                             String AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel ,
                                             String AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca ,
                                             String AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel ,
                                             String AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo ,
                                             String AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel ,
                                             String AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor ,
                                             String AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel ,
                                             String AV249Renretia_cotizacion_vehiculowwds_80_tfov_version ,
                                             String AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel ,
                                             String AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa ,
                                             String AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel ,
                                             String AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs ,
                                             String AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel ,
                                             String AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin ,
                                             String AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel ,
                                             String AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente ,
                                             String AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel ,
                                             String AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp ,
                                             short AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado ,
                                             short AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to ,
                                             DateTime AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa ,
                                             DateTime AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to ,
                                             DateTime AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha ,
                                             DateTime AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to ,
                                             String AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel ,
                                             String AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora ,
                                             String A1tbCountry ,
                                             String A2VELRANEXGrupoID ,
                                             String A471OV_CodigoDealer ,
                                             long A486OV_CodigoCotizacion ,
                                             String A478OV_CodigoMarca ,
                                             String A480OV_CodigoModelo ,
                                             String A409OV_CodigoColor ,
                                             String A482OV_Version ,
                                             String A473OV_NombreEmpresa ,
                                             String A474OV_NombreVELRANEX ,
                                             String A477OV_VIN ,
                                             String A499OV_RutCliente ,
                                             String A500OV_AutorizacionTDP ,
                                             short A1196OV_Homologado ,
                                             DateTime A485OV_FechaVenta ,
                                             DateTime A1194OV_CargaFecha ,
                                             String A1195OV_CargaHora )
      {
         // Gathers the conditions that pass their tests, in the order the tests run. It starts
         // empty, so if no test passes nothing is appended and the statement goes straight from
         // the FROM clause to ORDER BY. Every test below either writes here through AddWhere or
         // writes a 1 into the flag array, never both.
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int48 ;
         // Sized to the 160 condition tests below and filled in their order: entries 0-41 for
         // dynamic slot 1, 42-83 for slot 2, 84-125 for slot 3 and 126-159 for the per-column
         // filters. A new short array starts at 0, so only skipped tests write here. Adding,
         // removing or reordering a test moves every later entry of the returned array, so the
         // size and the test order must change together.
         GXv_int48 = new short [160];
         Object[] GXv_Object49 ;
         // Holds the two parts of the return value, the finished statement text and the flag
         // array, filled only after all tests have run.
         GXv_Object49 = new Object [2] ;
         // Base statement with a fixed column list and no conditions. Filter values never enter
         // this string. The conditions added later carry @ placeholders only, and the inputs serve
         // just to decide which placeholders appear.
         scmdbuf = "SELECT [OV_VIN], [OV_CargaHora], [OV_CargaFecha], [OV_FechaVenta], [OV_Homologado], [OV_AutorizacionTDP], [OV_RutCliente], [OV_NombreVELRANEX], [OV_NombreEmpresa], [OV_Version], [OV_CodigoColor], [OV_CodigoModelo], [OV_CodigoMarca], [OV_CodigoCotizacion], [OV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_COTIZACION_VEHICULO]";
         // Slot 1 has no enabled flag, so it applies whenever its selector, operator and value
         // agree. Example: selector1 "TBCOUNTRY", operator1 0 and tbcountry1 "XY  ". After RTrim
         // that value is "XY" and not empty, so the like condition is added and entry 0 keeps its
         // 0. With tbcountry1 "   " the same selector and operator add nothing.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)) )
         {
            // The placeholder uses an lV prefix, not the AV name of the input parameter. This body
            // tests the AV input only for emptiness, so the pattern actually matched is the value
            // bound to @lV172..., not the input passed to this method.
            AddWhere(sWhereString, "([tbCountry] like @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
         }
         else
         {
            // Skipped test, so entry 0 becomes 1. Within one slot the selector equals at most one
            // column name and the operator holds one value. That means at most two conditions per
            // slot are added, the two date bounds under operator 3, and the rest of the slot's 42
            // entries become 1.
            GXv_int48[0] = 1;
         }
         // Operator 1 on a text column: the database joins '%' in front of the bound pattern with
         // +, so any leading text may come before it. Operator 0 uses the bound value as the whole
         // pattern. Text columns accept just codes 0 and 1; a code of 2 or 3 adds nothing and
         // leaves both of the column's entries at 1.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
         }
         else
         {
            // Entry 1 is the operator-1 tbCountry test. Entries 0 and 1 cannot both stay 0,
            // because operator1 holds a single value.
            GXv_int48[1] = 1;
         }
         // Selector "CCSGRUPOID" reads the ccsgrupoid1 input but filters the [VELRANEXGrupoID]
         // column. Tracing a selector to its column needs this pairing, because the two names
         // differ. This column uses entries 2 and 3.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int48[2] = 1;
         }
         // Operator-1 form on [VELRANEXGrupoID], entry 3. With ccsgrupoid1 blank, entries 2 and 3
         // both become 1 even though the selector matched.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int48[3] = 1;
         }
         // OV_CODIGODEALER follows the same two-operator text pattern on entries 4 and 5. Example:
         // operator1 1 with codigodealer1 "   " trims to empty, so neither condition is added and
         // both entries are 1.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
         }
         else
         {
            GXv_int48[4] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
         }
         else
         {
            GXv_int48[5] = 1;
         }
         // OV_CODIGOCOTIZACION is a long compared by operator code: 0 adds <, 1 adds = and 2 adds
         // >. Zero counts as no value, so a quote number of 0 cannot be filtered on through this
         // slot, and entries 6-8 then all become 1. A code of 3 or higher also adds nothing here,
         // since this column has no range form inside a dynamic slot.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
         {
            // Example: operator1 0 with codigocotizacion1 500 adds [OV_CodigoCotizacion] <
            // @AV175..., a condition accepting values below 500. Entry 6 stays 0 while 7 and 8
            // become 1.
            AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
         }
         else
         {
            GXv_int48[6] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
         {
            // Equality on the number binds through an AV-prefixed placeholder that carries the
            // same name as the input, unlike the lV placeholders of the like conditions.
            AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
         }
         else
         {
            GXv_int48[7] = 1;
         }
         // Strict greater-than, entry 8. Inclusive bounds on this number exist only in the tf
         // from/to filter near the end (entries 132-133), not in the dynamic slots.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
         }
         else
         {
            GXv_int48[8] = 1;
         }
         // OV_CODIGOMARCA is text, entries 9 and 10. The operator chooses between the bare pattern
         // and the '%'-prefixed one.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
         }
         else
         {
            GXv_int48[9] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
         }
         else
         {
            GXv_int48[10] = 1;
         }
         // OV_CODIGOMODELO on entries 11 and 12. A selector naming this column with a blank
         // codigomodelo1 leaves slot 1 without any condition, just as an unmatched selector would.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
         }
         else
         {
            GXv_int48[11] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
         }
         else
         {
            GXv_int48[12] = 1;
         }
         // OV_CODIGOCOLOR on entries 13 and 14. When this selector is chosen, only codigocolor1 is
         // consulted; the other slot-1 value inputs fail their own selector checks and have no
         // effect.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
         }
         else
         {
            GXv_int48[13] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
         }
         else
         {
            GXv_int48[14] = 1;
         }
         // OV_VERSION on entries 15 and 16 is compared as text by like, not numerically, so the
         // ordering of version values plays no part.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1)) )
         {
            AddWhere(sWhereString, "([OV_Version] like @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
         }
         else
         {
            GXv_int48[15] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1)) )
         {
            AddWhere(sWhereString, "([OV_Version] like '%' + @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
         }
         else
         {
            GXv_int48[16] = 1;
         }
         // OV_NOMBREEMPRESA on entries 17 and 18. Only trailing blanks are removed for the
         // emptiness test, so an input with leading spaces and any other character counts as set.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
         }
         else
         {
            GXv_int48[17] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
         }
         else
         {
            GXv_int48[18] = 1;
         }
         // Selector "OV_NOMBRECCS" with input nombreccs1 filters the [OV_NombreVELRANEX] column.
         // This is a second case where the selector text and the column name differ. Entries 19
         // and 20.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
         }
         else
         {
            GXv_int48[19] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
         }
         else
         {
            GXv_int48[20] = 1;
         }
         // OV_VIN on entries 21 and 22. OV_VIN is also the ORDER BY column appended at the end,
         // but filtering on it here does not change the sort.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)) )
         {
            AddWhere(sWhereString, "([OV_VIN] like @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
         }
         else
         {
            GXv_int48[21] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)) )
         {
            AddWhere(sWhereString, "([OV_VIN] like '%' + @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
         }
         else
         {
            GXv_int48[22] = 1;
         }
         // OV_RUTCLIENTE on entries 23 and 24. The bound pattern is matched against the stored
         // text, and this code does no reformatting of either side.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
         }
         else
         {
            GXv_int48[23] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
         }
         else
         {
            GXv_int48[24] = 1;
         }
         // OV_AUTORIZACIONTDP on entries 25 and 26, the last text column before the numeric and
         // date selectors of slot 1.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
         }
         else
         {
            GXv_int48[25] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
         }
         else
         {
            GXv_int48[26] = 1;
         }
         // OV_HOMOLOGADO is a short using the same <, =, > codes as the quote number, on entries
         // 27-29. Zero counts as unset, so a test for 0 cannot be expressed here. A negative value
         // is non-zero and is compared as given.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] < @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
         }
         else
         {
            GXv_int48[27] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] = @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
         }
         else
         {
            GXv_int48[28] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] > @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
         }
         else
         {
            GXv_int48[29] = 1;
         }
         // Date selectors take four codes: 0 <, 1 =, 2 >, and 3 an inclusive range built from two
         // separate inputs. DateTime.MinValue marks an unset date. OV_FECHAVENTA uses entries
         // 30-34, with fechaventa1 as the compared value or the range start.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] < @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
         }
         else
         {
            GXv_int48[30] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] = @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
         }
         else
         {
            GXv_int48[31] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] > @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
         }
         else
         {
            GXv_int48[32] = 1;
         }
         // Code 3 start bound, entry 33: fechaventa1 becomes an inclusive >= limit. It is tested
         // apart from the end bound, so either half of the range can stand alone.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] >= @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
         }
         else
         {
            GXv_int48[33] = 1;
         }
         // Code 3 end bound, entry 34, taken from the separate fechaventa_to1 input. Example:
         // operator1 3, fechaventa1 set and fechaventa_to1 left at MinValue. Only the >= condition
         // is added, so entry 33 stays 0 and 34 becomes 1. Entries 30-32 are 1 because the code is
         // not 0, 1 or 2.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] <= @AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1)");
         }
         else
         {
            GXv_int48[34] = 1;
         }
         // OV_CARGAFECHA repeats the date scheme on entries 35-39, with the inputs cargafecha1 and
         // cargafecha_to1. Under code 3 with only cargafecha_to1 set, just the <= condition (entry
         // 39) is added and entry 38 becomes 1.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] < @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
         }
         else
         {
            GXv_int48[35] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] = @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
         }
         else
         {
            GXv_int48[36] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] > @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
         }
         else
         {
            GXv_int48[37] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] >= @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
         }
         else
         {
            GXv_int48[38] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] <= @AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1)");
         }
         else
         {
            GXv_int48[39] = 1;
         }
         // OV_CARGAHORA is a string input matched with like, not compared as a time, so codes 2
         // and 3 do nothing here. It uses entries 40 and 41.
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
         }
         else
         {
            GXv_int48[40] = 1;
         }
         if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
         }
         else
         {
            // Entry 41 closes slot 1's 42 flags; slot 2 begins at entry 42.
            GXv_int48[41] = 1;
         }
         // Slot 2 puts dynamicfiltersenabled2 first in every test. When it is false, entries 42-83
         // all become 1 whatever its selector, operator and values hold. Otherwise the rules
         // repeat slot 1 with each entry offset by 42, so this operator-0 tbCountry test is entry
         // 42, matching entry 0 of slot 1.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
         }
         else
         {
            GXv_int48[42] = 1;
         }
         // Slot 2 placeholders carry the slot-2 input names, such as @lV194..._tbcountry2. Slot 1
         // and slot 2 can therefore both add a tbCountry condition to one statement, each with its
         // own value. This test is entry 43.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
         }
         else
         {
            GXv_int48[43] = 1;
         }
         // The CCSGRUPOID selector again maps to [VELRANEXGrupoID], here through ccsgrupoid2, on
         // entries 44 and 45.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
         }
         else
         {
            GXv_int48[44] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
         }
         else
         {
            GXv_int48[45] = 1;
         }
         // OV_CODIGODEALER in slot 2, entries 46 and 47. A disabled slot skips both even when
         // codigodealer2 is filled.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
         }
         else
         {
            GXv_int48[46] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
         }
         else
         {
            GXv_int48[47] = 1;
         }
         // Quote number in slot 2, entries 48-50 (slot 1's 6-8 plus 42). Example: enabled2 true,
         // operator2 2 and codigocotizacion2 10 add [OV_CodigoCotizacion] > @AV197.... Entries 48
         // and 49 become 1 and entry 50 stays 0.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
         }
         else
         {
            GXv_int48[48] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
         }
         else
         {
            GXv_int48[49] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
         }
         else
         {
            GXv_int48[50] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
         }
         else
         {
            GXv_int48[51] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
         }
         else
         {
            GXv_int48[52] = 1;
         }
         // From here to OV_AUTORIZACIONTDP, the slot-2 text selectors follow the slot-1 pattern:
         // OV_CODIGOMODELO 53-54, OV_CODIGOCOLOR 55-56, OV_VERSION 57-58 and OV_NOMBREEMPRESA
         // 59-60.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
         }
         else
         {
            GXv_int48[53] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
         }
         else
         {
            GXv_int48[54] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
         }
         else
         {
            GXv_int48[55] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
         }
         else
         {
            GXv_int48[56] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2)) )
         {
            AddWhere(sWhereString, "([OV_Version] like @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
         }
         else
         {
            GXv_int48[57] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2)) )
         {
            AddWhere(sWhereString, "([OV_Version] like '%' + @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
         }
         else
         {
            GXv_int48[58] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
         }
         else
         {
            GXv_int48[59] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
         }
         else
         {
            GXv_int48[60] = 1;
         }
         // Selector "OV_NOMBRECCS" in slot 2 targets [OV_NombreVELRANEX] through nombreccs2, on
         // entries 61 and 62.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
         }
         else
         {
            GXv_int48[61] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
         }
         else
         {
            GXv_int48[62] = 1;
         }
         // OV_VIN 63-64, OV_RUTCLIENTE 65-66 and OV_AUTORIZACIONTDP 67-68 complete slot 2's text
         // columns.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)) )
         {
            AddWhere(sWhereString, "([OV_VIN] like @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
         }
         else
         {
            GXv_int48[63] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)) )
         {
            AddWhere(sWhereString, "([OV_VIN] like '%' + @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
         }
         else
         {
            GXv_int48[64] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
         }
         else
         {
            GXv_int48[65] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
         }
         else
         {
            GXv_int48[66] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
         }
         else
         {
            GXv_int48[67] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
         }
         else
         {
            GXv_int48[68] = 1;
         }
         // OV_HOMOLOGADO in slot 2 uses codes 0-2 on entries 69-71, and a homologado2 of 0 again
         // means no value.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] < @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
         }
         else
         {
            GXv_int48[69] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] = @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
         }
         else
         {
            GXv_int48[70] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] > @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
         }
         else
         {
            GXv_int48[71] = 1;
         }
         // OV_FECHAVENTA in slot 2 uses entries 72-76, which are slot 1's 30-34 shifted by 42.
         // Codes 0-2 compare fechaventa2 alone.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] < @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
         }
         else
         {
            GXv_int48[72] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] = @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
         }
         else
         {
            GXv_int48[73] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] > @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
         }
         else
         {
            GXv_int48[74] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] >= @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
         }
         else
         {
            GXv_int48[75] = 1;
         }
         // End bound for code 3, entry 76, from fechaventa_to2. Example: enabled2 true and
         // operator2 3 with both dates set add >= and <=, so entries 75 and 76 stay 0 and entries
         // 72-74 become 1.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] <= @AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2)");
         }
         else
         {
            GXv_int48[76] = 1;
         }
         // OV_CARGAFECHA in slot 2, entries 77-81. cargafecha2 serves codes 0-3, and
         // cargafecha_to2 serves only the code-3 end bound.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] < @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
         }
         else
         {
            GXv_int48[77] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] = @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
         }
         else
         {
            GXv_int48[78] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] > @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
         }
         else
         {
            GXv_int48[79] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] >= @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
         }
         else
         {
            GXv_int48[80] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] <= @AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2)");
         }
         else
         {
            GXv_int48[81] = 1;
         }
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
         }
         else
         {
            GXv_int48[82] = 1;
         }
         // OV_CARGAHORA in slot 2, entries 82 and 83, the last of slot 2's flags.
         if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
         }
         else
         {
            GXv_int48[83] = 1;
         }
         // Slot 3 mirrors slot 2 with its own flag, dynamicfiltersenabled3, and an offset of 84,
         // so this test is entry 84. Slots 2 and 3 are gated independently, so slot 3 can apply
         // while slot 2 is disabled, and the reverse also holds.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
         }
         else
         {
            GXv_int48[84] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
         }
         else
         {
            GXv_int48[85] = 1;
         }
         // In slot 3 the CCSGRUPOID selector maps to [VELRANEXGrupoID] through ccsgrupoid3 on
         // entries 86-87. OV_CODIGODEALER follows on 88-89.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
         }
         else
         {
            GXv_int48[86] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
         }
         else
         {
            GXv_int48[87] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
         }
         else
         {
            GXv_int48[88] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
         }
         else
         {
            GXv_int48[89] = 1;
         }
         // Quote number in slot 3, entries 90-92. A codigocotizacion3 of 0 skips all three even
         // when the selector names this column.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
         }
         else
         {
            GXv_int48[90] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
         }
         else
         {
            GXv_int48[91] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
         }
         else
         {
            GXv_int48[92] = 1;
         }
         // Slot 3 text columns continue: OV_CODIGOMARCA 93-94, OV_CODIGOMODELO 95-96,
         // OV_CODIGOCOLOR 97-98, OV_VERSION 99-100 and OV_NOMBREEMPRESA 101-102.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
         }
         else
         {
            GXv_int48[93] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
         }
         else
         {
            GXv_int48[94] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
         }
         else
         {
            GXv_int48[95] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
         }
         else
         {
            GXv_int48[96] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
         }
         else
         {
            GXv_int48[97] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
         }
         else
         {
            GXv_int48[98] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3)) )
         {
            AddWhere(sWhereString, "([OV_Version] like @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
         }
         else
         {
            GXv_int48[99] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3)) )
         {
            AddWhere(sWhereString, "([OV_Version] like '%' + @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
         }
         else
         {
            GXv_int48[100] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
         }
         else
         {
            GXv_int48[101] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
         }
         else
         {
            GXv_int48[102] = 1;
         }
         // "OV_NOMBRECCS" maps to [OV_NombreVELRANEX] through nombreccs3 on entries 103-104.
         // OV_VIN, OV_RUTCLIENTE and OV_AUTORIZACIONTDP follow on 105-110.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
         }
         else
         {
            GXv_int48[103] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
         }
         else
         {
            GXv_int48[104] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)) )
         {
            AddWhere(sWhereString, "([OV_VIN] like @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
         }
         else
         {
            GXv_int48[105] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)) )
         {
            AddWhere(sWhereString, "([OV_VIN] like '%' + @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
         }
         else
         {
            GXv_int48[106] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
         }
         else
         {
            GXv_int48[107] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
         }
         else
         {
            GXv_int48[108] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
         }
         else
         {
            GXv_int48[109] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
         }
         else
         {
            GXv_int48[110] = 1;
         }
         // OV_HOMOLOGADO in slot 3, entries 111-113, under the same rule that zero means unset.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] < @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
         }
         else
         {
            GXv_int48[111] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] = @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
         }
         else
         {
            GXv_int48[112] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] > @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
         }
         else
         {
            GXv_int48[113] = 1;
         }
         // OV_FECHAVENTA in slot 3, entries 114-118. fechaventa3 drives codes 0-3, and
         // fechaventa_to3 drives only the code-3 end bound.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] < @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
         }
         else
         {
            GXv_int48[114] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] = @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
         }
         else
         {
            GXv_int48[115] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] > @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
         }
         else
         {
            GXv_int48[116] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] >= @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
         }
         else
         {
            GXv_int48[117] = 1;
         }
         // Example: operator3 3 with fechaventa3 at MinValue and fechaventa_to3 set adds only this
         // <= condition. Entry 117 becomes 1 and 118 stays 0, so the range is open at its start.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] <= @AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3)");
         }
         else
         {
            GXv_int48[118] = 1;
         }
         // OV_CARGAFECHA in slot 3, entries 119-123, with cargafecha_to3 used only under code 3.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] < @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
         }
         else
         {
            GXv_int48[119] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] = @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
         }
         else
         {
            GXv_int48[120] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] > @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
         }
         else
         {
            GXv_int48[121] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] >= @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
         }
         else
         {
            GXv_int48[122] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] <= @AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3)");
         }
         else
         {
            GXv_int48[123] = 1;
         }
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
         }
         else
         {
            GXv_int48[124] = 1;
         }
         // Entry 125 is the last dynamic-filter flag. The 126-159 block that follows ignores
         // selectors, operators and enabled flags.
         if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
         }
         else
         {
            GXv_int48[125] = 1;
         }
         // The per-column filters apply on their own, alongside any dynamic slot on the same
         // column. For a text column the _sel value wins: the free-text like (entry 126 here) is
         // tried only when tftbcountry_sel is blank, and the = test on _sel comes next. Example:
         // _sel "XY" with tftbcountry "Z" adds only [tbCountry] = @AV236.... Entry 126 becomes 1
         // and 127 stays 0.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)) )
         {
            // Unlike dynamic operator 1, no '%' is joined in the SQL here, so the bound lV value
            // is the whole pattern.
            AddWhere(sWhereString, "([tbCountry] like @lV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)");
         }
         else
         {
            GXv_int48[126] = 1;
         }
         // Exact match on the selected value, entry 127. It ignores the free-text input, so with
         // both inputs blank, entries 126 and 127 both become 1.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)");
         }
         else
         {
            GXv_int48[127] = 1;
         }
         // Same pair for [VELRANEXGrupoID]: entry 128 is the like on tfccsgrupoid and entry 129 is
         // the = on tfccsgrupoid_sel.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)");
         }
         else
         {
            GXv_int48[128] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int48[129] = 1;
         }
         // OV_CodigoDealer pair, entries 130 and 131, following the same rule that _sel wins.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like @lV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)");
         }
         else
         {
            GXv_int48[130] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] = @AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)");
         }
         else
         {
            GXv_int48[131] = 1;
         }
         // Numeric range start, entry 132: a non-zero tfov_codigocotizacion adds an inclusive >=.
         // Example: from 100 and to 0 add only >= 100, so entry 132 stays 0 and 133 becomes 1.
         if ( ! (0==AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] >= @AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion)");
         }
         else
         {
            GXv_int48[132] = 1;
         }
         // Range end, entry 133, tested independently of the start. A lone end value of 200 adds
         // just <= 200. Zero cannot serve as a bound at either end.
         if ( ! (0==AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] <= @AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to)");
         }
         else
         {
            GXv_int48[133] = 1;
         }
         // From here each text column repeats the like/= pair, and OV_CodigoMarca uses 134 and
         // 135. Example: a blank tfov_codigomarca_sel with tfov_codigomarca "AB" adds the like
         // test, so entry 134 stays 0 and 135 becomes 1.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like @lV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)");
         }
         else
         {
            GXv_int48[134] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] = @AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)");
         }
         else
         {
            GXv_int48[135] = 1;
         }
         // OV_CodigoModelo pair, entries 136 and 137.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like @lV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)");
         }
         else
         {
            GXv_int48[136] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] = @AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)");
         }
         else
         {
            GXv_int48[137] = 1;
         }
         // OV_CodigoColor pair, entries 138 and 139.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like @lV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)");
         }
         else
         {
            GXv_int48[138] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] = @AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)");
         }
         else
         {
            GXv_int48[139] = 1;
         }
         // OV_Version pair, entries 140 and 141. The = test compares the selected text as bound,
         // with no pattern.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Renretia_cotizacion_vehiculowwds_80_tfov_version)) )
         {
            AddWhere(sWhereString, "([OV_Version] like @lV249Renretia_cotizacion_vehiculowwds_80_tfov_version)");
         }
         else
         {
            GXv_int48[140] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) )
         {
            AddWhere(sWhereString, "([OV_Version] = @AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)");
         }
         else
         {
            GXv_int48[141] = 1;
         }
         // OV_NombreEmpresa pair, entries 142 and 143.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)");
         }
         else
         {
            GXv_int48[142] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] = @AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)");
         }
         else
         {
            GXv_int48[143] = 1;
         }
         // The tf nombreccs inputs filter [OV_NombreVELRANEX] on entries 144 and 145, the same
         // name pairing the dynamic selector uses.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)");
         }
         else
         {
            GXv_int48[144] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] = @AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)");
         }
         else
         {
            GXv_int48[145] = 1;
         }
         // OV_VIN pair, entries 146 and 147.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)) )
         {
            AddWhere(sWhereString, "([OV_VIN] like @lV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)");
         }
         else
         {
            GXv_int48[146] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) )
         {
            AddWhere(sWhereString, "([OV_VIN] = @AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)");
         }
         else
         {
            GXv_int48[147] = 1;
         }
         // OV_RutCliente pair, entries 148 and 149.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like @lV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)");
         }
         else
         {
            GXv_int48[148] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] = @AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)");
         }
         else
         {
            GXv_int48[149] = 1;
         }
         // OV_AutorizacionTDP pair, entries 150 and 151.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)");
         }
         else
         {
            GXv_int48[150] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] = @AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)");
         }
         else
         {
            GXv_int48[151] = 1;
         }
         // OV_Homologado range on entries 152 and 153, with an inclusive >= and <= taken from two
         // shorts. A 0 at either end leaves that end open.
         if ( ! (0==AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado) )
         {
            AddWhere(sWhereString, "([OV_Homologado] >= @AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado)");
         }
         else
         {
            GXv_int48[152] = 1;
         }
         if ( ! (0==AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to) )
         {
            AddWhere(sWhereString, "([OV_Homologado] <= @AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to)");
         }
         else
         {
            GXv_int48[153] = 1;
         }
         // OV_FechaVenta range. A non-MinValue tfov_fechaventa adds an inclusive start (entry
         // 154), and a non-MinValue tfov_fechaventa_to adds an inclusive end (entry 155), each on
         // its own.
         if ( ! (DateTime.MinValue==AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] >= @AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa)");
         }
         else
         {
            GXv_int48[154] = 1;
         }
         if ( ! (DateTime.MinValue==AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] <= @AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to)");
         }
         else
         {
            GXv_int48[155] = 1;
         }
         // OV_CargaFecha range on entries 156 and 157, under the same rules as the OV_FechaVenta
         // pair.
         if ( ! (DateTime.MinValue==AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] >= @AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha)");
         }
         else
         {
            GXv_int48[156] = 1;
         }
         if ( ! (DateTime.MinValue==AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] <= @AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to)");
         }
         else
         {
            GXv_int48[157] = 1;
         }
         // OV_CargaHora is handled as text with the like/= pair, not as a range, on entries 158
         // and 159.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like @lV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)");
         }
         else
         {
            GXv_int48[158] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] = @AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)");
         }
         else
         {
            // Entry 159 is the last of the 160 flags, so the array size matches the number of
            // tests.
            GXv_int48[159] = 1;
         }
         // Places the collected conditions after the FROM clause. With none collected, this adds
         // nothing.
         scmdbuf = scmdbuf + sWhereString;
         // Sorting is fixed on OV_VIN and is appended last, after any conditions.
         scmdbuf = scmdbuf + " ORDER BY [OV_VIN]";
         // Element 0 is the complete statement text, including any conditions and the ORDER BY.
         GXv_Object49[0] = scmdbuf;
         // Element 1 is the flag array in test order, so its entry positions match the condition
         // tests above.
         GXv_Object49[1] = GXv_int48;
         return GXv_Object49 ;
      }
   }

}
