/*
 * Builds one SQL Server SELECT over RENRETIA_ORDENES_REPARACION, sorted by OR_RutCliente, whose
 * WHERE part depends on the filter values passed in. The inputs form three dynamic filter slots,
 * each a selector naming a column, an operator code and a value. A fourth group holds per-column
 * filters: a free-text pattern or an exact "_sel" value for text columns, and from/to bounds for
 * numbers and dates. Each possible condition is tested once, in a fixed order, against one shared
 * StringBuilder. A condition that applies is passed to AddWhere; one that does not sets its own
 * slot in a flag array. Every filter value is referenced as a named @ parameter, never pasted into
 * the SQL text.
 */
using System;
using System.Text;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacionwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Builds the SELECT over RENRETIA_ORDENES_REPARACION from up to three dynamic conditions plus the
      /// per-column filters, and returns a two-element array: the SQL text at index 0 and a
      /// short[191] at index 1. Each slot of that array belongs to exactly one optional condition
      /// below, in the order they are tested, and holds 1 when that condition was left out of the
      /// WHERE clause.
      /// </summary>
      protected object [] conditional_P009E11( IGxContext context ,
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
         // Collects only the filter conditions, never the SELECT or ORDER BY. If no filter applies
         // it stays empty, and the final text is just the fixed SELECT followed by the ORDER BY
         // clause.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // The 191 slots split into 51 for dynamic slot 1 (indices 0–50), 51 for slot 2 (51–101),
         // 51 for slot 3 (102–152) and 38 for the column filters (153–190). C# zero-fills new
         // arrays, so a slot left at 0 marks a condition that was added. Adding or removing any
         // test below means moving every later index and changing this size.
         short[] GXv_int4 = new short[191] ;
         // Two slots: index 0 gets the finished SQL string and index 1 gets the flag array. The
         // method returns them together so the two cannot be paired wrongly.
         Object[] GXv_Object5 = new Object[2] ;
         // The SELECT list fixes the ordinal position of each column in the result rows, starting
         // with OR_RutCliente at 0 and ending with tbCountry at 18. Reordering it shifts every
         // positional read of a row. The brackets quote identifiers in SQL Server syntax.
         scmdbuf = "SELECT [OR_RutCliente], [OR_CargaHora], [OR_CargaFecha], [OR_FechaDocumentoVenta], [OR_FechaIngreso], [OR_Homologado], [OR_AutorizacionTDP], [OR_TipoDocumento], [OR_TipoOT], [OR_VIN], [OR_NDocumentoVenta], [OR_NOrden], [OR_CodigoVersion], [OR_CodigoModelo], [OR_CodigoMarca], [OR_CodigoTaller], [OR_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_ORDENES_REPARACION]";
         // Slot 1 has no enabled flag, so it is tested whenever its selector and operator match.
         // Text values count as present only if something remains after RTrim. For example,
         // selector "TBCOUNTRY", operator 0 and value "AB  " trim to "AB" (length 2), so the
         // condition is added. A value of "   " trims to length 0, and flag 0 is set instead.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV232Renretia_ordenes_reparacionwwds_3_tbcountry1)) > 0 ) )
         {
            // Operator 0 uses a plain LIKE against a parameter with the lV prefix, not the
            // AV-named input itself. The exact pattern comes from whatever value is bound to
            // @lV232…, so wildcards are decided where that parameter is filled, not here.
            AddWhere(sWhereString, "([tbCountry] like @lV232Renretia_ordenes_reparacionwwds_3_tbcountry1)");
         }
         else
         {
            // Flag 0 belongs only to the TBCOUNTRY/operator 0 condition of slot 1. It is set
            // whenever any of the three tests fails, including when another column is selected.
            GXv_int4[0] = 1;
         }
         // Same selector and value tests as above, but operator 1. Because the operator holds one
         // value per call, at most one of these two TBCOUNTRY conditions can apply.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV232Renretia_ordenes_reparacionwwds_3_tbcountry1)) > 0 ) )
         {
            // The '%' + @param concatenation runs in SQL Server and puts a leading wildcard before
            // the bound pattern. Any characters may then come before it in tbCountry, unlike
            // operator 0, which matches from the first character.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV232Renretia_ordenes_reparacionwwds_3_tbcountry1)");
         }
         else
         {
            // With a blank value, or an operator other than 0 or 1, both flag 0 and flag 1 become
            // 1. No tbCountry condition then comes from slot 1.
            GXv_int4[1] = 1;
         }
         // The selector keyword "CCSGRUPOID" does not match the column name: this pair filters the
         // VELRANEXGrupoID column. Anyone adding a selector must keep keyword and column paired
         // exactly as written here.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)) > 0 ) )
         {
            // Plain LIKE on VELRANEXGrupoID, bound through @lV233…, the value of the slot-1 group
            // field. The value is tested as non-blank after RTrim before this line is reached.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
         }
         else
         {
            // Flag 2 is set unless selector "CCSGRUPOID", operator 0 and a non-blank group value
            // all hold at once.
            GXv_int4[2] = 1;
         }
         // Operator 1 on the group column. It uses the same RTrim/Len test as operator 0, so a
         // value of only spaces disables both variants.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)) > 0 ) )
         {
            // Leading '%' concatenated on the server side, so the group value matches anywhere
            // after the start of the column text.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
         }
         else
         {
            // Flag 3 pairs with the operator-1 group condition. Its index must stay directly after
            // flag 2.
            GXv_int4[3] = 1;
         }
         // Dealer code is a text column, so it follows the same two-operator LIKE pattern as
         // tbCountry. Operators 2 and 3 produce nothing for text selectors.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)) > 0 ) )
         {
            // Plain LIKE on OR_CodigoDealer with the lV-prefixed parameter.
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
         }
         else
         {
            // Flag 4 is set unless selector "OR_CODIGODEALER", operator 0 and a non-blank dealer
            // value all hold.
            GXv_int4[4] = 1;
         }
         // Operator-1 variant for dealer code. It is exclusive with the previous test because the
         // operator value is a single short.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)) > 0 ) )
         {
            // The leading wildcard lets the bound dealer pattern match anywhere after the start of
            // OR_CodigoDealer.
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
         }
         else
         {
            // Flag 5 closes the dealer pair. When the dealer value trims to empty, flags 4 and 5
            // are both 1.
            GXv_int4[5] = 1;
         }
         // Numeric selectors use a three-way operator: 0 means less than, 1 equal, 2 greater than.
         // A value of 0 counts as "not entered", so no slot can filter for a workshop code equal
         // to 0. Example: value 15 with operator 0 keeps rows whose OR_CodigoTaller is below 15.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ) )
         {
            // Numeric comparisons bind the AV-named input directly, with no lV pattern parameter,
            // because no LIKE is involved.
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            // Flag 6 marks the less-than taller condition as absent, including when the taller
            // value is 0.
            GXv_int4[6] = 1;
         }
         // Operator 1 on OR_CodigoTaller: exact match on the nonzero value.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ) )
         {
            // Equality binds the same @AV235… parameter name as the less-than and greater-than
            // variants. Only one of the three is ever present in the text.
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            // Flag 7 pairs with the equality variant for workshop code.
            GXv_int4[7] = 1;
         }
         // Operator 2 on OR_CodigoTaller. Operator values above 2 match none of the three tests,
         // so all three taller flags end up 1.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ) )
         {
            // Greater-than comparison: with value 15, rows with code 16 and above pass.
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            // Flag 8 completes the three taller slots (6, 7, 8). Of these, at most one stays 0 in
            // any call.
            GXv_int4[8] = 1;
         }
         // Brand code is text: operators 0 and 1 only, and the value must be non-blank after
         // RTrim.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)) > 0 ) )
         {
            // Plain LIKE on OR_CodigoMarca via the lV-prefixed parameter.
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
         }
         else
         {
            // Flag 9 is set unless selector "OR_CODIGOMARCA", operator 0 and a non-blank brand
            // value all hold.
            GXv_int4[9] = 1;
         }
         // Operator-1 brand test, exclusive with the operator-0 one above.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)) > 0 ) )
         {
            // The server-side '%' prefix widens the brand match to anywhere after the start of the
            // column.
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
         }
         else
         {
            // Flag 10 closes the brand pair for slot 1.
            GXv_int4[10] = 1;
         }
         // Model code follows the same text rule: operator 0 or 1 and a value that is not blank
         // after trimming.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)) > 0 ) )
         {
            // Plain LIKE on OR_CodigoModelo, bound through @lV237….
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
         }
         else
         {
            // Flag 11 marks the operator-0 model condition as absent.
            GXv_int4[11] = 1;
         }
         // Operator-1 model test. When both model tests fail, flags 11 and 12 are both 1.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)) > 0 ) )
         {
            // The leading wildcard allows any prefix before the bound model pattern.
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
         }
         else
         {
            // Flag 12 pairs with the operator-1 model condition.
            GXv_int4[12] = 1;
         }
         // Version code: text column, two operators, non-blank value required.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)) > 0 ) )
         {
            // Plain LIKE on OR_CodigoVersion through the lV-prefixed parameter.
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
         }
         else
         {
            // Flag 13 is set unless selector "OR_CODIGOVERSION", operator 0 and a non-blank
            // version value all hold.
            GXv_int4[13] = 1;
         }
         // Operator-1 version test, using the same trimmed-length check.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)) > 0 ) )
         {
            // The '%' concatenation makes the bound version pattern match after any leading text.
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
         }
         else
         {
            // Flag 14 ends the text-column run that started at flag 9.
            GXv_int4[14] = 1;
         }
         // Order number is an int: 0 means unset and the operator chooses <, = or >. Example:
         // value 500 with operator 0 keeps orders numbered 499 and below.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) ) )
         {
            // Less-than on OR_NOrden, binding the AV-named int directly.
            AddWhere(sWhereString, "([OR_NOrden] < @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            // Flag 15 covers the less-than order-number condition.
            GXv_int4[15] = 1;
         }
         // Operator 1: exact order number. Because 0 means "not given", an order numbered 0 cannot
         // be selected this way.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) ) )
         {
            // Equality on OR_NOrden with the same @AV239… parameter name.
            AddWhere(sWhereString, "([OR_NOrden] = @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            // Flag 16 pairs with the equality order-number condition.
            GXv_int4[16] = 1;
         }
         // Operator 2 on the order number: strictly greater than the given value.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) ) )
         {
            // With value 500 this keeps orders 501 and above. Order 500 itself is excluded by both
            // operator 0 and operator 2.
            AddWhere(sWhereString, "([OR_NOrden] > @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            // Flag 17 completes the order-number trio 15–17.
            GXv_int4[17] = 1;
         }
         // Sales document number uses the same int rule: nonzero to apply, operator 0/1/2 for
         // </=/>.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ) )
         {
            // Less-than on OR_NDocumentoVenta.
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            // Flag 18 is set when the document number is 0 or the selector/operator pair does not
            // match.
            GXv_int4[18] = 1;
         }
         // Operator 1: exact sales document number.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ) )
         {
            // Equality on OR_NDocumentoVenta, binding @AV240….
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            // Flag 19 pairs with the equality variant.
            GXv_int4[19] = 1;
         }
         // Operator 2: strictly greater sales document number.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ) )
         {
            // Greater-than on OR_NDocumentoVenta. For example, value 1000 keeps 1001 and above.
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            // Flag 20 ends the document-number trio.
            GXv_int4[20] = 1;
         }
         // VIN is text: operator 0 or 1, and the value must be non-blank after RTrim.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV241Renretia_ordenes_reparacionwwds_12_or_vin1)) > 0 ) )
         {
            // Plain LIKE on OR_VIN through the lV-prefixed parameter.
            AddWhere(sWhereString, "([OR_VIN] like @lV241Renretia_ordenes_reparacionwwds_12_or_vin1)");
         }
         else
         {
            // Flag 21 covers the operator-0 VIN condition.
            GXv_int4[21] = 1;
         }
         // Operator-1 VIN test, exclusive with the one above.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV241Renretia_ordenes_reparacionwwds_12_or_vin1)) > 0 ) )
         {
            // The leading '%' lets the bound VIN pattern match anywhere after the start of the
            // column.
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV241Renretia_ordenes_reparacionwwds_12_or_vin1)");
         }
         else
         {
            // Flag 22 closes the VIN pair.
            GXv_int4[22] = 1;
         }
         // Order-type text filter, with the same two-operator rule.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)) > 0 ) )
         {
            // Plain LIKE on OR_TipoOT.
            AddWhere(sWhereString, "([OR_TipoOT] like @lV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
         }
         else
         {
            // Flag 23 is set unless selector "OR_TIPOOT", operator 0 and a non-blank value all
            // hold.
            GXv_int4[23] = 1;
         }
         // Operator-1 order-type test.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)) > 0 ) )
         {
            // Server-side wildcard prefix on OR_TipoOT.
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
         }
         else
         {
            // Flag 24 pairs with the operator-1 order-type condition.
            GXv_int4[24] = 1;
         }
         // Document-type text filter, two operators, non-blank value.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)) > 0 ) )
         {
            // Plain LIKE on OR_TipoDocumento.
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
         }
         else
         {
            // Flag 25 covers the operator-0 document-type condition.
            GXv_int4[25] = 1;
         }
         // Operator-1 document-type test.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)) > 0 ) )
         {
            // The leading '%' allows any prefix before the bound document-type pattern.
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
         }
         else
         {
            // Flag 26 pairs with the operator-1 document-type condition.
            GXv_int4[26] = 1;
         }
         // Customer RUT text filter, the same column the rows are sorted by.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)) > 0 ) )
         {
            // Plain LIKE on OR_RutCliente.
            AddWhere(sWhereString, "([OR_RutCliente] like @lV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
         }
         else
         {
            // Flag 27 is set unless selector "OR_RUTCLIENTE", operator 0 and a non-blank value all
            // hold.
            GXv_int4[27] = 1;
         }
         // Operator-1 RUT test.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)) > 0 ) )
         {
            // The wildcard prefix lets the RUT pattern match after any leading characters.
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
         }
         else
         {
            // Flag 28 closes the RUT pair.
            GXv_int4[28] = 1;
         }
         // Authorisation text filter on OR_AutorizacionTDP, two operators.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)) > 0 ) )
         {
            // Plain LIKE on OR_AutorizacionTDP.
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
         }
         else
         {
            // Flag 29 covers the operator-0 authorisation condition.
            GXv_int4[29] = 1;
         }
         // Operator-1 authorisation test.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)) > 0 ) )
         {
            // Leading '%' on the authorisation pattern.
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
         }
         else
         {
            // Flag 30 closes the last text pair before the short and date selectors.
            GXv_int4[30] = 1;
         }
         // OR_Homologado arrives as a short but is treated like the int selectors: 0 means unset,
         // and operators 0/1/2 mean </=/>. A homologado value of 0 therefore cannot be searched
         // for through a dynamic slot.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) ) )
         {
            // Less-than on OR_Homologado. With value 1, only rows holding values below 1 pass.
            AddWhere(sWhereString, "([OR_Homologado] < @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            // Flag 31 covers the less-than homologado condition.
            GXv_int4[31] = 1;
         }
         // Operator 1: exact homologado value, nonzero only.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) ) )
         {
            // Equality on OR_Homologado, binding @AV246….
            AddWhere(sWhereString, "([OR_Homologado] = @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            // Flag 32 pairs with the equality homologado condition.
            GXv_int4[32] = 1;
         }
         // Operator 2: strictly greater homologado value.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) ) )
         {
            // Greater-than on OR_Homologado.
            AddWhere(sWhereString, "([OR_Homologado] > @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            // Flag 33 completes the homologado trio.
            GXv_int4[33] = 1;
         }
         // Date selectors use DateTime.MinValue as "not entered" and add a fourth operator. 0
         // means before, 1 on, 2 after, and 3 a from/to range checked against two separate inputs.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
         {
            // Strictly earlier than the bound entry date.
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            // Flag 34 is set when the date equals DateTime.MinValue or the selector/operator pair
            // does not match.
            GXv_int4[34] = 1;
         }
         // Operator 1: OR_FechaIngreso equal to the bound value.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
         {
            // Equality on the stored date. How well it matches depends on the column's time part,
            // which this method does not touch.
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            // Flag 35 pairs with the equality entry-date condition.
            GXv_int4[35] = 1;
         }
         // Operator 2: strictly later than the bound entry date.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
         {
            // Greater-than on OR_FechaIngreso.
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            // Flag 36 covers the after-date condition.
            GXv_int4[36] = 1;
         }
         // Operator 3 is a range, and its lower bound is tested alone. If the "from" date is
         // MinValue, only the upper bound below may apply, leaving a one-sided range.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
         {
            // Inclusive lower bound: the from date itself passes.
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            // Flag 37 marks the range lower bound as absent.
            GXv_int4[37] = 1;
         }
         // The upper bound of operator 3 reads the separate "_to" input and is checked on its own.
         // Example: from 2 Jan, to MinValue adds only the >= condition, leaving flag 37 at 0 and
         // flag 38 at 1.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1) ) )
         {
            // Inclusive upper bound. If both bounds are present, the two conditions reach AddWhere
            // in the order lower, then upper.
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1)");
         }
         else
         {
            // Flag 38 closes the five entry-date conditions (34–38). Operator 3 is the only case
            // where two of them can be present together.
            GXv_int4[38] = 1;
         }
         // Sales-document date repeats the date pattern: MinValue means unset, operators 0–3.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
         {
            // Strictly earlier than the bound document date.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            // Flag 39 covers the before-date document condition.
            GXv_int4[39] = 1;
         }
         // Operator 1: equal document date.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
         {
            // Equality on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            // Flag 40 pairs with the equality document-date condition.
            GXv_int4[40] = 1;
         }
         // Operator 2: strictly later document date.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
         {
            // Greater-than on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            // Flag 41 covers the after-date document condition.
            GXv_int4[41] = 1;
         }
         // Operator 3 lower bound for document date, applied only when the "from" value is not
         // MinValue.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
         {
            // Inclusive lower bound on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            // Flag 42 marks the document-date lower bound as absent.
            GXv_int4[42] = 1;
         }
         // Operator 3 upper bound, read from the separate "_to" parameter and applied on its own.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1) ) )
         {
            // Inclusive upper bound on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1)");
         }
         else
         {
            // Flag 43 closes the document-date block 39–43.
            GXv_int4[43] = 1;
         }
         // Load date OR_CargaFecha follows the same four-operator date pattern.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
         {
            // Strictly earlier than the bound load date.
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            // Flag 44 covers the before-date load condition.
            GXv_int4[44] = 1;
         }
         // Operator 1: load date equal to the bound value.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
         {
            // Equality on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            // Flag 45 pairs with the equality load-date condition.
            GXv_int4[45] = 1;
         }
         // Operator 2: strictly later load date.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
         {
            // Greater-than on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            // Flag 46 covers the after-date load condition.
            GXv_int4[46] = 1;
         }
         // Operator 3 lower bound on load date. It is skipped when the "from" value is MinValue.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
         {
            // Inclusive lower bound on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            // Flag 47 marks the load-date lower bound as absent.
            GXv_int4[47] = 1;
         }
         // Operator 3 upper bound, taken from the separate "_to" input.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1) ) )
         {
            // Inclusive upper bound on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1)");
         }
         else
         {
            // Flag 48 closes the load-date block.
            GXv_int4[48] = 1;
         }
         // OR_CargaHora is passed as a string, so it is matched as text with LIKE, not compared as
         // a time. Only operators 0 and 1 apply.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)) > 0 ) )
         {
            // Plain LIKE on OR_CargaHora.
            AddWhere(sWhereString, "([OR_CargaHora] like @lV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
         }
         else
         {
            // Flag 49 covers the operator-0 load-time condition.
            GXv_int4[49] = 1;
         }
         // Operator-1 load-time test, the last condition of slot 1.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)) > 0 ) )
         {
            // The leading '%' lets the load-time pattern match after any prefix.
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
         }
         else
         {
            // Flag 50 is the last index of slot 1. Slot 2 starts at 51, so each slot uses exactly
            // 51 flags.
            GXv_int4[50] = 1;
         }
         // Slots 2 and 3 repeat slot 1's tests in the same order, each gated by its enabled flag
         // first. When the flag is false, all 51 of that slot's conditions are dropped and flags
         // 51–101 are all set, whatever the selector says.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV257Renretia_ordenes_reparacionwwds_28_tbcountry2)) > 0 ) )
         {
            // Plain LIKE on tbCountry for slot 2. If slot 1 also selected tbCountry, both
            // conditions are present in the text.
            AddWhere(sWhereString, "([tbCountry] like @lV257Renretia_ordenes_reparacionwwds_28_tbcountry2)");
         }
         else
         {
            // Flag 51 is slot 2's version of flag 0, offset by exactly 51.
            GXv_int4[51] = 1;
         }
         // Operator-1 tbCountry test for slot 2, still requiring the enabled flag.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV257Renretia_ordenes_reparacionwwds_28_tbcountry2)) > 0 ) )
         {
            // Server-side '%' prefix, as in slot 1.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV257Renretia_ordenes_reparacionwwds_28_tbcountry2)");
         }
         else
         {
            // Flag 52 mirrors flag 1.
            GXv_int4[52] = 1;
         }
         // Slot 2 group filter: selector "CCSGRUPOID" again maps to the VELRANEXGrupoID column.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)) > 0 ) )
         {
            // Plain LIKE on VELRANEXGrupoID using slot 2's lV parameter.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
         }
         else
         {
            // Flag 53 mirrors flag 2.
            GXv_int4[53] = 1;
         }
         // Operator-1 group test for slot 2.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)) > 0 ) )
         {
            // Leading wildcard on the slot 2 group pattern.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
         }
         else
         {
            // Flag 54 mirrors flag 3.
            GXv_int4[54] = 1;
         }
         // Slot 2 dealer code: text, operators 0 and 1.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)) > 0 ) )
         {
            // Plain LIKE on OR_CodigoDealer for slot 2.
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
         }
         else
         {
            // Flag 55 mirrors flag 4.
            GXv_int4[55] = 1;
         }
         // Operator-1 dealer test for slot 2.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)) > 0 ) )
         {
            // Leading '%' on the slot 2 dealer pattern.
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
         }
         else
         {
            // Flag 56 mirrors flag 5.
            GXv_int4[56] = 1;
         }
         // Slot 2 workshop code: nonzero value, operators 0/1/2 for </=/>.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ) )
         {
            // Less-than on OR_CodigoTaller with slot 2's AV parameter.
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            // Flag 57 mirrors flag 6.
            GXv_int4[57] = 1;
         }
         // Slot 2 exact workshop code.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ) )
         {
            // Equality on OR_CodigoTaller.
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            // Flag 58 mirrors flag 7.
            GXv_int4[58] = 1;
         }
         // Slot 2 greater-than workshop code. Combined with a slot 1 less-than, it can express an
         // open range, e.g. slot 1 "< 20" and slot 2 "> 10".
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ) )
         {
            // Greater-than on OR_CodigoTaller.
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            // Flag 59 mirrors flag 8.
            GXv_int4[59] = 1;
         }
         // Slot 2 brand: text, two operators.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)) > 0 ) )
         {
            // Plain LIKE on OR_CodigoMarca.
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
         }
         else
         {
            // Flag 60 mirrors flag 9.
            GXv_int4[60] = 1;
         }
         // Operator-1 brand test for slot 2.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)) > 0 ) )
         {
            // Leading wildcard on the slot 2 brand pattern.
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
         }
         else
         {
            // Flag 61 mirrors flag 10.
            GXv_int4[61] = 1;
         }
         // Slot 2 model code, text rule.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)) > 0 ) )
         {
            // Plain LIKE on OR_CodigoModelo.
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
         }
         else
         {
            // Flag 62 mirrors flag 11.
            GXv_int4[62] = 1;
         }
         // Operator-1 model test for slot 2.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)) > 0 ) )
         {
            // Leading '%' on the slot 2 model pattern.
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
         }
         else
         {
            // Flag 63 mirrors flag 12.
            GXv_int4[63] = 1;
         }
         // Slot 2 version code, text rule.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)) > 0 ) )
         {
            // Plain LIKE on OR_CodigoVersion.
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
         }
         else
         {
            // Flag 64 mirrors flag 13.
            GXv_int4[64] = 1;
         }
         // Operator-1 version test for slot 2.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)) > 0 ) )
         {
            // Leading wildcard on the slot 2 version pattern.
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
         }
         else
         {
            // Flag 65 mirrors flag 14.
            GXv_int4[65] = 1;
         }
         // Slot 2 order number: nonzero int, three-way operator.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) ) )
         {
            // Less-than on OR_NOrden.
            AddWhere(sWhereString, "([OR_NOrden] < @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            // Flag 66 mirrors flag 15.
            GXv_int4[66] = 1;
         }
         // Slot 2 exact order number.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) ) )
         {
            // Equality on OR_NOrden.
            AddWhere(sWhereString, "([OR_NOrden] = @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            // Flag 67 mirrors flag 16.
            GXv_int4[67] = 1;
         }
         // Slot 2 greater-than order number.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) ) )
         {
            // Greater-than on OR_NOrden.
            AddWhere(sWhereString, "([OR_NOrden] > @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            // Flag 68 mirrors flag 17.
            GXv_int4[68] = 1;
         }
         // Slot 2 sales document number: nonzero int, operators 0–2.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ) )
         {
            // Less-than on OR_NDocumentoVenta.
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            // Flag 69 mirrors flag 18.
            GXv_int4[69] = 1;
         }
         // Slot 2 exact sales document number.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ) )
         {
            // Equality on OR_NDocumentoVenta.
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            // Flag 70 mirrors flag 19.
            GXv_int4[70] = 1;
         }
         // Slot 2 greater-than sales document number.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ) )
         {
            // Greater-than on OR_NDocumentoVenta.
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            // Flag 71 mirrors flag 20.
            GXv_int4[71] = 1;
         }
         // Slot 2 VIN: text, two operators.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV266Renretia_ordenes_reparacionwwds_37_or_vin2)) > 0 ) )
         {
            // Plain LIKE on OR_VIN.
            AddWhere(sWhereString, "([OR_VIN] like @lV266Renretia_ordenes_reparacionwwds_37_or_vin2)");
         }
         else
         {
            // Flag 72 mirrors flag 21.
            GXv_int4[72] = 1;
         }
         // Operator-1 VIN test for slot 2.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV266Renretia_ordenes_reparacionwwds_37_or_vin2)) > 0 ) )
         {
            // Leading '%' on the slot 2 VIN pattern.
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV266Renretia_ordenes_reparacionwwds_37_or_vin2)");
         }
         else
         {
            // Flag 73 mirrors flag 22.
            GXv_int4[73] = 1;
         }
         // Slot 2 order type, text rule.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)) > 0 ) )
         {
            // Plain LIKE on OR_TipoOT.
            AddWhere(sWhereString, "([OR_TipoOT] like @lV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
         }
         else
         {
            // Flag 74 mirrors flag 23.
            GXv_int4[74] = 1;
         }
         // Operator-1 order-type test for slot 2.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)) > 0 ) )
         {
            // Leading wildcard on OR_TipoOT.
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
         }
         else
         {
            // Flag 75 mirrors flag 24.
            GXv_int4[75] = 1;
         }
         // Slot 2 document type, text rule.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)) > 0 ) )
         {
            // Plain LIKE on OR_TipoDocumento.
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
         }
         else
         {
            // Flag 76 mirrors flag 25.
            GXv_int4[76] = 1;
         }
         // Operator-1 document-type test for slot 2.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)) > 0 ) )
         {
            // Leading '%' on OR_TipoDocumento.
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
         }
         else
         {
            // Flag 77 mirrors flag 26.
            GXv_int4[77] = 1;
         }
         // Slot 2 customer RUT, text rule.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)) > 0 ) )
         {
            // Plain LIKE on OR_RutCliente.
            AddWhere(sWhereString, "([OR_RutCliente] like @lV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
         }
         else
         {
            // Flag 78 mirrors flag 27.
            GXv_int4[78] = 1;
         }
         // Operator-1 RUT test for slot 2.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)) > 0 ) )
         {
            // Leading wildcard on the slot 2 RUT pattern.
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
         }
         else
         {
            // Flag 79 mirrors flag 28.
            GXv_int4[79] = 1;
         }
         // Slot 2 authorisation, text rule.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)) > 0 ) )
         {
            // Plain LIKE on OR_AutorizacionTDP.
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
         }
         else
         {
            // Flag 80 mirrors flag 29.
            GXv_int4[80] = 1;
         }
         // Operator-1 authorisation test for slot 2.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)) > 0 ) )
         {
            // Leading '%' on the slot 2 authorisation pattern.
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
         }
         else
         {
            // Flag 81 mirrors flag 30.
            GXv_int4[81] = 1;
         }
         // Slot 2 homologado: nonzero short, three-way operator.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) ) )
         {
            // Less-than on OR_Homologado.
            AddWhere(sWhereString, "([OR_Homologado] < @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            // Flag 82 mirrors flag 31.
            GXv_int4[82] = 1;
         }
         // Slot 2 exact homologado value.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) ) )
         {
            // Equality on OR_Homologado.
            AddWhere(sWhereString, "([OR_Homologado] = @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            // Flag 83 mirrors flag 32.
            GXv_int4[83] = 1;
         }
         // Slot 2 greater-than homologado.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) ) )
         {
            // Greater-than on OR_Homologado.
            AddWhere(sWhereString, "([OR_Homologado] > @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            // Flag 84 mirrors flag 33.
            GXv_int4[84] = 1;
         }
         // Slot 2 entry date: MinValue means unset, operators 0–3.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
         {
            // Before the bound date on OR_FechaIngreso.
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            // Flag 85 mirrors flag 34.
            GXv_int4[85] = 1;
         }
         // Slot 2 same-date test.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
         {
            // Equality on OR_FechaIngreso.
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            // Flag 86 mirrors flag 35.
            GXv_int4[86] = 1;
         }
         // Slot 2 after-date test.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
         {
            // Greater-than on OR_FechaIngreso.
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            // Flag 87 mirrors flag 36.
            GXv_int4[87] = 1;
         }
         // Slot 2 range lower bound, independent of the upper bound.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
         {
            // Inclusive lower bound on OR_FechaIngreso.
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            // Flag 88 mirrors flag 37.
            GXv_int4[88] = 1;
         }
         // Slot 2 range upper bound, taken from the separate "_to" input.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2) ) )
         {
            // Inclusive upper bound on OR_FechaIngreso.
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2)");
         }
         else
         {
            // Flag 89 mirrors flag 38.
            GXv_int4[89] = 1;
         }
         // Slot 2 document date: same four-operator date rule.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
         {
            // Before-date test on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            // Flag 90 mirrors flag 39.
            GXv_int4[90] = 1;
         }
         // Slot 2 equal document date.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
         {
            // Equality on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            // Flag 91 mirrors flag 40.
            GXv_int4[91] = 1;
         }
         // Slot 2 after-date document test.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
         {
            // Greater-than on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            // Flag 92 mirrors flag 41.
            GXv_int4[92] = 1;
         }
         // Slot 2 document-date range lower bound.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
         {
            // Inclusive lower bound on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            // Flag 93 mirrors flag 42.
            GXv_int4[93] = 1;
         }
         // Slot 2 document-date range upper bound, from the "_to" input.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2) ) )
         {
            // Inclusive upper bound on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2)");
         }
         else
         {
            // Flag 94 mirrors flag 43.
            GXv_int4[94] = 1;
         }
         // Slot 2 load date: four-operator date rule.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
         {
            // Before-date test on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            // Flag 95 mirrors flag 44.
            GXv_int4[95] = 1;
         }
         // Slot 2 equal load date.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
         {
            // Equality on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            // Flag 96 mirrors flag 45.
            GXv_int4[96] = 1;
         }
         // Slot 2 after-date load test.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
         {
            // Greater-than on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            // Flag 97 mirrors flag 46.
            GXv_int4[97] = 1;
         }
         // Slot 2 load-date range lower bound.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
         {
            // Inclusive lower bound on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            // Flag 98 mirrors flag 47.
            GXv_int4[98] = 1;
         }
         // Slot 2 load-date range upper bound, from the "_to" input.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2) ) )
         {
            // Inclusive upper bound on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2)");
         }
         else
         {
            // Flag 99 mirrors flag 48.
            GXv_int4[99] = 1;
         }
         // Slot 2 load time, matched as text with LIKE.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)) > 0 ) )
         {
            // Plain LIKE on OR_CargaHora.
            AddWhere(sWhereString, "([OR_CargaHora] like @lV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
         }
         else
         {
            // Flag 100 mirrors flag 49.
            GXv_int4[100] = 1;
         }
         // Operator-1 load-time test, the last of slot 2.
         if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)) > 0 ) )
         {
            // Leading '%' on the slot 2 load-time pattern.
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
         }
         else
         {
            // Flag 101 is slot 2's last index. Slot 3 begins at 102 (2 × 51).
            GXv_int4[101] = 1;
         }
         // Slot 3 repeats slot 2's tests under its own enabled flag. Its flag indices are slot 1's
         // plus 102, e.g. this condition is 0 + 102.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV282Renretia_ordenes_reparacionwwds_53_tbcountry3)) > 0 ) )
         {
            // Plain LIKE on tbCountry for slot 3.
            AddWhere(sWhereString, "([tbCountry] like @lV282Renretia_ordenes_reparacionwwds_53_tbcountry3)");
         }
         else
         {
            // Flag 102 mirrors flag 0.
            GXv_int4[102] = 1;
         }
         // Operator-1 tbCountry test for slot 3.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV282Renretia_ordenes_reparacionwwds_53_tbcountry3)) > 0 ) )
         {
            // Leading wildcard on the slot 3 country pattern.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV282Renretia_ordenes_reparacionwwds_53_tbcountry3)");
         }
         else
         {
            // Flag 103 mirrors flag 1.
            GXv_int4[103] = 1;
         }
         // Slot 3 group filter: keyword "CCSGRUPOID", column VELRANEXGrupoID.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)) > 0 ) )
         {
            // Plain LIKE on VELRANEXGrupoID.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
         }
         else
         {
            // Flag 104 mirrors flag 2.
            GXv_int4[104] = 1;
         }
         // Operator-1 group test for slot 3.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)) > 0 ) )
         {
            // Leading '%' on the slot 3 group pattern.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
         }
         else
         {
            // Flag 105 mirrors flag 3.
            GXv_int4[105] = 1;
         }
         // Slot 3 dealer code, text rule.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)) > 0 ) )
         {
            // Plain LIKE on OR_CodigoDealer.
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
         }
         else
         {
            // Flag 106 mirrors flag 4.
            GXv_int4[106] = 1;
         }
         // Operator-1 dealer test for slot 3.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)) > 0 ) )
         {
            // Leading wildcard on the slot 3 dealer pattern.
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
         }
         else
         {
            // Flag 107 mirrors flag 5.
            GXv_int4[107] = 1;
         }
         // Slot 3 workshop code: nonzero, operators 0–2.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ) )
         {
            // Less-than on OR_CodigoTaller.
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            // Flag 108 mirrors flag 6.
            GXv_int4[108] = 1;
         }
         // Slot 3 exact workshop code.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ) )
         {
            // Equality on OR_CodigoTaller.
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            // Flag 109 mirrors flag 7.
            GXv_int4[109] = 1;
         }
         // Slot 3 greater-than workshop code.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ) )
         {
            // Greater-than on OR_CodigoTaller.
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            // Flag 110 mirrors flag 8.
            GXv_int4[110] = 1;
         }
         // Slot 3 brand, text rule.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)) > 0 ) )
         {
            // Plain LIKE on OR_CodigoMarca.
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
         }
         else
         {
            // Flag 111 mirrors flag 9.
            GXv_int4[111] = 1;
         }
         // Operator-1 brand test for slot 3.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)) > 0 ) )
         {
            // Leading '%' on the slot 3 brand pattern.
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
         }
         else
         {
            // Flag 112 mirrors flag 10.
            GXv_int4[112] = 1;
         }
         // Slot 3 model code, text rule.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)) > 0 ) )
         {
            // Plain LIKE on OR_CodigoModelo.
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
         }
         else
         {
            // Flag 113 mirrors flag 11.
            GXv_int4[113] = 1;
         }
         // Operator-1 model test for slot 3.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)) > 0 ) )
         {
            // Leading wildcard on the slot 3 model pattern.
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
         }
         else
         {
            // Flag 114 mirrors flag 12.
            GXv_int4[114] = 1;
         }
         // Slot 3 version code, text rule.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)) > 0 ) )
         {
            // Plain LIKE on OR_CodigoVersion.
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
         }
         else
         {
            // Flag 115 mirrors flag 13.
            GXv_int4[115] = 1;
         }
         // Operator-1 version test for slot 3.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)) > 0 ) )
         {
            // Leading '%' on the slot 3 version pattern.
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
         }
         else
         {
            // Flag 116 mirrors flag 14.
            GXv_int4[116] = 1;
         }
         // Slot 3 order number: nonzero, three-way operator.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) ) )
         {
            // Less-than on OR_NOrden.
            AddWhere(sWhereString, "([OR_NOrden] < @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            // Flag 117 mirrors flag 15.
            GXv_int4[117] = 1;
         }
         // Slot 3 exact order number.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) ) )
         {
            // Equality on OR_NOrden.
            AddWhere(sWhereString, "([OR_NOrden] = @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            // Flag 118 mirrors flag 16.
            GXv_int4[118] = 1;
         }
         // Slot 3 greater-than order number.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) ) )
         {
            // Greater-than on OR_NOrden.
            AddWhere(sWhereString, "([OR_NOrden] > @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            // Flag 119 mirrors flag 17.
            GXv_int4[119] = 1;
         }
         // Slot 3 sales document number: nonzero, operators 0–2.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ) )
         {
            // Less-than on OR_NDocumentoVenta.
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            // Flag 120 mirrors flag 18.
            GXv_int4[120] = 1;
         }
         // Slot 3 exact sales document number.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ) )
         {
            // Equality on OR_NDocumentoVenta.
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            // Flag 121 mirrors flag 19.
            GXv_int4[121] = 1;
         }
         // Slot 3 greater-than sales document number.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ) )
         {
            // Greater-than on OR_NDocumentoVenta.
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            // Flag 122 mirrors flag 20.
            GXv_int4[122] = 1;
         }
         // Slot 3 VIN, text rule.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV291Renretia_ordenes_reparacionwwds_62_or_vin3)) > 0 ) )
         {
            // Plain LIKE on OR_VIN.
            AddWhere(sWhereString, "([OR_VIN] like @lV291Renretia_ordenes_reparacionwwds_62_or_vin3)");
         }
         else
         {
            // Flag 123 mirrors flag 21.
            GXv_int4[123] = 1;
         }
         // Operator-1 VIN test for slot 3.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV291Renretia_ordenes_reparacionwwds_62_or_vin3)) > 0 ) )
         {
            // Leading wildcard on the slot 3 VIN pattern.
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV291Renretia_ordenes_reparacionwwds_62_or_vin3)");
         }
         else
         {
            // Flag 124 mirrors flag 22.
            GXv_int4[124] = 1;
         }
         // Slot 3 order type, text rule.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)) > 0 ) )
         {
            // Plain LIKE on OR_TipoOT.
            AddWhere(sWhereString, "([OR_TipoOT] like @lV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
         }
         else
         {
            // Flag 125 mirrors flag 23.
            GXv_int4[125] = 1;
         }
         // Operator-1 order-type test for slot 3.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)) > 0 ) )
         {
            // Leading '%' on OR_TipoOT.
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
         }
         else
         {
            // Flag 126 mirrors flag 24.
            GXv_int4[126] = 1;
         }
         // Slot 3 document type, text rule.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)) > 0 ) )
         {
            // Plain LIKE on OR_TipoDocumento.
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
         }
         else
         {
            // Flag 127 mirrors flag 25.
            GXv_int4[127] = 1;
         }
         // Operator-1 document-type test for slot 3.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)) > 0 ) )
         {
            // Leading wildcard on OR_TipoDocumento.
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
         }
         else
         {
            // Flag 128 mirrors flag 26.
            GXv_int4[128] = 1;
         }
         // Slot 3 customer RUT, text rule.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)) > 0 ) )
         {
            // Plain LIKE on OR_RutCliente.
            AddWhere(sWhereString, "([OR_RutCliente] like @lV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
         }
         else
         {
            // Flag 129 mirrors flag 27.
            GXv_int4[129] = 1;
         }
         // Operator-1 RUT test for slot 3.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)) > 0 ) )
         {
            // Leading '%' on the slot 3 RUT pattern.
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
         }
         else
         {
            // Flag 130 mirrors flag 28.
            GXv_int4[130] = 1;
         }
         // Slot 3 authorisation, text rule.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)) > 0 ) )
         {
            // Plain LIKE on OR_AutorizacionTDP.
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
         }
         else
         {
            // Flag 131 mirrors flag 29.
            GXv_int4[131] = 1;
         }
         // Operator-1 authorisation test for slot 3.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)) > 0 ) )
         {
            // Leading wildcard on the slot 3 authorisation pattern.
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
         }
         else
         {
            // Flag 132 mirrors flag 30.
            GXv_int4[132] = 1;
         }
         // Slot 3 homologado: nonzero short, three-way operator.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) ) )
         {
            // Less-than on OR_Homologado.
            AddWhere(sWhereString, "([OR_Homologado] < @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            // Flag 133 mirrors flag 31.
            GXv_int4[133] = 1;
         }
         // Slot 3 exact homologado.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) ) )
         {
            // Equality on OR_Homologado.
            AddWhere(sWhereString, "([OR_Homologado] = @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            // Flag 134 mirrors flag 32.
            GXv_int4[134] = 1;
         }
         // Slot 3 greater-than homologado.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) ) )
         {
            // Greater-than on OR_Homologado.
            AddWhere(sWhereString, "([OR_Homologado] > @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            // Flag 135 mirrors flag 33.
            GXv_int4[135] = 1;
         }
         // Slot 3 entry date: MinValue means unset, operators 0–3.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
         {
            // Before-date test on OR_FechaIngreso.
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            // Flag 136 mirrors flag 34.
            GXv_int4[136] = 1;
         }
         // Slot 3 same-date entry test.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
         {
            // Equality on OR_FechaIngreso.
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            // Flag 137 mirrors flag 35.
            GXv_int4[137] = 1;
         }
         // Slot 3 after-date entry test.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
         {
            // Greater-than on OR_FechaIngreso.
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            // Flag 138 mirrors flag 36.
            GXv_int4[138] = 1;
         }
         // Slot 3 entry-date range lower bound.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
         {
            // Inclusive lower bound on OR_FechaIngreso.
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            // Flag 139 mirrors flag 37.
            GXv_int4[139] = 1;
         }
         // Slot 3 entry-date range upper bound, from the "_to" input.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3) ) )
         {
            // Inclusive upper bound on OR_FechaIngreso.
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3)");
         }
         else
         {
            // Flag 140 mirrors flag 38.
            GXv_int4[140] = 1;
         }
         // Slot 3 document date, four-operator date rule.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
         {
            // Before-date test on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            // Flag 141 mirrors flag 39.
            GXv_int4[141] = 1;
         }
         // Slot 3 equal document date.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
         {
            // Equality on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            // Flag 142 mirrors flag 40.
            GXv_int4[142] = 1;
         }
         // Slot 3 after-date document test.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
         {
            // Greater-than on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            // Flag 143 mirrors flag 41.
            GXv_int4[143] = 1;
         }
         // Slot 3 document-date range lower bound.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
         {
            // Inclusive lower bound on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            // Flag 144 mirrors flag 42.
            GXv_int4[144] = 1;
         }
         // Slot 3 document-date range upper bound, from the "_to" input.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3) ) )
         {
            // Inclusive upper bound on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3)");
         }
         else
         {
            // Flag 145 mirrors flag 43.
            GXv_int4[145] = 1;
         }
         // Slot 3 load date, four-operator date rule.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
         {
            // Before-date test on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            // Flag 146 mirrors flag 44.
            GXv_int4[146] = 1;
         }
         // Slot 3 equal load date.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
         {
            // Equality on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            // Flag 147 mirrors flag 45.
            GXv_int4[147] = 1;
         }
         // Slot 3 after-date load test.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
         {
            // Greater-than on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            // Flag 148 mirrors flag 46.
            GXv_int4[148] = 1;
         }
         // Slot 3 load-date range lower bound.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
         {
            // Inclusive lower bound on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            // Flag 149 mirrors flag 47.
            GXv_int4[149] = 1;
         }
         // Slot 3 load-date range upper bound, from the "_to" input.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3) ) )
         {
            // Inclusive upper bound on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3)");
         }
         else
         {
            // Flag 150 mirrors flag 48.
            GXv_int4[150] = 1;
         }
         // Slot 3 load time, matched as text with LIKE.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)) > 0 ) )
         {
            // Plain LIKE on OR_CargaHora.
            AddWhere(sWhereString, "([OR_CargaHora] like @lV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
         }
         else
         {
            // Flag 151 mirrors flag 49.
            GXv_int4[151] = 1;
         }
         // Operator-1 load-time test, the last dynamic-slot condition.
         if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)) > 0 ) )
         {
            // Leading '%' on the slot 3 load-time pattern.
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
         }
         else
         {
            // Flag 152 ends the three dynamic slots. The column filters start at 153.
            GXv_int4[152] = 1;
         }
         // The column filters need no selector or enabled flag. Each text column has a free
         // pattern and an exact "_sel" value, and the pattern counts only while "_sel" is blank.
         // Example: pattern "A" with "_sel" "AR" adds only the equality below and sets flag 153.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV304Renretia_ordenes_reparacionwwds_75_tftbcountry)) > 0 ) )
         {
            // The pattern filter binds the lV-prefixed parameter, as the dynamic LIKE conditions
            // do.
            AddWhere(sWhereString, "([tbCountry] like @lV304Renretia_ordenes_reparacionwwds_75_tftbcountry)");
         }
         else
         {
            // Flag 153 is set whenever "_sel" has content or the pattern is blank.
            GXv_int4[153] = 1;
         }
         // A non-blank "_sel" value adds an exact equality on tbCountry, whatever the pattern
         // holds.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)) > 0 ) )
         {
            // Exact match against the AV-named "_sel" parameter, with no wildcard.
            AddWhere(sWhereString, "([tbCountry] = @AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)");
         }
         else
         {
            // Flag 154 is set only when "_sel" trims to empty.
            GXv_int4[154] = 1;
         }
         // Group column pair: the pattern applies only while the group "_sel" is blank.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid)) > 0 ) )
         {
            // LIKE on VELRANEXGrupoID with the pattern parameter.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid)");
         }
         else
         {
            // Flag 155 pairs with the group pattern condition.
            GXv_int4[155] = 1;
         }
         // A non-blank group "_sel" switches to exact matching.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)) > 0 ) )
         {
            // Equality on VELRANEXGrupoID.
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)");
         }
         else
         {
            // Flag 156 pairs with the group equality condition.
            GXv_int4[156] = 1;
         }
         // Dealer pattern, applied only when the dealer "_sel" is blank.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer)) > 0 ) )
         {
            // LIKE on OR_CodigoDealer.
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer)");
         }
         else
         {
            // Flag 157 pairs with the dealer pattern condition.
            GXv_int4[157] = 1;
         }
         // Exact dealer "_sel" value takes precedence over the pattern.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)) > 0 ) )
         {
            // Equality on OR_CodigoDealer.
            AddWhere(sWhereString, "([OR_CodigoDealer] = @AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)");
         }
         else
         {
            // Flag 158 pairs with the dealer equality condition.
            GXv_int4[158] = 1;
         }
         // Numeric column filters are independent from/to bounds, each active only when nonzero.
         // Example: from 10 and to 20 adds both, keeping codes 10 to 20 inclusive. From 10 with to
         // 0 adds only the lower bound. If from is greater than to, no row can satisfy both
         // bounds.
         if ( ! (0==AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller) )
         {
            // Inclusive lower bound on OR_CodigoTaller.
            AddWhere(sWhereString, "([OR_CodigoTaller] >= @AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller)");
         }
         else
         {
            // Flag 159 is set when the lower bound is 0.
            GXv_int4[159] = 1;
         }
         // Upper bound, tested on its own regardless of the lower one.
         if ( ! (0==AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to) )
         {
            // Inclusive upper bound on OR_CodigoTaller.
            AddWhere(sWhereString, "([OR_CodigoTaller] <= @AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to)");
         }
         else
         {
            // Flag 160 is set when the upper bound is 0.
            GXv_int4[160] = 1;
         }
         // Brand pattern, applied only when the brand "_sel" is blank.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca)) > 0 ) )
         {
            // LIKE on OR_CodigoMarca.
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca)");
         }
         else
         {
            // Flag 161 pairs with the brand pattern condition.
            GXv_int4[161] = 1;
         }
         // Exact brand "_sel" value.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)) > 0 ) )
         {
            // Equality on OR_CodigoMarca.
            AddWhere(sWhereString, "([OR_CodigoMarca] = @AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)");
         }
         else
         {
            // Flag 162 pairs with the brand equality condition.
            GXv_int4[162] = 1;
         }
         // Model pattern, applied only when the model "_sel" is blank.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo)) > 0 ) )
         {
            // LIKE on OR_CodigoModelo.
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo)");
         }
         else
         {
            // Flag 163 pairs with the model pattern condition.
            GXv_int4[163] = 1;
         }
         // Exact model "_sel" value.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)) > 0 ) )
         {
            // Equality on OR_CodigoModelo.
            AddWhere(sWhereString, "([OR_CodigoModelo] = @AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)");
         }
         else
         {
            // Flag 164 pairs with the model equality condition.
            GXv_int4[164] = 1;
         }
         // Version pattern, applied only when the version "_sel" is blank.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion)) > 0 ) )
         {
            // LIKE on OR_CodigoVersion.
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion)");
         }
         else
         {
            // Flag 165 pairs with the version pattern condition.
            GXv_int4[165] = 1;
         }
         // Exact version "_sel" value.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)) > 0 ) )
         {
            // Equality on OR_CodigoVersion.
            AddWhere(sWhereString, "([OR_CodigoVersion] = @AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)");
         }
         else
         {
            // Flag 166 pairs with the version equality condition.
            GXv_int4[166] = 1;
         }
         // Order-number lower bound, active when nonzero. These bounds stack with any dynamic-slot
         // order-number condition added earlier.
         if ( ! (0==AV318Renretia_ordenes_reparacionwwds_89_tfor_norden) )
         {
            // Inclusive lower bound on OR_NOrden.
            AddWhere(sWhereString, "([OR_NOrden] >= @AV318Renretia_ordenes_reparacionwwds_89_tfor_norden)");
         }
         else
         {
            // Flag 167 is set for a zero lower bound.
            GXv_int4[167] = 1;
         }
         // Order-number upper bound, checked on its own.
         if ( ! (0==AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to) )
         {
            // Inclusive upper bound on OR_NOrden.
            AddWhere(sWhereString, "([OR_NOrden] <= @AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to)");
         }
         else
         {
            // Flag 168 is set for a zero upper bound.
            GXv_int4[168] = 1;
         }
         // Sales-document lower bound, active when nonzero.
         if ( ! (0==AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa) )
         {
            // Inclusive lower bound on OR_NDocumentoVenta.
            AddWhere(sWhereString, "([OR_NDocumentoVenta] >= @AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa)");
         }
         else
         {
            // Flag 169 pairs with the document-number lower bound.
            GXv_int4[169] = 1;
         }
         // Sales-document upper bound, independent of the lower one.
         if ( ! (0==AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to) )
         {
            // Inclusive upper bound on OR_NDocumentoVenta.
            AddWhere(sWhereString, "([OR_NDocumentoVenta] <= @AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to)");
         }
         else
         {
            // Flag 170 pairs with the document-number upper bound.
            GXv_int4[170] = 1;
         }
         // VIN pattern, applied only when the VIN "_sel" is blank.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV322Renretia_ordenes_reparacionwwds_93_tfor_vin)) > 0 ) )
         {
            // LIKE on OR_VIN.
            AddWhere(sWhereString, "([OR_VIN] like @lV322Renretia_ordenes_reparacionwwds_93_tfor_vin)");
         }
         else
         {
            // Flag 171 pairs with the VIN pattern condition.
            GXv_int4[171] = 1;
         }
         // Exact VIN "_sel" value.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)) > 0 ) )
         {
            // Equality on OR_VIN.
            AddWhere(sWhereString, "([OR_VIN] = @AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)");
         }
         else
         {
            // Flag 172 pairs with the VIN equality condition.
            GXv_int4[172] = 1;
         }
         // Order-type pattern, applied only when its "_sel" is blank.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot)) > 0 ) )
         {
            // LIKE on OR_TipoOT.
            AddWhere(sWhereString, "([OR_TipoOT] like @lV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot)");
         }
         else
         {
            // Flag 173 pairs with the order-type pattern condition.
            GXv_int4[173] = 1;
         }
         // Exact order-type "_sel" value.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)) > 0 ) )
         {
            // Equality on OR_TipoOT.
            AddWhere(sWhereString, "([OR_TipoOT] = @AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)");
         }
         else
         {
            // Flag 174 pairs with the order-type equality condition.
            GXv_int4[174] = 1;
         }
         // Document-type pattern, applied only when its "_sel" is blank.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento)) > 0 ) )
         {
            // LIKE on OR_TipoDocumento.
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento)");
         }
         else
         {
            // Flag 175 pairs with the document-type pattern condition.
            GXv_int4[175] = 1;
         }
         // Exact document-type "_sel" value.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)) > 0 ) )
         {
            // Equality on OR_TipoDocumento.
            AddWhere(sWhereString, "([OR_TipoDocumento] = @AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)");
         }
         else
         {
            // Flag 176 pairs with the document-type equality condition.
            GXv_int4[176] = 1;
         }
         // RUT pattern, applied only when the RUT "_sel" is blank.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente)) > 0 ) )
         {
            // LIKE on OR_RutCliente.
            AddWhere(sWhereString, "([OR_RutCliente] like @lV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente)");
         }
         else
         {
            // Flag 177 pairs with the RUT pattern condition.
            GXv_int4[177] = 1;
         }
         // Exact RUT "_sel" value.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)) > 0 ) )
         {
            // Equality on OR_RutCliente.
            AddWhere(sWhereString, "([OR_RutCliente] = @AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)");
         }
         else
         {
            // Flag 178 pairs with the RUT equality condition.
            GXv_int4[178] = 1;
         }
         // Authorisation pattern, applied only when its "_sel" is blank.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp)) > 0 ) )
         {
            // LIKE on OR_AutorizacionTDP.
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp)");
         }
         else
         {
            // Flag 179 pairs with the authorisation pattern condition.
            GXv_int4[179] = 1;
         }
         // Exact authorisation "_sel" value.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)) > 0 ) )
         {
            // Equality on OR_AutorizacionTDP.
            AddWhere(sWhereString, "([OR_AutorizacionTDP] = @AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)");
         }
         else
         {
            // Flag 180 pairs with the authorisation equality condition.
            GXv_int4[180] = 1;
         }
         // Homologado range uses short bounds, each active only when nonzero. A range such as 0 to
         // 1 therefore adds just the upper bound, since a lower bound of 0 reads as unset.
         if ( ! (0==AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado) )
         {
            // Inclusive lower bound on OR_Homologado.
            AddWhere(sWhereString, "([OR_Homologado] >= @AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado)");
         }
         else
         {
            // Flag 181 pairs with the homologado lower bound.
            GXv_int4[181] = 1;
         }
         // Homologado upper bound, checked on its own.
         if ( ! (0==AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to) )
         {
            // Inclusive upper bound on OR_Homologado.
            AddWhere(sWhereString, "([OR_Homologado] <= @AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to)");
         }
         else
         {
            // Flag 182 pairs with the homologado upper bound.
            GXv_int4[182] = 1;
         }
         // Date column ranges use DateTime.MinValue for an empty bound. Each end is applied
         // independently, so either end may be left open.
         if ( ! (DateTime.MinValue==AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso) )
         {
            // Inclusive lower bound on OR_FechaIngreso.
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso)");
         }
         else
         {
            // Flag 183 pairs with the entry-date lower bound.
            GXv_int4[183] = 1;
         }
         // Entry-date upper bound, independent of the lower one.
         if ( ! (DateTime.MinValue==AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to) )
         {
            // Inclusive upper bound on OR_FechaIngreso.
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to)");
         }
         else
         {
            // Flag 184 pairs with the entry-date upper bound.
            GXv_int4[184] = 1;
         }
         // Document-date lower bound, active unless MinValue.
         if ( ! (DateTime.MinValue==AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa) )
         {
            // Inclusive lower bound on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa)");
         }
         else
         {
            // Flag 185 pairs with the document-date lower bound.
            GXv_int4[185] = 1;
         }
         // Document-date upper bound, independent of the lower one.
         if ( ! (DateTime.MinValue==AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to) )
         {
            // Inclusive upper bound on OR_FechaDocumentoVenta.
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to)");
         }
         else
         {
            // Flag 186 pairs with the document-date upper bound.
            GXv_int4[186] = 1;
         }
         // Load-date lower bound, active unless MinValue.
         if ( ! (DateTime.MinValue==AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha) )
         {
            // Inclusive lower bound on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha)");
         }
         else
         {
            // Flag 187 pairs with the load-date lower bound.
            GXv_int4[187] = 1;
         }
         // Load-date upper bound, independent of the lower one.
         if ( ! (DateTime.MinValue==AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to) )
         {
            // Inclusive upper bound on OR_CargaFecha.
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to)");
         }
         else
         {
            // Flag 188 pairs with the load-date upper bound.
            GXv_int4[188] = 1;
         }
         // The load-time column filter is text, like the other pattern/"_sel" pairs, not a range.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora)) > 0 ) )
         {
            // LIKE on OR_CargaHora.
            AddWhere(sWhereString, "([OR_CargaHora] like @lV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora)");
         }
         else
         {
            // Flag 189 pairs with the load-time pattern condition.
            GXv_int4[189] = 1;
         }
         // Exact load-time "_sel" value, the last condition tested.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)) > 0 ) )
         {
            // Equality on OR_CargaHora.
            AddWhere(sWhereString, "([OR_CargaHora] = @AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)");
         }
         else
         {
            // Flag 190 is the final index, which is why the array holds 191 entries.
            GXv_int4[190] = 1;
         }
         // The builder's text goes straight after the FROM clause with nothing inserted here. Any
         // WHERE keyword and any joining word between conditions therefore have to be already in
         // what AddWhere wrote.
         scmdbuf = scmdbuf + sWhereString.ToString();
         // ORDER BY is appended only after all conditions, as SQL requires. Rows come back sorted
         // by customer RUT, the first selected column.
         scmdbuf = scmdbuf + " ORDER BY [OR_RutCliente]";
         // Slot 0 receives the finished SQL string.
         GXv_Object5[0] = scmdbuf;
         // Slot 1 receives the flag array itself. Each 1 in it marks the condition at that
         // position as missing from the SQL text.
         GXv_Object5[1] = GXv_int4;
         // Returns the pair. Every call builds a fresh StringBuilder and fresh arrays, so no state
         // carries over between calls.
         return GXv_Object5 ;
      }

   }

}
