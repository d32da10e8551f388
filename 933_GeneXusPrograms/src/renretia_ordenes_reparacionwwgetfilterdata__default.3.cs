/*
 * Builds the SQL text for a filtered read of the RENRETIA_ORDENES_REPARACION table and reports
 * which of its optional conditions were left out. conditional_P009E3 starts from a fixed SELECT of
 * nineteen columns. It then checks three groups of dynamic filters and a set of per-column
 * filters, and adds a condition for each one that is active and has a non-blank value. It also
 * fills a 191-slot short array in which each index stands for one possible condition: 0 means the
 * condition is in the SQL, 1 means it was skipped. Both results go back to the caller in a
 * two-element object array, SQL text first and flag array second, with rows ordered by
 * VELRANEXGrupoID.
 */
using System;
using System.Text;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacionwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Takes every filter setting as a separate argument and turns the ones in use into SQL
      /// conditions. Each of the three dynamic-filter groups passes a selector naming one column,
      /// an operator code and one value per column; date columns also get a _to value. Groups 2 and
      /// 3 also take an enabled flag, and group 1 has none. The column filters follow: each text
      /// column gets a _sel value and a pattern value, and each numeric or date column gets from
      /// and to bounds. The method returns { SQL string, short[191] skip flags }.
      /// </summary>
      protected  Object[] conditional_P009E3( IGxContext context ,
                                              string AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1 ,
                                              short AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 ,
                                              string AV232Renretia_ordenes_reparacionwwds_3_tbcountry1 ,
                                              string AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1 ,
                                              string AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1 ,
                                              int AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1 ,
                                              string AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1 ,
                                              string AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1 ,
                                              string AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1 ,
                                              int AV239Renretia_ordenes_reparacionwwds_10_or_norden1 ,
                                              int AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1 ,
                                              string AV241Renretia_ordenes_reparacionwwds_12_or_vin1 ,
                                              string AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1 ,
                                              string AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1 ,
                                              string AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1 ,
                                              string AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1 ,
                                              short AV246Renretia_ordenes_reparacionwwds_17_or_homologado1 ,
                                              DateTime AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1 ,
                                              DateTime AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1 ,
                                              DateTime AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1 ,
                                              DateTime AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1 ,
                                              DateTime AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1 ,
                                              DateTime AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1 ,
                                              string AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1 ,
                                              bool AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ,
                                              string AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2 ,
                                              short AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 ,
                                              string AV257Renretia_ordenes_reparacionwwds_28_tbcountry2 ,
                                              string AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2 ,
                                              string AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2 ,
                                              int AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2 ,
                                              string AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2 ,
                                              string AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2 ,
                                              string AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2 ,
                                              int AV264Renretia_ordenes_reparacionwwds_35_or_norden2 ,
                                              int AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2 ,
                                              string AV266Renretia_ordenes_reparacionwwds_37_or_vin2 ,
                                              string AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2 ,
                                              string AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2 ,
                                              string AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2 ,
                                              string AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2 ,
                                              short AV271Renretia_ordenes_reparacionwwds_42_or_homologado2 ,
                                              DateTime AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2 ,
                                              DateTime AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2 ,
                                              DateTime AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2 ,
                                              DateTime AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2 ,
                                              DateTime AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2 ,
                                              DateTime AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2 ,
                                              string AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2 ,
                                              bool AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ,
                                              string AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3 ,
                                              short AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 ,
                                              string AV282Renretia_ordenes_reparacionwwds_53_tbcountry3 ,
                                              string AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3 ,
                                              string AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3 ,
                                              int AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3 ,
                                              string AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3 ,
                                              string AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3 ,
                                              string AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3 ,
                                              int AV289Renretia_ordenes_reparacionwwds_60_or_norden3 ,
                                              int AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3 ,
                                              string AV291Renretia_ordenes_reparacionwwds_62_or_vin3 ,
                                              string AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3 ,
                                              string AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3 ,
                                              string AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3 ,
                                              string AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3 ,
                                              short AV296Renretia_ordenes_reparacionwwds_67_or_homologado3 ,
                                              DateTime AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3 ,
                                              DateTime AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3 ,
                                              DateTime AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3 ,
                                              DateTime AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3 ,
                                              DateTime AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3 ,
                                              DateTime AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3 ,
                                              string AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3 ,
                                              string AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel ,
                                              string AV304Renretia_ordenes_reparacionwwds_75_tftbcountry ,
                                              string AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel ,
                                              string AV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid ,
                                              string AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel ,
                                              string AV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer ,
                                              int AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller ,
                                              int AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to ,
                                              string AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel ,
                                              string AV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca ,
                                              string AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel ,
                                              string AV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo ,
                                              string AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel ,
                                              string AV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion ,
                                              int AV318Renretia_ordenes_reparacionwwds_89_tfor_norden ,
                                              int AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to ,
                                              int AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa ,
                                              int AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to ,
                                              string AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel ,
                                              string AV322Renretia_ordenes_reparacionwwds_93_tfor_vin ,
                                              string AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel ,
                                              string AV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot ,
                                              string AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel ,
                                              string AV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento ,
                                              string AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel ,
                                              string AV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente ,
                                              string AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel ,
                                              string AV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp ,
                                              short AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado ,
                                              short AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to ,
                                              DateTime AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso ,
                                              DateTime AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to ,
                                              DateTime AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa ,
                                              DateTime AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to ,
                                              DateTime AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha ,
                                              DateTime AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to ,
                                              string AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel ,
                                              string AV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora ,
                                              string A1tbCountry ,
                                              string A2VELRANEXGrupoID ,
                                              string A517OR_CodigoDealer ,
                                              int A361OR_CodigoTaller ,
                                              string A518OR_CodigoMarca ,
                                              string A520OR_CodigoModelo ,
                                              string A367OR_CodigoVersion ,
                                              int A360OR_NOrden ,
                                              int A390OR_NDocumentoVenta ,
                                              string A524OR_VIN ,
                                              string A374OR_TipoOT ,
                                              string A391OR_TipoDocumento ,
                                              string A539OR_RutCliente ,
                                              string A540OR_AutorizacionTDP ,
                                              short A980OR_Homologado ,
                                              DateTime A370OR_FechaIngreso ,
                                              DateTime A392OR_FechaDocumentoVenta ,
                                              DateTime A1187OR_CargaFecha ,
                                              string A1188OR_CargaHora )
      {
         // Collects the conditions chosen below, one per AddWhere call, in the order the blocks
         // run. If no filter is active it stays empty, and the final statement is just the SELECT
         // followed by the ORDER BY clause, so no row of the table is filtered out.
         StringBuilder sWhereString = new StringBuilder();
         // Holds the statement text. It starts as the fixed SELECT, then has the collected
         // conditions appended, then the ordering. Its last value is what the caller receives in
         // slot 0 of the result.
         string scmdbuf;
         // Holds one flag per possible condition, 191 in all: slots 0–50 belong to dynamic group
         // 1, 51–101 to group 2, 102–152 to group 3 and 153–190 to the column filters. A new short
         // array starts at all zeros, so only the else branches write to it, each setting its own
         // slot to 1 when its condition stays out. Inserting or removing a block shifts every
         // later slot, and anything that reads these flags relies on this exact index layout.
         short[] GXv_int14 = new short[191] ;
         // Holds the result pair: index 0 gets the finished SQL string and index 1 the flag array.
         // Both are filled only after every block has run.
         Object[] GXv_Object15 = new Object[2] ;
         // The column order here fixes each value's position in a result row: VELRANEXGrupoID
         // comes first and tbCountry last, at position 18 of 0–18. Inserting, removing or moving a
         // column shifts the position of every column after it. No WHERE text is written here;
         // conditions come only from sWhereString.
         scmdbuf = "SELECT [VELRANEXGrupoID], [OR_CargaHora], [OR_CargaFecha], [OR_FechaDocumentoVenta], [OR_FechaIngreso], [OR_Homologado], [OR_AutorizacionTDP], [OR_RutCliente], [OR_TipoDocumento], [OR_TipoOT], [OR_VIN], [OR_NDocumentoVenta], [OR_NOrden], [OR_CodigoVersion], [OR_CodigoModelo], [OR_CodigoMarca], [OR_CodigoTaller], [OR_CodigoDealer], [tbCountry] FROM [RENRETIA_ORDENES_REPARACION]";
         // Group 1 blocks check no enabled flag: each one depends only on the selector naming this
         // column, the operator code and a value. StringUtil.RTrim runs before the empty test, so
         // a value made only of trailing spaces, such as "   ", counts as empty and the condition
         // is skipped, just as for null or "". For text columns, operator 0 produces a plain LIKE
         // against the bound parameter.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ordenes_reparacionwwds_3_tbcountry1)) ) )
         {
            // The SQL names @lV…, not @AV…: the value bound for this LIKE does not come from the
            // AV argument tested above and is supplied outside this method. The user's text never
            // becomes part of the SQL string itself; the statement only refers to the parameter by
            // name.
            AddWhere(sWhereString, "([tbCountry] like @lV232Renretia_ordenes_reparacionwwds_3_tbcountry1)");
         }
         else
         {
            // Slot 0 is set whenever the group 1 tbCountry operator-0 condition is not emitted:
            // the selector names another column, the operator is not 0, or the value is blank.
            // Exactly one branch runs in each block, so each slot ends as either 0 (emitted) or 1
            // (skipped).
            GXv_int14[0] = 1;
         }
         // For text columns, operator 1 puts '%' in front of the bound value by string
         // concatenation in SQL, so any leading characters may come before it. With selector
         // TBCOUNTRY and a non-blank value, operators 0 and 1 exclude each other, so at most one
         // of slots 0 and 1 stays 0.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ordenes_reparacionwwds_3_tbcountry1)) ) )
         {
            // This is the same parameter as the operator-0 branch, so one bound value serves both
            // forms. Only the '%' prefix in the SQL differs.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV232Renretia_ordenes_reparacionwwds_3_tbcountry1)");
         }
         else
         {
            // For tbCountry in group 1 the slots are 0 (operator 0) and 1 (operator 1). Text
            // columns have no branch for any other code: operator 2, for example, sets both slots
            // to 1 and adds no tbCountry condition at all.
            GXv_int14[1] = 1;
         }
         // The VELRANEXGrupoID column is reached through the selector text CCSGRUPOID, not its own
         // column name. The selector strings in these tests are fixed literals and do not always
         // repeat the column name they filter. This pair uses slots 2 (operator 0) and 3 (operator
         // 1).
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int14[2] = 1;
         }
         // Same value, argument 4 of group 1, with the '%' prefix. When selector CCSGRUPOID comes
         // with operator 1 and the value "   ", the value trims to empty, so slot 2 and slot 3
         // both become 1.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int14[3] = 1;
         }
         // OR_CodigoDealer follows the text pattern, with slots 4 (operator 0) and 5 (operator 1).
         // Example: selector OR_CODIGODEALER, operator 0, value "D1" emits the plain LIKE and
         // leaves slot 4 at 0; slot 5 becomes 1 because the operator is not 1.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
         }
         else
         {
            GXv_int14[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
         }
         else
         {
            GXv_int14[5] = 1;
         }
         // Numeric columns use three operator codes instead of two: 0 gives <, 1 gives =, 2 gives
         // >. A value of 0 counts as "no value", so a request for OR_CodigoTaller equal to 0 adds
         // nothing. For example, selector OR_CODIGOTALLER, operator 1, value 0 leaves slots 6, 7
         // and 8 all at 1.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ) )
         {
            // Numeric comparisons bind the @AV… parameter named after the method argument, with no
            // LIKE pattern and no '%' handling. The operator code decides only which comparison
            // sign goes into the SQL text.
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int14[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int14[7] = 1;
         }
         // Example: selector OR_CODIGOTALLER, operator 2, value 15 emits "[OR_CodigoTaller] >
         // @AV235…" and leaves slot 8 at 0, while slots 6 and 7 become 1. Operator 3 matches none
         // of the three taller blocks and emits nothing.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int14[8] = 1;
         }
         // OR_CodigoMarca is a text filter with slots 9 (operator 0) and 10 (operator 1). Its
         // value is the seventh group 1 argument. Blank or trailing-space-only values skip both.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
         }
         else
         {
            GXv_int14[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
         }
         else
         {
            GXv_int14[10] = 1;
         }
         // OR_CodigoModelo uses slots 11 and 12 on the same text pattern. If the selector is
         // OR_CODIGOMODELO but the modelo argument is blank, nothing is emitted for group 1, even
         // if another column's value argument is filled.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
         }
         else
         {
            GXv_int14[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
         }
         else
         {
            GXv_int14[12] = 1;
         }
         // OR_CodigoVersion uses slots 13 and 14, the last text pair before the numeric order and
         // document columns. Only the value argument paired with this selector is checked; values
         // passed for other columns are ignored while this selector is chosen.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
         }
         else
         {
            GXv_int14[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
         }
         else
         {
            GXv_int14[14] = 1;
         }
         // OR_NOrden takes three slots, 15 to 17, for <, = and >. Example: operator 2 with value
         // 500 emits "[OR_NOrden] > @AV239…"; slots 15 and 16 become 1 and slot 17 stays 0. A
         // negative value is non-zero and is used as given.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] < @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int14[15] = 1;
         }
         // Operator 1 is an exact match on the order number. It is the only way a group filter can
         // ask for a single number, and it still cannot ask for 0.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] = @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int14[16] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] > @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int14[17] = 1;
         }
         // OR_NDocumentoVenta mirrors OR_NOrden with slots 18–20. The zero test is the only check:
         // any non-zero int, large or negative, reaches the comparison unchanged.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int14[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int14[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int14[20] = 1;
         }
         // OR_VIN returns to the text pattern, with slots 21 (plain LIKE) and 22 ('%' prefix). The
         // comparison runs against the trimmed check only; the untrimmed argument is not what the
         // SQL binds, since the bound value is the separate @lV parameter.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ordenes_reparacionwwds_12_or_vin1)) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV241Renretia_ordenes_reparacionwwds_12_or_vin1)");
         }
         else
         {
            GXv_int14[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ordenes_reparacionwwds_12_or_vin1)) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV241Renretia_ordenes_reparacionwwds_12_or_vin1)");
         }
         else
         {
            GXv_int14[22] = 1;
         }
         // OR_TipoOT uses slots 23 and 24. An operator code such as 2, which is valid for numeric
         // columns, gives nothing here, because text columns have no branch for it.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
         }
         else
         {
            GXv_int14[23] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
         }
         else
         {
            GXv_int14[24] = 1;
         }
         // OR_TipoDocumento uses slots 25 and 26 on the same two-form LIKE pattern. The selector
         // test is a full comparison with the literal, so a selector of "OR_TIPO" matches none of
         // these blocks.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
         }
         else
         {
            GXv_int14[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
         }
         else
         {
            GXv_int14[26] = 1;
         }
         // OR_RutCliente uses slots 27 and 28. As with every group 1 text column, only one of the
         // two slots can stay 0, because the operator holds a single value.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
         }
         else
         {
            GXv_int14[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
         }
         else
         {
            GXv_int14[28] = 1;
         }
         // OR_AutorizacionTDP uses slots 29 and 30, the last text pair before the numeric
         // homologado and the date columns.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
         }
         else
         {
            GXv_int14[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
         }
         else
         {
            GXv_int14[30] = 1;
         }
         // OR_Homologado is a short but follows the numeric three-way scheme with slots 31–33.
         // Because 0 means "no value", a request for OR_Homologado equal to 0 cannot be made here.
         // Operator 1 with value 1 emits "= @AV246…" and leaves slot 32 at 0.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] < @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int14[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] = @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int14[32] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] > @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int14[33] = 1;
         }
         // Date columns treat DateTime.MinValue as "no value" and accept four operator codes: 0 <,
         // 1 =, 2 >, and 3 for a range built from two blocks. OR_FechaIngreso uses slots 34–38.
         // The = form compares the whole stored value with the parameter, so any time part on
         // either side affects the match.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int14[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int14[35] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int14[36] = 1;
         }
         // Operator 3 opens a range. This block adds the lower bound from the same argument used
         // by operators 0–2. It is tested on its own, not together with the upper bound.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int14[37] = 1;
         }
         // The upper bound comes from the separate _to argument, and its own MinValue test decides
         // whether it is added. Example: from 2-Jan set and _to left at MinValue emits only ">="
         // (slot 37 stays 0, slot 38 becomes 1). If from is later than to, both conditions are
         // emitted and no row can satisfy both.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1)");
         }
         else
         {
            // Slot 38 is the last of the five OR_FechaIngreso slots; with an operator other than 3
            // it is always 1, whatever _to holds.
            GXv_int14[38] = 1;
         }
         // OR_FechaDocumentoVenta repeats the four-code date scheme in slots 39–43, with slot 42
         // for the range's lower bound and slot 43 for its upper bound.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int14[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int14[40] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int14[41] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int14[42] = 1;
         }
         // The range end for OR_FechaDocumentoVenta is read only under operator 3. A filled _to
         // argument is ignored with operators 0–2.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1)");
         }
         else
         {
            GXv_int14[43] = 1;
         }
         // OR_CargaFecha uses slots 44–48 on the same date scheme. Operator 3 with both bounds set
         // emits two conditions and leaves slots 47 and 48 at 0.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int14[44] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int14[45] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int14[46] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int14[47] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1)");
         }
         else
         {
            GXv_int14[48] = 1;
         }
         // OR_CargaHora is passed and compared as a string, so it uses LIKE with slots 49 and 50,
         // not the date or numeric comparisons. A value of only spaces trims to empty and is
         // skipped.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
         }
         else
         {
            GXv_int14[49] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
         }
         else
         {
            // Slot 50 closes group 1. At most two group 1 conditions can appear, and two only for
            // a date range; for every other selector there is one or none.
            GXv_int14[50] = 1;
         }
         // Group 2 starts at slot 51, and each of its slots is the group 1 slot plus 51; this
         // tbCountry operator-0 block uses 51. The enabled flag is tested first with &&, so when
         // it is false the selector, operator and values are never looked at, and all of slots
         // 51–101 end as 1.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_ordenes_reparacionwwds_28_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV257Renretia_ordenes_reparacionwwds_28_tbcountry2)");
         }
         else
         {
            // Slot 51 is set to 1 also when group 2 is enabled but names another column. Group 1
            // and group 2 may name the same column, and both conditions then end up in the WHERE
            // text.
            GXv_int14[51] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_ordenes_reparacionwwds_28_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV257Renretia_ordenes_reparacionwwds_28_tbcountry2)");
         }
         else
         {
            GXv_int14[52] = 1;
         }
         // CCSGRUPOID again maps to VELRANEXGrupoID, here through the group 2 selector, with slots
         // 53 and 54. These blocks read only group 2 arguments; group 1 values play no part.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
         }
         else
         {
            GXv_int14[53] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
         }
         else
         {
            GXv_int14[54] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
         }
         else
         {
            GXv_int14[55] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
         }
         else
         {
            GXv_int14[56] = 1;
         }
         // OR_CodigoTaller in group 2 uses slots 57–59 for <, = and >. Example: group 1 says
         // OR_CODIGOTALLER > 10 and group 2 says OR_CODIGOTALLER < 20. Both conditions are
         // written, giving the open range between 10 and 20.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int14[57] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int14[58] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int14[59] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
         }
         else
         {
            GXv_int14[60] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
         }
         else
         {
            GXv_int14[61] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
         }
         else
         {
            GXv_int14[62] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
         }
         else
         {
            GXv_int14[63] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
         }
         else
         {
            GXv_int14[64] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
         }
         else
         {
            GXv_int14[65] = 1;
         }
         // OR_NOrden in group 2 uses slots 66–68, offset 51 from group 1's 15–17. The value must
         // be non-zero, as in group 1.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] < @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int14[66] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] = @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int14[67] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] > @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int14[68] = 1;
         }
         // OR_NDocumentoVenta in group 2 uses slots 69–71 on the same three-way numeric scheme.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int14[69] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int14[70] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int14[71] = 1;
         }
         // The group 2 text columns from OR_VIN to OR_AutorizacionTDP use slots 72–81 in pairs,
         // operator 0 then operator 1, in the same column order as group 1.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ordenes_reparacionwwds_37_or_vin2)) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV266Renretia_ordenes_reparacionwwds_37_or_vin2)");
         }
         else
         {
            GXv_int14[72] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ordenes_reparacionwwds_37_or_vin2)) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV266Renretia_ordenes_reparacionwwds_37_or_vin2)");
         }
         else
         {
            GXv_int14[73] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
         }
         else
         {
            GXv_int14[74] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
         }
         else
         {
            GXv_int14[75] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
         }
         else
         {
            GXv_int14[76] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
         }
         else
         {
            GXv_int14[77] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
         }
         else
         {
            GXv_int14[78] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
         }
         else
         {
            GXv_int14[79] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
         }
         else
         {
            GXv_int14[80] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
         }
         else
         {
            GXv_int14[81] = 1;
         }
         // OR_Homologado in group 2 uses slots 82–84. A value of 0 still means unset, so no group
         // can test OR_Homologado against 0.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] < @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int14[82] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] = @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int14[83] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] > @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int14[84] = 1;
         }
         // OR_FechaIngreso in group 2 uses slots 85–89: 85 <, 86 =, 87 >, 88 range start, 89 range
         // end.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int14[85] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int14[86] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int14[87] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int14[88] = 1;
         }
         // The group 2 range end reads its own _to argument (44 in the group's numbering), not the
         // group 1 one.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2)");
         }
         else
         {
            GXv_int14[89] = 1;
         }
         // OR_FechaDocumentoVenta in group 2 uses slots 90–94 on the four-code date scheme.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int14[90] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int14[91] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int14[92] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int14[93] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2)");
         }
         else
         {
            GXv_int14[94] = 1;
         }
         // OR_CargaFecha in group 2 uses slots 95–99, with the operator 3 pair at 98 and 99.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int14[95] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int14[96] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int14[97] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int14[98] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2)");
         }
         else
         {
            GXv_int14[99] = 1;
         }
         // OR_CargaHora in group 2 uses slots 100 and 101, the last of group 2.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
         }
         else
         {
            GXv_int14[100] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
         }
         else
         {
            GXv_int14[101] = 1;
         }
         // Group 3 starts at slot 102, so each slot is the group 1 slot plus 102. It has its own
         // enabled flag, with the same short-circuit: when the flag is false, slots 102–152 all
         // end as 1 regardless of its other arguments.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ordenes_reparacionwwds_53_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV282Renretia_ordenes_reparacionwwds_53_tbcountry3)");
         }
         else
         {
            GXv_int14[102] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ordenes_reparacionwwds_53_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV282Renretia_ordenes_reparacionwwds_53_tbcountry3)");
         }
         else
         {
            GXv_int14[103] = 1;
         }
         // VELRANEXGrupoID in group 3, through selector CCSGRUPOID, uses slots 104 and 105.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
         }
         else
         {
            GXv_int14[104] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
         }
         else
         {
            GXv_int14[105] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
         }
         else
         {
            GXv_int14[106] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
         }
         else
         {
            GXv_int14[107] = 1;
         }
         // OR_CodigoTaller in group 3 uses slots 108–110. All three groups can name this column at
         // once, and each emitted comparison is appended to the same WHERE text.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int14[108] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int14[109] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int14[110] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
         }
         else
         {
            GXv_int14[111] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
         }
         else
         {
            GXv_int14[112] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
         }
         else
         {
            GXv_int14[113] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
         }
         else
         {
            GXv_int14[114] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
         }
         else
         {
            GXv_int14[115] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
         }
         else
         {
            GXv_int14[116] = 1;
         }
         // OR_NOrden in group 3 uses slots 117–119. Example: operator 0 with value 3 emits "<
         // @AV289…" and sets slots 118 and 119 to 1.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] < @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int14[117] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] = @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int14[118] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] > @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int14[119] = 1;
         }
         // OR_NDocumentoVenta in group 3 uses slots 120–122.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int14[120] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int14[121] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int14[122] = 1;
         }
         // The group 3 text columns from OR_VIN to OR_AutorizacionTDP use slots 123–132 in
         // operator-0/operator-1 pairs.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291Renretia_ordenes_reparacionwwds_62_or_vin3)) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV291Renretia_ordenes_reparacionwwds_62_or_vin3)");
         }
         else
         {
            GXv_int14[123] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291Renretia_ordenes_reparacionwwds_62_or_vin3)) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV291Renretia_ordenes_reparacionwwds_62_or_vin3)");
         }
         else
         {
            GXv_int14[124] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
         }
         else
         {
            GXv_int14[125] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
         }
         else
         {
            GXv_int14[126] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
         }
         else
         {
            GXv_int14[127] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
         }
         else
         {
            GXv_int14[128] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
         }
         else
         {
            GXv_int14[129] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
         }
         else
         {
            GXv_int14[130] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
         }
         else
         {
            GXv_int14[131] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
         }
         else
         {
            GXv_int14[132] = 1;
         }
         // OR_Homologado in group 3 uses slots 133–135.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] < @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int14[133] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] = @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int14[134] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] > @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int14[135] = 1;
         }
         // OR_FechaIngreso in group 3 uses slots 136–140, with the range pair at 139 and 140.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int14[136] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int14[137] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int14[138] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int14[139] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3)");
         }
         else
         {
            GXv_int14[140] = 1;
         }
         // OR_FechaDocumentoVenta in group 3 uses slots 141–145.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int14[141] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int14[142] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int14[143] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int14[144] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3)");
         }
         else
         {
            GXv_int14[145] = 1;
         }
         // OR_CargaFecha in group 3 uses slots 146–150, the last date block of the dynamic
         // filters.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int14[146] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int14[147] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int14[148] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int14[149] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3)");
         }
         else
         {
            GXv_int14[150] = 1;
         }
         // OR_CargaHora in group 3 takes slots 151 and 152, which end the dynamic part of the flag
         // array.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
         }
         else
         {
            GXv_int14[151] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
         }
         else
         {
            GXv_int14[152] = 1;
         }
         // The column filters start at slot 153. They have no selector, operator or enabled flag,
         // and each applies whenever its own arguments are filled, alongside any dynamic filters.
         // For a text column the pattern form, a LIKE without '%' prefix, is used only when the
         // paired _sel value is blank, so the exact-match block that follows takes precedence.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV304Renretia_ordenes_reparacionwwds_75_tftbcountry)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV304Renretia_ordenes_reparacionwwds_75_tftbcountry)");
         }
         else
         {
            GXv_int14[153] = 1;
         }
         // A non-blank _sel value gives an exact = match and switches off the LIKE above. Example:
         // _sel "CL" with pattern "C" emits only "[tbCountry] = @AV305…"; slot 153 becomes 1 and
         // slot 154 stays 0. With both blank, both slots are 1.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)");
         }
         else
         {
            GXv_int14[154] = 1;
         }
         // VELRANEXGrupoID column filter: slot 155 for the pattern and 156 for the exact value,
         // with the same rule that a filled _sel suppresses the pattern.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid)");
         }
         else
         {
            GXv_int14[155] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int14[156] = 1;
         }
         // OR_CodigoDealer column filter: slots 157 (pattern) and 158 (exact).
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer)");
         }
         else
         {
            GXv_int14[157] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] = @AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)");
         }
         else
         {
            GXv_int14[158] = 1;
         }
         // Numeric column filters are a range in two independent halves: a non-zero from value
         // gives >=, and a non-zero to value gives <=. For OR_CodigoTaller these are slots 159 and
         // 160. A bound of 0 is treated as absent.
         if ( ! (0==AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] >= @AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller)");
         }
         else
         {
            GXv_int14[159] = 1;
         }
         // Example: from 10 and to 0 emits only ">= 10" and sets slot 160 to 1. From 0 and to 0
         // leaves the column unfiltered. Nothing checks that from is not above to.
         if ( ! (0==AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] <= @AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to)");
         }
         else
         {
            GXv_int14[160] = 1;
         }
         // OR_CodigoMarca column filter: slots 161 (pattern) and 162 (exact).
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca)");
         }
         else
         {
            GXv_int14[161] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] = @AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)");
         }
         else
         {
            GXv_int14[162] = 1;
         }
         // OR_CodigoModelo column filter: slots 163 (pattern) and 164 (exact).
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo)");
         }
         else
         {
            GXv_int14[163] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] = @AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)");
         }
         else
         {
            GXv_int14[164] = 1;
         }
         // OR_CodigoVersion column filter: slots 165 (pattern) and 166 (exact).
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion)");
         }
         else
         {
            GXv_int14[165] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] = @AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)");
         }
         else
         {
            GXv_int14[166] = 1;
         }
         // OR_NOrden range filter: slot 167 for the >= bound and 168 for the <= bound, each
         // skipped when its bound is 0.
         if ( ! (0==AV318Renretia_ordenes_reparacionwwds_89_tfor_norden) )
         {
            AddWhere(sWhereString, "([OR_NOrden] >= @AV318Renretia_ordenes_reparacionwwds_89_tfor_norden)");
         }
         else
         {
            GXv_int14[167] = 1;
         }
         if ( ! (0==AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to) )
         {
            AddWhere(sWhereString, "([OR_NOrden] <= @AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to)");
         }
         else
         {
            GXv_int14[168] = 1;
         }
         // OR_NDocumentoVenta range filter: slots 169 (>=) and 170 (<=).
         if ( ! (0==AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] >= @AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa)");
         }
         else
         {
            GXv_int14[169] = 1;
         }
         if ( ! (0==AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] <= @AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to)");
         }
         else
         {
            GXv_int14[170] = 1;
         }
         // OR_VIN column filter: slots 171 and 172. Example: _sel "" and pattern "ABC" emit the
         // LIKE and set slot 172 to 1. _sel "X" instead sets slot 171 to 1 and emits "= @AV323…",
         // however the pattern is set.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV322Renretia_ordenes_reparacionwwds_93_tfor_vin)) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV322Renretia_ordenes_reparacionwwds_93_tfor_vin)");
         }
         else
         {
            GXv_int14[171] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] = @AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)");
         }
         else
         {
            GXv_int14[172] = 1;
         }
         // OR_TipoOT column filter: slots 173 (pattern) and 174 (exact).
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot)");
         }
         else
         {
            GXv_int14[173] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] = @AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)");
         }
         else
         {
            GXv_int14[174] = 1;
         }
         // OR_TipoDocumento column filter: slots 175 (pattern) and 176 (exact).
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento)");
         }
         else
         {
            GXv_int14[175] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] = @AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)");
         }
         else
         {
            GXv_int14[176] = 1;
         }
         // OR_RutCliente column filter: slots 177 (pattern) and 178 (exact).
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente)) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente)");
         }
         else
         {
            GXv_int14[177] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] = @AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)");
         }
         else
         {
            GXv_int14[178] = 1;
         }
         // OR_AutorizacionTDP column filter: slots 179 (pattern) and 180 (exact).
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp)) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp)");
         }
         else
         {
            GXv_int14[179] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] = @AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)");
         }
         else
         {
            GXv_int14[180] = 1;
         }
         // OR_Homologado range filter: slots 181 (>=) and 182 (<=). Since 0 means absent, a range
         // of 0 to 1 emits only "<= 1".
         if ( ! (0==AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado) )
         {
            AddWhere(sWhereString, "([OR_Homologado] >= @AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado)");
         }
         else
         {
            GXv_int14[181] = 1;
         }
         if ( ! (0==AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to) )
         {
            AddWhere(sWhereString, "([OR_Homologado] <= @AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to)");
         }
         else
         {
            GXv_int14[182] = 1;
         }
         // Date range filters follow the numeric halves but test DateTime.MinValue instead of 0.
         // For OR_FechaIngreso the slots are 183 (>=) and 184 (<=).
         if ( ! (DateTime.MinValue==AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso)");
         }
         else
         {
            GXv_int14[183] = 1;
         }
         if ( ! (DateTime.MinValue==AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to)");
         }
         else
         {
            GXv_int14[184] = 1;
         }
         // OR_FechaDocumentoVenta range filter: slots 185 (>=) and 186 (<=), each emitted on its
         // own.
         if ( ! (DateTime.MinValue==AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa)");
         }
         else
         {
            GXv_int14[185] = 1;
         }
         if ( ! (DateTime.MinValue==AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to)");
         }
         else
         {
            GXv_int14[186] = 1;
         }
         // OR_CargaFecha range filter: slots 187 (>=) and 188 (<=).
         if ( ! (DateTime.MinValue==AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha)");
         }
         else
         {
            GXv_int14[187] = 1;
         }
         if ( ! (DateTime.MinValue==AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to)");
         }
         else
         {
            GXv_int14[188] = 1;
         }
         // OR_CargaHora is filtered as text again, with slots 189 (pattern) and 190 (exact).
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora)) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora)");
         }
         else
         {
            GXv_int14[189] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] = @AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)");
         }
         else
         {
            // Slot 190 is the last index, so the array size of 191 must grow or shrink with any
            // change to the number of blocks.
            GXv_int14[190] = 1;
         }
         // The collected conditions go after the FROM clause and before the ordering. An empty
         // sWhereString adds nothing here.
         scmdbuf = scmdbuf + sWhereString;
         // Sorting by VELRANEXGrupoID keeps rows with the same group next to each other, so callers get
         // them grouped. This must come after the WHERE text so the SQL stays valid.
         scmdbuf = scmdbuf + " ORDER BY [VELRANEXGrupoID]";
         // The finished statement goes in index 0.
         GXv_Object15[0] = scmdbuf;
         // Index 1 holds a reference to the flag array itself, since arrays are reference types,
         // so the caller reads exactly the flags set above.
         GXv_Object15[1] = GXv_int14;
         // The result always has two entries, whatever filters were active.
         return GXv_Object15 ;
      }

   }

}
