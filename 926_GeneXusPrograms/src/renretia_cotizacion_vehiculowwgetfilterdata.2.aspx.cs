/*
 * Assembles one SQL SELECT over the RENRETIA_COTIZACION_VEHICULO table and returns its command
 * text with an array of 160 short flags. The WHERE clause depends on the filter arguments. Three
 * dynamic filter rows are tested first, each made of a selector, an operator code and per-column
 * values; rows two and three count only when their enabled flag is true. Per-column filters
 * follow: a like pattern and an exact value for text columns, and lower and upper bounds for
 * numbers and dates. Each test either passes a condition to AddWhere or sets its own flag slot to
 * 1, in one fixed order, and the rows are sorted by [OV_Version].
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.SqlClient;
using System.Data.Common;
namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Arguments come in fixed groups. First the context, then row one's selector, operator and
      /// nineteen column values. Rows two and three follow, each led by its enabled flag. Then come
      /// the column filters: each text column passes its exact value before its pattern, and
      /// numbers and dates pass a from and a to. The trailing arguments prefixed A carry one value
      /// per selected column. Blank strings, zero numbers and DateTime.MinValue mean "no filter"
      /// throughout, so an empty argument never adds a condition.
      /// </summary>
      protected object[] conditional_P009B8( IGxContext context ,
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
         // Collects the WHERE conditions in the order they are tested. It starts empty, and if no
         // test below passes it stays empty, so the finished command has no filter and selects
         // every row of the table.
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int1;
         // One flag per condition below, 160 in all, indexed 0 to 159 in the order the tests
         // appear. A new short array is all zeros, so an untouched slot means its condition was
         // emitted, and each else branch writes 1 to mark one that was not. Adding or removing a
         // test means resizing this array and renumbering every later index, because nothing else
         // in this method ties a flag to its condition.
         GXv_int1 = new short [160] ;
         Object[] GXv_Object2;
         // Two-element result: the command text goes in element 0 and the flag array in element 1.
         GXv_Object2 = new Object [2] ;
         // The select list fixes the column order of every result row, with [OV_Version] first and
         // [tbCountry] last. Inserting or removing a column here shifts the position of each
         // column after it. This text has no WHERE yet; the conditions are appended to it only
         // after every test below has run.
         scmdbuf = "SELECT [OV_Version], [OV_CargaHora], [OV_CargaFecha], [OV_FechaVenta], [OV_Homologado], [OV_AutorizacionTDP], [OV_RutCliente], [OV_VIN], [OV_NombreVELRANEX], [OV_NombreEmpresa], [OV_CodigoColor], [OV_CodigoModelo], [OV_CodigoMarca], [OV_CodigoCotizacion], [OV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_COTIZACION_VEHICULO]";
         // Row one, slot 0. Row one has no enabled flag, so it is tested on every call. A
         // condition is emitted only when the selector equals the column's name exactly, the
         // operator code matches, and the value is non-empty after RTrim. Operator 0 on a text
         // column emits a plain like with nothing added around the placeholder, so any wildcard
         // must already be inside the bound value.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1))) ) )
         {
            // The placeholder name begins with @lV rather than the argument's own @AV name. This
            // method only writes the name into the SQL text and binds no value to it.
            AddWhere(sWhereString, "([tbCountry] like @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
         }
         else
         {
            // Reached when any part of the test fails. Slot 0 becomes 1 to record that row one
            // emitted no operator-0 [tbCountry] condition; on success the slot keeps the array's
            // default of 0.
            GXv_int1[0] = 1;
         }
         // Slot 1, operator 1. The SQL text prepends a '%' wildcard to the bound value, so any
         // leading text may come before it. With selector TBCOUNTRY, operator 1 and value "ABC",
         // this condition is emitted: slot 1 stays 0 and slot 0 becomes 1, because the single
         // operator code cannot satisfy both tests.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1))) ) )
         {
            // The database concatenates '%' with the parameter when the statement runs, so the
            // value itself still travels as a parameter and not as literal SQL text.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // Slots 2 and 3. The selector text CCSGRUPOID filters the column [VELRANEXGrupoID], so
         // selector names and column names do not always match; map them by these tests, not by
         // spelling.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // This uses the same value as slot 2 but adds the leading wildcard. At most one of slots
         // 2 and 3 can stay 0, since the operator holds a single code.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Slots 4 and 5 cover [OV_CodigoDealer] with the two text operators. For a text selector,
         // any operator code other than 0 or 1, such as 2, emits nothing, and both slots become 1.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // With selector OV_CODIGODEALER, operator 1 and an empty value, no dealer condition is
         // added: slot 4 becomes 1 because the operator differs, and slot 5 becomes 1 because the
         // value is empty, even though the selector and operator matched.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Slots 6 to 8 compare the long quote code using <, = and > for operators 0, 1 and 2.
         // Zero means "no value", so a search for code 0 cannot be expressed here and disables all
         // three. Example: operator 0 with 1500 emits [OV_CodigoCotizacion] < @AV175…, and slots 7
         // and 8 become 1.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
         {
            // Comparison placeholders reuse the argument's own name after @, unlike the @lV names
            // used by the like conditions.
            AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // Operator 1 means equality for numbers, while for text columns it means the
         // leading-wildcard like. The same code therefore means different tests depending on the
         // selector.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // Operator 2 (greater than) is tested only for numeric and date selectors; a text
         // selector with operator 2 produces no condition from this row.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // Slots 9 and 10 cover [OV_CodigoMarca]. Row one has a single selector, so once it is
         // OV_CODIGOMARCA, every other column's slots in this row are set to 1, which leaves at
         // most slots 9 or 10 at 0.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // Operator 1 on the brand code. With value "XY" the condition reads like '%' + the bound
         // value, so the column may carry any prefix before "XY".
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // Slots 11 and 12 cover [OV_CodigoModelo] with the same two text operators and the same
         // empty-value rule.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         // The leading-wildcard form of the model test. When the selector is not OV_CODIGOMODELO,
         // both this test and slot 11 fail at the selector comparison, before the value is
         // examined.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         // Slots 13 and 14 cover [OV_CodigoColor]. Example: selector OV_CODIGOCOLOR, operator 0,
         // value "R%" emits the plain like and sets slot 14 to 1.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // The wildcard-prefixed color match. This test fails for an empty color value even when
         // the selector and operator fit, so slot 14 becomes 1.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         // Slots 15 and 16 cover [OV_Version], the same column the result is ordered by. Filtering
         // on it here does not change the ORDER BY appended at the end.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1))) ) )
         {
            AddWhere(sWhereString, "([OV_Version] like @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         // The leading-wildcard version match. This test needs selector OV_VERSION, operator 1 and
         // a non-empty value.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1))) ) )
         {
            AddWhere(sWhereString, "([OV_Version] like '%' + @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // Slots 17 and 18 cover [OV_NombreEmpresa] with the two text operators.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1))) ) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         // The wildcard-prefixed form for the company name. Its empty-value check uses the same
         // argument as slot 17, so the two tests differ only by operator code.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1))) ) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         // Slots 19 and 20 are selected by the text OV_NOMBRECCS but filter the column
         // [OV_NombreVELRANEX], another case where the selector and the column names differ.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1))) ) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         // The leading-wildcard variant of the OV_NOMBRECCS selector, still applied to
         // [OV_NombreVELRANEX].
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1))) ) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         // Slots 21 and 22 cover [OV_VIN]. Example: selector OV_VIN with operator 2 matches
         // neither test, so both slots become 1 and this row adds nothing.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1))) ) )
         {
            AddWhere(sWhereString, "([OV_VIN] like @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // The wildcard-prefixed VIN match, emitted only for operator 1 and a non-empty value.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1))) ) )
         {
            AddWhere(sWhereString, "([OV_VIN] like '%' + @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         // Slots 23 and 24 cover [OV_RutCliente] with the two text operators.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1))) ) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // The leading-wildcard form of the client identifier match, under the same selector and
         // empty-value rules.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1))) ) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         // Slots 25 and 26 cover [OV_AutorizacionTDP]; these are the last text tests of row one
         // before the numeric and date ones.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1))) ) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         // The wildcard-prefixed match on [OV_AutorizacionTDP], which needs operator 1.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1))) ) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         // Slots 27 to 29 compare the short [OV_Homologado] with <, = and >. Zero disables them,
         // so "equal to 0" cannot be requested. Example: operator 2 with value 1 emits
         // [OV_Homologado] > @AV185…, and slots 27 and 28 become 1.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] < @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         // Equality on [OV_Homologado] for operator 1. As with every numeric test here, the
         // placeholder carries the argument's own name.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] = @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // Greater-than for operator 2. Codes 3 and above emit nothing for this selector, because
         // the range operator exists only for the date columns.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] > @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         // Slots 30 to 34 cover [OV_FechaVenta]. DateTime.MinValue is the empty marker. Operators
         // 0, 1 and 2 compare the first date with <, = and >, and the second date is ignored for
         // them.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] < @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         // Equality against the sale date. Whether a time-of-day part affects the match depends on
         // the values stored and bound; this method only emits =.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] = @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         // Strictly greater than the first date, for operator 2.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] > @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         // Operator 3 is a range, split into two tests that run independently. This one, slot 33,
         // adds the inclusive lower bound from the first date. With operator 3, first date D1 and
         // second date MinValue, only >= D1 is emitted and slot 34 becomes 1.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] >= @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         // Slot 34 is the inclusive upper bound from the second date, tested only for operator 3.
         // With both dates set, both slots stay 0, and this is the only way a single row yields
         // two conditions.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] <= @AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         // Slots 35 to 39 repeat the sale-date pattern for [OV_CargaFecha]: operators 0 to 2 use
         // only the first load date, and operator 3 uses both.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] < @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // Equality on the load date for operator 1.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] = @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         // Strictly greater than the first load date, for operator 2.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] > @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         // Lower half of the operator 3 range on [OV_CargaFecha], emitted only when the first load
         // date is not MinValue.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] >= @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         // Upper half of the operator 3 range. If only the second date is set, this test adds <=
         // alone and slot 38 becomes 1, leaving an open-ended range.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] <= @AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         // Slots 40 and 41 treat [OV_CargaHora] as text, so it uses like, not numeric comparison.
         // Operator 0 binds the value as the whole pattern.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1))) ) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         // The last test of row one, slot 41. After it, the 42 row-one slots hold exactly one 0 at
         // most, except for an operator 3 date range, which can leave two.
         if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1))) ) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         // Row two, slots 42 to 83, repeats row one's 42 tests in the same order, each slot 42
         // above its row-one twin. Every test first requires the enabled flag, so when the flag is
         // false all 42 slots become 1 whatever the selector, operator or value. This test mirrors
         // slot 0.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         // Slot 43 mirrors slot 1: the leading-wildcard match on [tbCountry] for row two, emitted
         // only when the row is enabled.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         // Slot 44 is row two's plain like on [VELRANEXGrupoID], chosen by the selector text
         // CCSGRUPOID.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         // Slot 45 is the wildcard-prefixed form for row two's CCSGRUPOID selector.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         // Slot 46 is the dealer code like for row two. If rows one and two both select
         // OV_CODIGODEALER with values, both conditions are emitted on the same column.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         // Slot 47 is the leading-wildcard dealer match for row two.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         // Slots 48 to 50 are row two's quote-code comparisons. Example: enabled, operator 1,
         // value 42 emits equality and sets slots 48 and 50 to 1, while 49 stays 0.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         // Slot 49 is equality on the quote code, reached only with row two enabled and a non-zero
         // value.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         // Slot 50 is strictly greater than row two's quote code.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         // Slot 51 is row two's plain like on [OV_CodigoMarca].
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         // Slot 52 is the wildcard-prefixed brand match for row two.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         // Slot 53 is row two's plain like on [OV_CodigoModelo].
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         // Slot 54 is the leading-wildcard model match for row two.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         // Slot 55 is row two's plain like on [OV_CodigoColor].
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         // Slot 56 is the wildcard-prefixed color match for row two.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         // Slot 57 is row two's plain like on [OV_Version].
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2))) ) )
         {
            AddWhere(sWhereString, "([OV_Version] like @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         // Slot 58 is the leading-wildcard version match for row two.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2))) ) )
         {
            AddWhere(sWhereString, "([OV_Version] like '%' + @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         // Slot 59 is row two's plain like on [OV_NombreEmpresa].
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2))) ) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         // Slot 60 is the wildcard-prefixed company name match for row two.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2))) ) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         // Slot 61 is selected by OV_NOMBRECCS and filters [OV_NombreVELRANEX] for row two.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2))) ) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         // Slot 62 is the leading-wildcard form of slot 61.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2))) ) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         // Slot 63 is row two's plain like on [OV_VIN].
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2))) ) )
         {
            AddWhere(sWhereString, "([OV_VIN] like @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         // Slot 64 is the wildcard-prefixed VIN match for row two.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2))) ) )
         {
            AddWhere(sWhereString, "([OV_VIN] like '%' + @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         // Slot 65 is row two's plain like on [OV_RutCliente].
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2))) ) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         // Slot 66 is the leading-wildcard client identifier match for row two.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2))) ) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         // Slot 67 is row two's plain like on [OV_AutorizacionTDP].
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2))) ) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         // Slot 68 is the wildcard-prefixed form of slot 67.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2))) ) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         // Slots 69 to 71 compare [OV_Homologado] for row two with <, = and >. A zero value
         // disables all three, just as in row one.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] < @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         // Slot 70 is equality on [OV_Homologado] for row two.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] = @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         // Slot 71 is strictly greater than row two's value.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] > @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // Slots 72 to 76 are row two's sale-date tests. Operators 0 to 2 use only the first date
         // argument of this row.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] < @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         // Slot 73 is equality on the sale date for row two.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] = @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         // Slot 74 is strictly greater than row two's first sale date.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] > @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         // Slot 75 is the lower half of row two's operator 3 range, and it needs the first date to
         // be set.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] >= @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         // Slot 76 is the upper half of the range, drawn from row two's second date. Either half
         // may appear alone when the other date is MinValue.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] <= @AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         // Slots 77 to 81 are row two's load-date tests, following the sale-date layout exactly.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] < @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         // Slot 78 is equality on the load date for row two.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] = @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         // Slot 79 is strictly greater than row two's first load date.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] > @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         // Slot 80 is the inclusive lower bound of row two's operator 3 load-date range.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] >= @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         // Slot 81 is the inclusive upper bound, from row two's second load date.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] <= @AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         // Slot 82 is row two's plain like on [OV_CargaHora].
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2))) ) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         // Slot 83 closes row two with the leading-wildcard load-time match. Row three starts at
         // slot 84, which is row one's slot plus 84.
         if ( ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2))) ) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         // Row three, slots 84 to 125, repeats the same 42 tests gated by its own enabled flag,
         // which is independent of row two's. Enabling row three while row two is disabled still
         // emits row three's conditions. This test mirrors slot 0.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         // Slot 85 is the leading-wildcard [tbCountry] match for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         // Slot 86 is row three's plain like on [VELRANEXGrupoID], selected by CCSGRUPOID.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         // Slot 87 is the wildcard-prefixed form of slot 86.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         // Slot 88 is row three's plain like on the dealer code.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         // Slot 89 is the leading-wildcard dealer match for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         // Slots 90 to 92 are row three's quote-code comparisons. Example: operator 2 with 7 emits
         // > and sets slots 90 and 91 to 1.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         // Slot 91 is equality on the quote code for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         // Slot 92 is strictly greater than row three's quote code.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         // Slot 93 is row three's plain like on [OV_CodigoMarca].
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         // Slot 94 is the wildcard-prefixed brand match for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         // Slot 95 is row three's plain like on [OV_CodigoModelo].
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         // Slot 96 is the leading-wildcard model match for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         // Slot 97 is row three's plain like on [OV_CodigoColor].
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         // Slot 98 is the wildcard-prefixed color match for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3))) ) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         // Slot 99 is row three's plain like on [OV_Version].
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3))) ) )
         {
            AddWhere(sWhereString, "([OV_Version] like @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         // Slot 100 is the leading-wildcard version match for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3))) ) )
         {
            AddWhere(sWhereString, "([OV_Version] like '%' + @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         // Slot 101 is row three's plain like on [OV_NombreEmpresa].
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3))) ) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         // Slot 102 is the wildcard-prefixed company name match for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3))) ) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         // Slot 103 is selected by OV_NOMBRECCS and filters [OV_NombreVELRANEX] for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3))) ) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         // Slot 104 is the leading-wildcard form of slot 103.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3))) ) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         // Slot 105 is row three's plain like on [OV_VIN].
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3))) ) )
         {
            AddWhere(sWhereString, "([OV_VIN] like @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         // Slot 106 is the wildcard-prefixed VIN match for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3))) ) )
         {
            AddWhere(sWhereString, "([OV_VIN] like '%' + @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         // Slot 107 is row three's plain like on [OV_RutCliente].
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3))) ) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         // Slot 108 is the leading-wildcard client identifier match for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3))) ) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         // Slot 109 is row three's plain like on [OV_AutorizacionTDP].
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3))) ) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         // Slot 110 is the wildcard-prefixed form of slot 109.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3))) ) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         // Slots 111 to 113 compare [OV_Homologado] for row three. A zero value leaves all three
         // slots at 1.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] < @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         // Slot 112 is equality on [OV_Homologado] for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] = @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         // Slot 113 is strictly greater than row three's value.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
         {
            AddWhere(sWhereString, "([OV_Homologado] > @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         // Slots 114 to 118 are row three's sale-date tests. Operators 0 to 2 ignore the second
         // date entirely.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] < @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         // Slot 115 is equality on the sale date for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] = @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         // Slot 116 is strictly greater than row three's first sale date.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] > @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         // Slot 117 is the lower half of row three's operator 3 sale-date range.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] >= @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         // Slot 118 is the upper half, from row three's second sale date. Nothing here checks that
         // it is later than the first date; both bounds are passed through as given.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3) ) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] <= @AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         // Slots 119 to 123 are row three's load-date tests.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] < @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         // Slot 120 is equality on the load date for row three.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] = @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         // Slot 121 is strictly greater than row three's first load date.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] > @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         // Slot 122 is the inclusive lower bound of row three's operator 3 load-date range.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] >= @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         // Slot 123 is the inclusive upper bound, from row three's second load date.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] <= @AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         // Slot 124 is row three's plain like on [OV_CargaHora].
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3))) ) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         // Slot 125 is the last dynamic-row test. Column filters follow from slot 126.
         if ( ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3))) ) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         // The column filters start at slot 126 and apply on every call, with no selector or
         // enabled flag. For each text column the exact value wins: the like on the pattern is
         // emitted only when the exact value is blank and the pattern is not. Example: pattern
         // "AB%" with a blank exact value emits the like and sets slot 127; with exact value
         // "ABC", slot 126 becomes 1 and only equality is emitted.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry))) )
         {
            // No wildcard is added in the SQL text here, so the bound pattern alone decides how
            // loose the match is.
            AddWhere(sWhereString, "([tbCountry] like @lV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)");
         }
         else
         {
            GXv_int1[126] = 1;
         }
         // Slot 127 is exact equality. It depends only on the exact value, so it is emitted
         // whether or not a pattern was also given.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel))) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)");
         }
         else
         {
            GXv_int1[127] = 1;
         }
         // Slot 128 is the pattern filter on [VELRANEXGrupoID], skipped whenever the exact value
         // for that column is set.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)");
         }
         else
         {
            GXv_int1[128] = 1;
         }
         // Slot 129 is exact equality on [VELRANEXGrupoID].
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int1[129] = 1;
         }
         // Slot 130 is the pattern filter on [OV_CodigoDealer], under the same exact-value-first
         // rule.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer))) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] like @lV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)");
         }
         else
         {
            GXv_int1[130] = 1;
         }
         // Slot 131 is exact equality on the dealer code. This can be combined with row conditions
         // on the same column, since the two groups are tested separately.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel))) )
         {
            AddWhere(sWhereString, "([OV_CodigoDealer] = @AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)");
         }
         else
         {
            GXv_int1[131] = 1;
         }
         // Slots 132 and 133 bound the quote code inclusively, unlike the strict row operators.
         // Example: from 100 and to 200 emit both bounds; to 200 alone emits only <= and sets slot
         // 132 to 1. A zero bound counts as absent.
         if ( ! (0==AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] >= @AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion)");
         }
         else
         {
            GXv_int1[132] = 1;
         }
         // Slot 133 is the upper bound. It is tested separately from the lower one, and no check
         // compares the two.
         if ( ! (0==AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to) )
         {
            AddWhere(sWhereString, "([OV_CodigoCotizacion] <= @AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to)");
         }
         else
         {
            GXv_int1[133] = 1;
         }
         // Slot 134 is the pattern filter on [OV_CodigoMarca], used only while the brand's exact
         // value is blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca))) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] like @lV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)");
         }
         else
         {
            GXv_int1[134] = 1;
         }
         // Slot 135 is exact equality on the brand code.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel))) )
         {
            AddWhere(sWhereString, "([OV_CodigoMarca] = @AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)");
         }
         else
         {
            GXv_int1[135] = 1;
         }
         // Slot 136 is the pattern filter on [OV_CodigoModelo].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo))) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] like @lV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)");
         }
         else
         {
            GXv_int1[136] = 1;
         }
         // Slot 137 is exact equality on the model code.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel))) )
         {
            AddWhere(sWhereString, "([OV_CodigoModelo] = @AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)");
         }
         else
         {
            GXv_int1[137] = 1;
         }
         // Slot 138 is the pattern filter on [OV_CodigoColor].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor))) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] like @lV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)");
         }
         else
         {
            GXv_int1[138] = 1;
         }
         // Slot 139 is exact equality on the color code.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel))) )
         {
            AddWhere(sWhereString, "([OV_CodigoColor] = @AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)");
         }
         else
         {
            GXv_int1[139] = 1;
         }
         // Slot 140 is the pattern filter on [OV_Version].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Renretia_cotizacion_vehiculowwds_80_tfov_version))) )
         {
            AddWhere(sWhereString, "([OV_Version] like @lV249Renretia_cotizacion_vehiculowwds_80_tfov_version)");
         }
         else
         {
            GXv_int1[140] = 1;
         }
         // Slot 141 is exact equality on [OV_Version].
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel))) )
         {
            AddWhere(sWhereString, "([OV_Version] = @AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)");
         }
         else
         {
            GXv_int1[141] = 1;
         }
         // Slot 142 is the pattern filter on [OV_NombreEmpresa].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa))) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)");
         }
         else
         {
            GXv_int1[142] = 1;
         }
         // Slot 143 is exact equality on the company name.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel))) )
         {
            AddWhere(sWhereString, "([OV_NombreEmpresa] = @AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)");
         }
         else
         {
            GXv_int1[143] = 1;
         }
         // Slot 144 applies the nombreccs pattern to the column [OV_NombreVELRANEX].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs))) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)");
         }
         else
         {
            GXv_int1[144] = 1;
         }
         // Slot 145 is exact equality on [OV_NombreVELRANEX].
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel))) )
         {
            AddWhere(sWhereString, "([OV_NombreVELRANEX] = @AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)");
         }
         else
         {
            GXv_int1[145] = 1;
         }
         // Slot 146 is the pattern filter on [OV_VIN].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin))) )
         {
            AddWhere(sWhereString, "([OV_VIN] like @lV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)");
         }
         else
         {
            GXv_int1[146] = 1;
         }
         // Slot 147 is exact equality on [OV_VIN].
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel))) )
         {
            AddWhere(sWhereString, "([OV_VIN] = @AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)");
         }
         else
         {
            GXv_int1[147] = 1;
         }
         // Slot 148 is the pattern filter on [OV_RutCliente].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente))) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] like @lV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)");
         }
         else
         {
            GXv_int1[148] = 1;
         }
         // Slot 149 is exact equality on the client identifier.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel))) )
         {
            AddWhere(sWhereString, "([OV_RutCliente] = @AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)");
         }
         else
         {
            GXv_int1[149] = 1;
         }
         // Slot 150 is the pattern filter on [OV_AutorizacionTDP].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp))) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)");
         }
         else
         {
            GXv_int1[150] = 1;
         }
         // Slot 151 is exact equality on [OV_AutorizacionTDP].
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel))) )
         {
            AddWhere(sWhereString, "([OV_AutorizacionTDP] = @AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)");
         }
         else
         {
            GXv_int1[151] = 1;
         }
         // Slots 152 and 153 bound [OV_Homologado] inclusively. Zero counts as absent, so a from
         // of 0 adds no lower bound at all. Example: from 1 and to 3 give 1 to 3 inclusive.
         if ( ! (0==AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado) )
         {
            AddWhere(sWhereString, "([OV_Homologado] >= @AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado)");
         }
         else
         {
            GXv_int1[152] = 1;
         }
         // Slot 153 is the upper bound on [OV_Homologado], emitted alone when the lower bound is
         // zero.
         if ( ! (0==AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to) )
         {
            AddWhere(sWhereString, "([OV_Homologado] <= @AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to)");
         }
         else
         {
            GXv_int1[153] = 1;
         }
         // Slots 154 and 155 bound [OV_FechaVenta] inclusively. DateTime.MinValue on either side
         // drops only that side.
         if ( ! (DateTime.MinValue==AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] >= @AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa)");
         }
         else
         {
            GXv_int1[154] = 1;
         }
         // Slot 155 is the inclusive upper sale-date bound.
         if ( ! (DateTime.MinValue==AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to) )
         {
            AddWhere(sWhereString, "([OV_FechaVenta] <= @AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to)");
         }
         else
         {
            GXv_int1[155] = 1;
         }
         // Slots 156 and 157 bound [OV_CargaFecha] the same way as the sale-date pair.
         if ( ! (DateTime.MinValue==AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] >= @AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha)");
         }
         else
         {
            GXv_int1[156] = 1;
         }
         // Slot 157 is the inclusive upper load-date bound.
         if ( ! (DateTime.MinValue==AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to) )
         {
            AddWhere(sWhereString, "([OV_CargaFecha] <= @AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to)");
         }
         else
         {
            GXv_int1[157] = 1;
         }
         // Slot 158: the load time is filtered as text, by pattern when no exact value is given,
         // rather than as a range like the two date columns.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora))) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] like @lV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)");
         }
         else
         {
            GXv_int1[158] = 1;
         }
         // Slot 159 is the last test and matches the array size of 160. A new test after it would
         // need index 160 and a larger array.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel))) )
         {
            AddWhere(sWhereString, "([OV_CargaHora] = @AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)");
         }
         else
         {
            GXv_int1[159] = 1;
         }
         // Appends the collected conditions after the FROM clause; the string concatenation turns
         // the builder into text. Any keyword or separator between conditions comes from AddWhere,
         // not from this line.
         scmdbuf = scmdbuf + sWhereString;
         // ORDER BY goes last because SQL requires it after WHERE. Rows come back sorted by
         // [OV_Version] whatever filters were applied, and rows with the same version have no
         // defined order.
         scmdbuf = scmdbuf + " ORDER BY [OV_Version]";
         // Element 0 holds the complete statement text with its placeholder names but no bound
         // values.
         GXv_Object2[0] = scmdbuf;
         // Element 1 holds the flag array, where a 1 at index k means the k-th test above emitted
         // no condition.
         GXv_Object2[1] = GXv_int1;
         // The same two-element shape is returned on every call, including when no filter applies
         // and every flag is 1.
         return GXv_Object2 ;
      }

   }

}
