/*
 * Builds the text of one SQL SELECT over the JsonServiceSales table at run time, plus an array of
 * 145 flags, and returns both in a two-element object array. The single method works through three
 * dynamic filter slots and then a run of per-column filters, always in the same fixed order. Each
 * check either appends a condition through the inherited AddWhere helper or sets its own flag slot
 * to 1. The SQL text and the flags come out of the same pass, so a check's position in the
 * sequence is what ties a flag index to its condition. The rows come back ordered by SSotRecordId.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Text;




namespace GeneXus.Programs {
   public partial class jsonservicesaleswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: element 0 is the finished SQL string and element 1 is the
      /// short[] of 145 skip flags. Dynamic slot 1 is tested against its selector alone. Slots 2
      /// and 3 are tested only when their enabled flags are true. The column filters that follow
      /// are tested unconditionally. Across all arguments, a blank string (after trimming trailing
      /// spaces), a numeric 0 or DateTime.MinValue means "no value", so such an argument never
      /// produces a condition.
      /// </summary>
      protected object[] conditional_P00994(IGxContext context
                                           ,string AV233Jsonservicesaleswwds_1_dynamicfiltersselector1 ,
                                           short AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 ,
                                           string AV235Jsonservicesaleswwds_3_tbcountry1 ,
                                           string AV236Jsonservicesaleswwds_4_ccsgrupoid1 ,
                                           long AV237Jsonservicesaleswwds_5_ssotempresaid1 ,
                                           long AV238Jsonservicesaleswwds_6_ssotsucursalid1 ,
                                           string AV239Jsonservicesaleswwds_7_ssotrecordid1 ,
                                           string AV240Jsonservicesaleswwds_8_ssotnumero1 ,
                                           short AV241Jsonservicesaleswwds_9_ssot_homologado1 ,
                                           DateTime AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1 ,
                                           DateTime AV243Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1 ,
                                           DateTime AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1 ,
                                           DateTime AV245Jsonservicesaleswwds_13_ssotfechaingresotaller_to1 ,
                                           DateTime AV246Jsonservicesaleswwds_14_ssotfechadocumento1 ,
                                           DateTime AV247Jsonservicesaleswwds_15_ssotfechadocumento_to1 ,
                                           DateTime AV248Jsonservicesaleswwds_16_ssotcargafecha1 ,
                                           DateTime AV249Jsonservicesaleswwds_17_ssotcargafecha_to1 ,
                                           string AV250Jsonservicesaleswwds_18_ssotcargahora1 ,
                                           bool AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 ,
                                           string AV252Jsonservicesaleswwds_20_dynamicfiltersselector2 ,
                                           short AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 ,
                                           string AV254Jsonservicesaleswwds_22_tbcountry2 ,
                                           string AV255Jsonservicesaleswwds_23_ccsgrupoid2 ,
                                           long AV256Jsonservicesaleswwds_24_ssotempresaid2 ,
                                           long AV257Jsonservicesaleswwds_25_ssotsucursalid2 ,
                                           string AV258Jsonservicesaleswwds_26_ssotrecordid2 ,
                                           string AV259Jsonservicesaleswwds_27_ssotnumero2 ,
                                           short AV260Jsonservicesaleswwds_28_ssot_homologado2 ,
                                           DateTime AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2 ,
                                           DateTime AV262Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2 ,
                                           DateTime AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2 ,
                                           DateTime AV264Jsonservicesaleswwds_32_ssotfechaingresotaller_to2 ,
                                           DateTime AV265Jsonservicesaleswwds_33_ssotfechadocumento2 ,
                                           DateTime AV266Jsonservicesaleswwds_34_ssotfechadocumento_to2 ,
                                           DateTime AV267Jsonservicesaleswwds_35_ssotcargafecha2 ,
                                           DateTime AV268Jsonservicesaleswwds_36_ssotcargafecha_to2 ,
                                           string AV269Jsonservicesaleswwds_37_ssotcargahora2 ,
                                           bool AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 ,
                                           string AV271Jsonservicesaleswwds_39_dynamicfiltersselector3 ,
                                           short AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 ,
                                           string AV273Jsonservicesaleswwds_41_tbcountry3 ,
                                           string AV274Jsonservicesaleswwds_42_ccsgrupoid3 ,
                                           long AV275Jsonservicesaleswwds_43_ssotempresaid3 ,
                                           long AV276Jsonservicesaleswwds_44_ssotsucursalid3 ,
                                           string AV277Jsonservicesaleswwds_45_ssotrecordid3 ,
                                           string AV278Jsonservicesaleswwds_46_ssotnumero3 ,
                                           short AV279Jsonservicesaleswwds_47_ssot_homologado3 ,
                                           DateTime AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3 ,
                                           DateTime AV281Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3 ,
                                           DateTime AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3 ,
                                           DateTime AV283Jsonservicesaleswwds_51_ssotfechaingresotaller_to3 ,
                                           DateTime AV284Jsonservicesaleswwds_52_ssotfechadocumento3 ,
                                           DateTime AV285Jsonservicesaleswwds_53_ssotfechadocumento_to3 ,
                                           DateTime AV286Jsonservicesaleswwds_54_ssotcargafecha3 ,
                                           DateTime AV287Jsonservicesaleswwds_55_ssotcargafecha_to3 ,
                                           string AV288Jsonservicesaleswwds_56_ssotcargahora3 ,
                                           string AV290Jsonservicesaleswwds_58_tftbcountry_sel ,
                                           string AV289Jsonservicesaleswwds_57_tftbcountry ,
                                           string AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel ,
                                           string AV291Jsonservicesaleswwds_59_tfccsgrupoid ,
                                           long AV293Jsonservicesaleswwds_61_tfssotempresaid ,
                                           long AV294Jsonservicesaleswwds_62_tfssotempresaid_to ,
                                           long AV295Jsonservicesaleswwds_63_tfssotsucursalid ,
                                           long AV296Jsonservicesaleswwds_64_tfssotsucursalid_to ,
                                           string AV298Jsonservicesaleswwds_66_tfssotrecordid_sel ,
                                           string AV297Jsonservicesaleswwds_65_tfssotrecordid ,
                                           string AV300Jsonservicesaleswwds_68_tfssotnumero_sel ,
                                           string AV299Jsonservicesaleswwds_67_tfssotnumero ,
                                           short AV301Jsonservicesaleswwds_69_tfssot_homologado ,
                                           short AV302Jsonservicesaleswwds_70_tfssot_homologado_to ,
                                           DateTime AV303Jsonservicesaleswwds_71_tfssotprocesofechaenvio ,
                                           DateTime AV304Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to ,
                                           DateTime AV305Jsonservicesaleswwds_73_tfssotfechaingresotaller ,
                                           DateTime AV306Jsonservicesaleswwds_74_tfssotfechaingresotaller_to ,
                                           DateTime AV307Jsonservicesaleswwds_75_tfssotfechadocumento ,
                                           DateTime AV308Jsonservicesaleswwds_76_tfssotfechadocumento_to ,
                                           DateTime AV309Jsonservicesaleswwds_77_tfssotclientefechanacimiento ,
                                           DateTime AV310Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to ,
                                           DateTime AV311Jsonservicesaleswwds_79_tfssotreversafechadocumento ,
                                           DateTime AV312Jsonservicesaleswwds_80_tfssotreversafechadocumento_to ,
                                           DateTime AV313Jsonservicesaleswwds_81_tfssotcargafecha ,
                                           DateTime AV314Jsonservicesaleswwds_82_tfssotcargafecha_to ,
                                           string AV316Jsonservicesaleswwds_84_tfssotcargahora_sel ,
                                           string AV315Jsonservicesaleswwds_83_tfssotcargahora ,
                                           string A1tbCountry ,
                                           string A2VELRANEXGrupoID ,
                                           long A215SSotEmpresaId ,
                                           long A17SSotSucursalId ,
                                           string A16SSotRecordId ,
                                           string A214SSotNumero ,
                                           short A982SSot_Homologado ,
                                           DateTime A322SSotProcesoFechaEnvio ,
                                           DateTime A224SSotFechaIngresoTaller ,
                                           DateTime A272SSotFechaDocumento ,
                                           DateTime A1179SSotCargaFecha ,
                                           string A1180SSotCargaHora ,
                                           DateTime A253SSotClienteFechaNacimiento ,
                                           DateTime A270SSotReversaFechaDocumento )
      {
         // scmdbuf collects the whole statement: the fixed SELECT first, then the filter text,
         // then the ORDER BY. sWhereString holds only the conditions. Because the conditions live
         // in their own builder, they can be gathered over many independent checks and then
         // appended as one piece once the last check has run.
         StringBuilder scmdbuf;
         StringBuilder sWhereString;
         // GXv_int23 has one slot per conditional check below. The 145 checks are numbered 0 to
         // 144 in the order they appear in the method, and that numbering is part of what the
         // method returns.
         short[] GXv_int23;
         scmdbuf = new StringBuilder();
         sWhereString = new StringBuilder();
         // A new short array starts with every slot at 0, so only the else branches need to write.
         // A slot still at 0 on return means its condition went into the SQL; a slot at 1 means it
         // was left out. Adding, removing or reordering a check shifts the meaning of every later
         // index, so the size and the sequence must change together.
         GXv_int23 = new short [145] ;
         Object[] GXv_Object24;
         // Two slots, filled only at the end once the statement is complete: the SQL text and the
         // flag array.
         GXv_Object24 = new Object [2] ;
         // The column list is fixed whatever filters apply: fourteen columns from
         // JsonServiceSales, starting with SSotRecordId. No WHERE keyword is written here, so
         // everything that restricts rows has to come from the text gathered in sWhereString by
         // AddWhere.
         scmdbuf.Append("SELECT [SSotRecordId], [SSotReversaFechaDocumento], [SSotClienteFechaNacimiento], [SSotCargaHora], [SSotCargaFecha], [SSotFechaDocumento], [SSotFechaIngresoTaller], [SSotProcesoFechaEnvio], [SSot_Homologado], [SSotNumero], [SSotSucursalId], [SSotEmpresaId], [VELRANEXGrupoID], [tbCountry] FROM [JsonServiceSales]");
         // Dynamic slot 1, selector TBCOUNTRY, operator 0. Unlike slots 2 and 3, slot 1 has no
         // enabled switch, so its selector text alone decides whether any of its checks can apply.
         // The value is RTrim'd before the emptiness test, so a value made only of spaces counts
         // as blank and adds nothing. The selector must match exactly, since StrCmp has to return
         // 0.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Jsonservicesaleswwds_3_tbcountry1)) ) )
         {
            // For a text column, operator 0 compares with LIKE against the bound parameter as
            // given, with no wildcard added in the SQL text. Whatever pattern the @lV235 value
            // carries decides the match. The @lV prefix marks parameters used in LIKE comparisons,
            // and the @AV prefix marks those used in direct comparisons elsewhere in the method.
            AddWhere(sWhereString, "([tbCountry] like @lV235Jsonservicesaleswwds_3_tbcountry1)");
         }
         else
         {
            // Index 0 records that the operator-0 country condition was skipped. Each else branch
            // in this method writes exactly one index, and the index rises by one from block to
            // block, so a slot number is simply the block's position in the sequence.
            GXv_int23[0] = 1;
         }
         // Operator 1 on the same selector. A call carries only one operator value, so at most one
         // of the two country blocks for slot 1 can add text, and the other sets its flag.
         // Example: selector TBCOUNTRY, operator 1, value "ABC" leaves index 0 at 1 and index 1 at
         // 0.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Jsonservicesaleswwds_3_tbcountry1)) ) )
         {
            // The '%' joined in front of the parameter in the SQL lets the match begin anywhere in
            // tbCountry, with the parameter's own content following it. An operator value other
            // than 0 or 1 matches neither country block, so no country condition is added and both
            // index 0 and index 1 become 1.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV235Jsonservicesaleswwds_3_tbcountry1)");
         }
         else
         {
            GXv_int23[1] = 1;
         }
         // Selector CCSGRUPOID filters the VELRANEXGrupoID column, not a column of that name.
         // Because the selector text and the column name differ, searching the SQL text for the
         // selector will not find where it applies.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonservicesaleswwds_4_ccsgrupoid1)) ) )
         {
            // Same LIKE shape as the country block, bound to @lV236, which comes from slot 1's
            // group-id argument.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV236Jsonservicesaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int23[2] = 1;
         }
         // Operator 1 for the group selector, with the leading '%' form. Its flag sits at index 3.
         // As with the country pair, only operators 0 and 1 are recognised here.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonservicesaleswwds_4_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV236Jsonservicesaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int23[3] = 1;
         }
         // Numeric selectors have three operators: 0 gives '<', 1 gives '=', and 2 gives '>'. A
         // value of 0 is read as empty and produces no condition, so a slot 1 filter for an
         // SSotEmpresaId of exactly 0 cannot be expressed here.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
         {
            // Operator 0 maps to strictly less than. Worked example: selector SSOTEMPRESAID,
            // operator 2, value 500 skips this block and the '=' block, setting indices 4 and 5 to
            // 1. It then adds "[SSotEmpresaId] > @AV237..." at index 6, which stays 0.
            AddWhere(sWhereString, "([SSotEmpresaId] < @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
         }
         else
         {
            GXv_int23[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
         {
            // Equality for operator 1. The parameter keeps the @AV prefix because no LIKE pattern
            // is involved, so the bound value is compared directly.
            AddWhere(sWhereString, "([SSotEmpresaId] = @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
         }
         else
         {
            GXv_int23[5] = 1;
         }
         // Operator 2, strictly greater than. Numeric selectors have no operator 3, so operator 3
         // with SSOTEMPRESAID adds nothing and sets indices 4, 5 and 6 to 1.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
         {
            AddWhere(sWhereString, "([SSotEmpresaId] > @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
         }
         else
         {
            GXv_int23[6] = 1;
         }
         // SSOTSUCURSALID follows the same three-operator rule as SSOTEMPRESAID, using slot 1's
         // sucursal id argument and indices 7 to 9, with 0 again meaning no filter.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
         {
            AddWhere(sWhereString, "([SSotSucursalId] < @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
         }
         else
         {
            GXv_int23[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
         {
            AddWhere(sWhereString, "([SSotSucursalId] = @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
         }
         else
         {
            GXv_int23[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
         {
            AddWhere(sWhereString, "([SSotSucursalId] > @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
         }
         else
         {
            GXv_int23[9] = 1;
         }
         // SSOTRECORDID is a text selector. It has operators 0 and 1 only, meaning LIKE as given
         // or LIKE after a leading '%', at indices 10 and 11. A value that is blank after RTrim
         // leaves both flags at 1.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonservicesaleswwds_7_ssotrecordid1)) ) )
         {
            AddWhere(sWhereString, "([SSotRecordId] like @lV239Jsonservicesaleswwds_7_ssotrecordid1)");
         }
         else
         {
            GXv_int23[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonservicesaleswwds_7_ssotrecordid1)) ) )
         {
            AddWhere(sWhereString, "([SSotRecordId] like '%' + @lV239Jsonservicesaleswwds_7_ssotrecordid1)");
         }
         else
         {
            GXv_int23[11] = 1;
         }
         // SSOTNUMERO uses the same two-operator text pattern on SSotNumero, at indices 12 and 13.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesaleswwds_8_ssotnumero1)) ) )
         {
            AddWhere(sWhereString, "([SSotNumero] like @lV240Jsonservicesaleswwds_8_ssotnumero1)");
         }
         else
         {
            GXv_int23[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesaleswwds_8_ssotnumero1)) ) )
         {
            AddWhere(sWhereString, "([SSotNumero] like '%' + @lV240Jsonservicesaleswwds_8_ssotnumero1)");
         }
         else
         {
            GXv_int23[13] = 1;
         }
         // SSOT_HOMOLOGADO compares a short column the same way as the numeric ids (<, =, >), at
         // indices 14 to 16. Because 0 means no filter, a slot 1 search for rows whose
         // SSot_Homologado equals 0 cannot be built.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
         {
            AddWhere(sWhereString, "([SSot_Homologado] < @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
         }
         else
         {
            GXv_int23[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
         {
            AddWhere(sWhereString, "([SSot_Homologado] = @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
         }
         else
         {
            GXv_int23[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
         {
            AddWhere(sWhereString, "([SSot_Homologado] > @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
         }
         else
         {
            GXv_int23[16] = 1;
         }
         // Date selectors have four operators: 0 gives '<', 1 gives '=', 2 gives '>', and 3 is a
         // range split into two separate checks. DateTime.MinValue is the empty marker, so an
         // unset date never yields a comparison. This selector uses indices 17 to 21.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] < @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
         }
         else
         {
            GXv_int23[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
         {
            // For equality on a date, the bound value goes into the comparison as passed in. This
            // method does no truncation or other adjustment of the DateTime.
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] = @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
         }
         else
         {
            GXv_int23[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] > @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
         }
         else
         {
            GXv_int23[19] = 1;
         }
         // Operator 3, lower half: >= against the from-date. It is gated only on the from-date
         // being set and does not depend on the to-date check that follows.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] >= @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
         }
         else
         {
            GXv_int23[20] = 1;
         }
         // Operator 3, upper half: the same operator value, but gated on the separate to-date
         // argument, inclusive with <=. Because the halves are tested on their own, a range with
         // only one end set becomes a one-sided filter. Example: from-date set and to-date left at
         // MinValue adds only the >= condition, so index 20 stays 0 and index 21 is set to 1.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV243Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] <= @AV243Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int23[21] = 1;
         }
         // SSOTFECHAINGRESOTALLER repeats the four-operator date pattern on
         // SSotFechaIngresoTaller, at indices 22 to 26. The upper end of its range comes from its
         // own _to argument.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] < @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
         }
         else
         {
            GXv_int23[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] = @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
         }
         else
         {
            GXv_int23[23] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] > @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
         }
         else
         {
            GXv_int23[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] >= @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
         }
         else
         {
            GXv_int23[25] = 1;
         }
         // The range end for this column is gated on AV245, not AV244. Setting only the to-date
         // with operator 3 still yields a one-sided <= filter.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV245Jsonservicesaleswwds_13_ssotfechaingresotaller_to1) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] <= @AV245Jsonservicesaleswwds_13_ssotfechaingresotaller_to1)");
         }
         else
         {
            GXv_int23[26] = 1;
         }
         // SSOTFECHADOCUMENTO applies the same date pattern to SSotFechaDocumento, at indices 27
         // to 31.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] < @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
         }
         else
         {
            GXv_int23[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] = @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
         }
         else
         {
            GXv_int23[28] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] > @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
         }
         else
         {
            GXv_int23[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] >= @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
         }
         else
         {
            GXv_int23[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV247Jsonservicesaleswwds_15_ssotfechadocumento_to1) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] <= @AV247Jsonservicesaleswwds_15_ssotfechadocumento_to1)");
         }
         else
         {
            GXv_int23[31] = 1;
         }
         // SSOTCARGAFECHA applies the same date pattern to SSotCargaFecha, at indices 32 to 36.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] < @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
         }
         else
         {
            GXv_int23[32] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] = @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
         }
         else
         {
            GXv_int23[33] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] > @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
         }
         else
         {
            GXv_int23[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] >= @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
         }
         else
         {
            GXv_int23[35] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV249Jsonservicesaleswwds_17_ssotcargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] <= @AV249Jsonservicesaleswwds_17_ssotcargafecha_to1)");
         }
         else
         {
            GXv_int23[36] = 1;
         }
         // SSOTCARGAHORA is handled as text, not as a time value: LIKE with operators 0 and 1
         // only, at indices 37 and 38. These are the last checks for slot 1.
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesaleswwds_18_ssotcargahora1)) ) )
         {
            AddWhere(sWhereString, "([SSotCargaHora] like @lV250Jsonservicesaleswwds_18_ssotcargahora1)");
         }
         else
         {
            GXv_int23[37] = 1;
         }
         if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesaleswwds_18_ssotcargahora1)) ) )
         {
            AddWhere(sWhereString, "([SSotCargaHora] like '%' + @lV250Jsonservicesaleswwds_18_ssotcargahora1)");
         }
         else
         {
            GXv_int23[38] = 1;
         }
         // Dynamic slot 2 starts here. It repeats slot 1's selectors, operators and SQL shapes
         // with its own arguments, at indices 39 to 77. Each test for this slot begins with the
         // enabled flag, so when that flag is false none of its 39 checks add text and each of
         // those indices is set to 1, whatever the selector holds.
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonservicesaleswwds_22_tbcountry2)) ) )
         {
            // The parameter names carry the slot's own argument numbers (@lV254 here). So the same
            // column can appear in several conditions with different bound values; for example,
            // slots 1 and 2 may both restrict tbCountry at once.
            AddWhere(sWhereString, "([tbCountry] like @lV254Jsonservicesaleswwds_22_tbcountry2)");
         }
         else
         {
            GXv_int23[39] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonservicesaleswwds_22_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV254Jsonservicesaleswwds_22_tbcountry2)");
         }
         else
         {
            GXv_int23[40] = 1;
         }
         // Group-id text filter for slot 2, on VELRANEXGrupoID, at indices 41 and 42.
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonservicesaleswwds_23_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV255Jsonservicesaleswwds_23_ccsgrupoid2)");
         }
         else
         {
            GXv_int23[41] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonservicesaleswwds_23_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV255Jsonservicesaleswwds_23_ccsgrupoid2)");
         }
         else
         {
            GXv_int23[42] = 1;
         }
         // Numeric operators for slot 2 on SSotEmpresaId, at indices 43 to 45: 0 gives '<', 1
         // gives '=', 2 gives '>', against @AV256. A value of 0 adds nothing.
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
         {
            AddWhere(sWhereString, "([SSotEmpresaId] < @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
         }
         else
         {
            GXv_int23[43] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
         {
            AddWhere(sWhereString, "([SSotEmpresaId] = @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
         }
         else
         {
            GXv_int23[44] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
         {
            AddWhere(sWhereString, "([SSotEmpresaId] > @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
         }
         else
         {
            GXv_int23[45] = 1;
         }
         // Slot 2's sucursal filter, at indices 46 to 48, with the same three operators and the
         // same zero rule.
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
         {
            AddWhere(sWhereString, "([SSotSucursalId] < @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
         }
         else
         {
            GXv_int23[46] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
         {
            AddWhere(sWhereString, "([SSotSucursalId] = @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
         }
         else
         {
            GXv_int23[47] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
         {
            AddWhere(sWhereString, "([SSotSucursalId] > @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
         }
         else
         {
            GXv_int23[48] = 1;
         }
         // Text filters for slot 2 on SSotRecordId (indices 49 and 50) and SSotNumero (indices 51
         // and 52) follow, each with LIKE for operator 0 and a leading '%' for operator 1.
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Jsonservicesaleswwds_26_ssotrecordid2)) ) )
         {
            AddWhere(sWhereString, "([SSotRecordId] like @lV258Jsonservicesaleswwds_26_ssotrecordid2)");
         }
         else
         {
            GXv_int23[49] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Jsonservicesaleswwds_26_ssotrecordid2)) ) )
         {
            AddWhere(sWhereString, "([SSotRecordId] like '%' + @lV258Jsonservicesaleswwds_26_ssotrecordid2)");
         }
         else
         {
            GXv_int23[50] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonservicesaleswwds_27_ssotnumero2)) ) )
         {
            AddWhere(sWhereString, "([SSotNumero] like @lV259Jsonservicesaleswwds_27_ssotnumero2)");
         }
         else
         {
            GXv_int23[51] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonservicesaleswwds_27_ssotnumero2)) ) )
         {
            AddWhere(sWhereString, "([SSotNumero] like '%' + @lV259Jsonservicesaleswwds_27_ssotnumero2)");
         }
         else
         {
            GXv_int23[52] = 1;
         }
         // SSot_Homologado for slot 2, at indices 53 to 55. The short argument AV260 is compared
         // directly, and 0 disables it.
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
         {
            AddWhere(sWhereString, "([SSot_Homologado] < @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
         }
         else
         {
            GXv_int23[53] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
         {
            AddWhere(sWhereString, "([SSot_Homologado] = @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
         }
         else
         {
            GXv_int23[54] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
         {
            AddWhere(sWhereString, "([SSot_Homologado] > @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
         }
         else
         {
            GXv_int23[55] = 1;
         }
         // Date filters for slot 2 begin with SSotProcesoFechaEnvio, at indices 56 to 60. Operator
         // 3 again splits into a >= check on the from-date and a <= check on the to-date.
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] < @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
         }
         else
         {
            GXv_int23[56] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] = @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
         }
         else
         {
            GXv_int23[57] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] > @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
         }
         else
         {
            GXv_int23[58] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] >= @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
         }
         else
         {
            GXv_int23[59] = 1;
         }
         // Upper end of slot 2's SSotProcesoFechaEnvio range, gated on AV262 alone.
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV262Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] <= @AV262Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int23[60] = 1;
         }
         // SSotFechaIngresoTaller for slot 2, at indices 61 to 65, with the same four operators.
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] < @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
         }
         else
         {
            GXv_int23[61] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] = @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
         }
         else
         {
            GXv_int23[62] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] > @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
         }
         else
         {
            GXv_int23[63] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] >= @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
         }
         else
         {
            GXv_int23[64] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV264Jsonservicesaleswwds_32_ssotfechaingresotaller_to2) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] <= @AV264Jsonservicesaleswwds_32_ssotfechaingresotaller_to2)");
         }
         else
         {
            GXv_int23[65] = 1;
         }
         // SSotFechaDocumento for slot 2, at indices 66 to 70.
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] < @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
         }
         else
         {
            GXv_int23[66] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] = @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
         }
         else
         {
            GXv_int23[67] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] > @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
         }
         else
         {
            GXv_int23[68] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] >= @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
         }
         else
         {
            GXv_int23[69] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV266Jsonservicesaleswwds_34_ssotfechadocumento_to2) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] <= @AV266Jsonservicesaleswwds_34_ssotfechadocumento_to2)");
         }
         else
         {
            GXv_int23[70] = 1;
         }
         // SSotCargaFecha for slot 2, at indices 71 to 75.
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] < @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
         }
         else
         {
            GXv_int23[71] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] = @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
         }
         else
         {
            GXv_int23[72] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] > @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
         }
         else
         {
            GXv_int23[73] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] >= @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
         }
         else
         {
            GXv_int23[74] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV268Jsonservicesaleswwds_36_ssotcargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] <= @AV268Jsonservicesaleswwds_36_ssotcargafecha_to2)");
         }
         else
         {
            GXv_int23[75] = 1;
         }
         // SSotCargaHora text filter for slot 2, at indices 76 and 77. These are the last checks
         // of slot 2.
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Jsonservicesaleswwds_37_ssotcargahora2)) ) )
         {
            AddWhere(sWhereString, "([SSotCargaHora] like @lV269Jsonservicesaleswwds_37_ssotcargahora2)");
         }
         else
         {
            GXv_int23[76] = 1;
         }
         if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Jsonservicesaleswwds_37_ssotcargahora2)) ) )
         {
            AddWhere(sWhereString, "([SSotCargaHora] like '%' + @lV269Jsonservicesaleswwds_37_ssotcargahora2)");
         }
         else
         {
            GXv_int23[77] = 1;
         }
         // Dynamic slot 3 repeats the same selectors and shapes, gated on its own enabled flag
         // AV270, at indices 78 to 116. Slot 3 can be active even when slot 2 is disabled, because
         // nothing here ties the two flags together.
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonservicesaleswwds_41_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV273Jsonservicesaleswwds_41_tbcountry3)");
         }
         else
         {
            GXv_int23[78] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonservicesaleswwds_41_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV273Jsonservicesaleswwds_41_tbcountry3)");
         }
         else
         {
            GXv_int23[79] = 1;
         }
         // Slot 3 group-id filter on VELRANEXGrupoID, at indices 80 and 81.
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonservicesaleswwds_42_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV274Jsonservicesaleswwds_42_ccsgrupoid3)");
         }
         else
         {
            GXv_int23[80] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonservicesaleswwds_42_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV274Jsonservicesaleswwds_42_ccsgrupoid3)");
         }
         else
         {
            GXv_int23[81] = 1;
         }
         // Slot 3 numeric filters: SSotEmpresaId at indices 82 to 84, then SSotSucursalId at
         // indices 85 to 87, with <, = and > for operators 0, 1 and 2.
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
         {
            AddWhere(sWhereString, "([SSotEmpresaId] < @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
         }
         else
         {
            GXv_int23[82] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
         {
            AddWhere(sWhereString, "([SSotEmpresaId] = @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
         }
         else
         {
            GXv_int23[83] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
         {
            AddWhere(sWhereString, "([SSotEmpresaId] > @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
         }
         else
         {
            GXv_int23[84] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
         {
            AddWhere(sWhereString, "([SSotSucursalId] < @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
         }
         else
         {
            GXv_int23[85] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
         {
            AddWhere(sWhereString, "([SSotSucursalId] = @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
         }
         else
         {
            GXv_int23[86] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
         {
            AddWhere(sWhereString, "([SSotSucursalId] > @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
         }
         else
         {
            GXv_int23[87] = 1;
         }
         // Slot 3 text filters on SSotRecordId (indices 88 and 89) and SSotNumero (indices 90 and
         // 91).
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonservicesaleswwds_45_ssotrecordid3)) ) )
         {
            AddWhere(sWhereString, "([SSotRecordId] like @lV277Jsonservicesaleswwds_45_ssotrecordid3)");
         }
         else
         {
            GXv_int23[88] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonservicesaleswwds_45_ssotrecordid3)) ) )
         {
            AddWhere(sWhereString, "([SSotRecordId] like '%' + @lV277Jsonservicesaleswwds_45_ssotrecordid3)");
         }
         else
         {
            GXv_int23[89] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonservicesaleswwds_46_ssotnumero3)) ) )
         {
            AddWhere(sWhereString, "([SSotNumero] like @lV278Jsonservicesaleswwds_46_ssotnumero3)");
         }
         else
         {
            GXv_int23[90] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonservicesaleswwds_46_ssotnumero3)) ) )
         {
            AddWhere(sWhereString, "([SSotNumero] like '%' + @lV278Jsonservicesaleswwds_46_ssotnumero3)");
         }
         else
         {
            GXv_int23[91] = 1;
         }
         // Slot 3 SSot_Homologado comparison, at indices 92 to 94, with 0 disabling it.
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
         {
            AddWhere(sWhereString, "([SSot_Homologado] < @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
         }
         else
         {
            GXv_int23[92] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
         {
            AddWhere(sWhereString, "([SSot_Homologado] = @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
         }
         else
         {
            GXv_int23[93] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
         {
            AddWhere(sWhereString, "([SSot_Homologado] > @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
         }
         else
         {
            GXv_int23[94] = 1;
         }
         // Slot 3 date filters start with SSotProcesoFechaEnvio, at indices 95 to 99.
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] < @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
         }
         else
         {
            GXv_int23[95] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] = @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
         }
         else
         {
            GXv_int23[96] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] > @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
         }
         else
         {
            GXv_int23[97] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] >= @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
         }
         else
         {
            GXv_int23[98] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV281Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3) ) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] <= @AV281Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int23[99] = 1;
         }
         // Slot 3 SSotFechaIngresoTaller, at indices 100 to 104.
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] < @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
         }
         else
         {
            GXv_int23[100] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] = @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
         }
         else
         {
            GXv_int23[101] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] > @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
         }
         else
         {
            GXv_int23[102] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] >= @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
         }
         else
         {
            GXv_int23[103] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV283Jsonservicesaleswwds_51_ssotfechaingresotaller_to3) ) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] <= @AV283Jsonservicesaleswwds_51_ssotfechaingresotaller_to3)");
         }
         else
         {
            GXv_int23[104] = 1;
         }
         // Slot 3 SSotFechaDocumento, at indices 105 to 109.
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] < @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
         }
         else
         {
            GXv_int23[105] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] = @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
         }
         else
         {
            GXv_int23[106] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] > @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
         }
         else
         {
            GXv_int23[107] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] >= @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
         }
         else
         {
            GXv_int23[108] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV285Jsonservicesaleswwds_53_ssotfechadocumento_to3) ) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] <= @AV285Jsonservicesaleswwds_53_ssotfechadocumento_to3)");
         }
         else
         {
            GXv_int23[109] = 1;
         }
         // Slot 3 SSotCargaFecha, at indices 110 to 114.
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] < @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
         }
         else
         {
            GXv_int23[110] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] = @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
         }
         else
         {
            GXv_int23[111] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] > @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
         }
         else
         {
            GXv_int23[112] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] >= @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
         }
         else
         {
            GXv_int23[113] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV287Jsonservicesaleswwds_55_ssotcargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] <= @AV287Jsonservicesaleswwds_55_ssotcargafecha_to3)");
         }
         else
         {
            GXv_int23[114] = 1;
         }
         // Slot 3 SSotCargaHora text filter, at indices 115 and 116. This closes the dynamic
         // filters.
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Jsonservicesaleswwds_56_ssotcargahora3)) ) )
         {
            AddWhere(sWhereString, "([SSotCargaHora] like @lV288Jsonservicesaleswwds_56_ssotcargahora3)");
         }
         else
         {
            GXv_int23[115] = 1;
         }
         if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Jsonservicesaleswwds_56_ssotcargahora3)) ) )
         {
            AddWhere(sWhereString, "([SSotCargaHora] like '%' + @lV288Jsonservicesaleswwds_56_ssotcargahora3)");
         }
         else
         {
            GXv_int23[116] = 1;
         }
         // Per-column filters begin here. They are independent of the three dynamic slots and are
         // not gated by any enabled flag. Each text column gets a pair of checks: a free-text
         // value matched with LIKE and a _sel value matched exactly. The LIKE half applies only
         // while _sel is blank, so a selected value takes precedence. Example: tftbcountry "ABC"
         // with a blank _sel adds the LIKE at index 117 and flags index 118.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonservicesaleswwds_58_tftbcountry_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289Jsonservicesaleswwds_57_tftbcountry)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV289Jsonservicesaleswwds_57_tftbcountry)");
         }
         else
         {
            GXv_int23[117] = 1;
         }
         // _sel alone decides the equality check. Since the LIKE half requires _sel to be blank
         // and this half requires it to be non-blank, the two are never both added. If _sel is
         // set, a non-blank free-text value is ignored.
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonservicesaleswwds_58_tftbcountry_sel)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV290Jsonservicesaleswwds_58_tftbcountry_sel)");
         }
         else
         {
            GXv_int23[118] = 1;
         }
         // The same LIKE-or-select pair for VELRANEXGrupoID, at indices 119 and 120.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonservicesaleswwds_59_tfccsgrupoid)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV291Jsonservicesaleswwds_59_tfccsgrupoid)");
         }
         else
         {
            GXv_int23[119] = 1;
         }
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int23[120] = 1;
         }
         // Numeric column filters are inclusive ranges: the from value uses >= and the to value
         // uses <=, and each is skipped on its own when it is 0. Example: from 10 and to 0 gives
         // only SSotEmpresaId >= 10, so index 121 stays 0 and index 122 is 1. The two bounds are
         // not compared with each other here.
         if ( ! (0==AV293Jsonservicesaleswwds_61_tfssotempresaid) )
         {
            AddWhere(sWhereString, "([SSotEmpresaId] >= @AV293Jsonservicesaleswwds_61_tfssotempresaid)");
         }
         else
         {
            GXv_int23[121] = 1;
         }
         if ( ! (0==AV294Jsonservicesaleswwds_62_tfssotempresaid_to) )
         {
            AddWhere(sWhereString, "([SSotEmpresaId] <= @AV294Jsonservicesaleswwds_62_tfssotempresaid_to)");
         }
         else
         {
            GXv_int23[122] = 1;
         }
         // SSotSucursalId inclusive range, at indices 123 and 124, with the same zero-means-unset
         // rule.
         if ( ! (0==AV295Jsonservicesaleswwds_63_tfssotsucursalid) )
         {
            AddWhere(sWhereString, "([SSotSucursalId] >= @AV295Jsonservicesaleswwds_63_tfssotsucursalid)");
         }
         else
         {
            GXv_int23[123] = 1;
         }
         if ( ! (0==AV296Jsonservicesaleswwds_64_tfssotsucursalid_to) )
         {
            AddWhere(sWhereString, "([SSotSucursalId] <= @AV296Jsonservicesaleswwds_64_tfssotsucursalid_to)");
         }
         else
         {
            GXv_int23[124] = 1;
         }
         // SSotRecordId LIKE-or-select pair, at indices 125 and 126.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonservicesaleswwds_66_tfssotrecordid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV297Jsonservicesaleswwds_65_tfssotrecordid)) ) )
         {
            AddWhere(sWhereString, "([SSotRecordId] like @lV297Jsonservicesaleswwds_65_tfssotrecordid)");
         }
         else
         {
            GXv_int23[125] = 1;
         }
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonservicesaleswwds_66_tfssotrecordid_sel)) ) )
         {
            AddWhere(sWhereString, "([SSotRecordId] = @AV298Jsonservicesaleswwds_66_tfssotrecordid_sel)");
         }
         else
         {
            GXv_int23[126] = 1;
         }
         // SSotNumero LIKE-or-select pair, at indices 127 and 128.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonservicesaleswwds_68_tfssotnumero_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonservicesaleswwds_67_tfssotnumero)) ) )
         {
            AddWhere(sWhereString, "([SSotNumero] like @lV299Jsonservicesaleswwds_67_tfssotnumero)");
         }
         else
         {
            GXv_int23[127] = 1;
         }
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonservicesaleswwds_68_tfssotnumero_sel)) ) )
         {
            AddWhere(sWhereString, "([SSotNumero] = @AV300Jsonservicesaleswwds_68_tfssotnumero_sel)");
         }
         else
         {
            GXv_int23[128] = 1;
         }
         // SSot_Homologado range on short values, at indices 129 and 130. A bound of 0 cannot be
         // used as a real limit because 0 disables it.
         if ( ! (0==AV301Jsonservicesaleswwds_69_tfssot_homologado) )
         {
            AddWhere(sWhereString, "([SSot_Homologado] >= @AV301Jsonservicesaleswwds_69_tfssot_homologado)");
         }
         else
         {
            GXv_int23[129] = 1;
         }
         if ( ! (0==AV302Jsonservicesaleswwds_70_tfssot_homologado_to) )
         {
            AddWhere(sWhereString, "([SSot_Homologado] <= @AV302Jsonservicesaleswwds_70_tfssot_homologado_to)");
         }
         else
         {
            GXv_int23[130] = 1;
         }
         // Date ranges for the column filters, skipped on MinValue. SSotProcesoFechaEnvio uses
         // indices 131 and 132. These can be combined with a dynamic slot's condition on the same
         // column, and each added condition is placed in the SQL separately.
         if ( ! (DateTime.MinValue==AV303Jsonservicesaleswwds_71_tfssotprocesofechaenvio) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] >= @AV303Jsonservicesaleswwds_71_tfssotprocesofechaenvio)");
         }
         else
         {
            GXv_int23[131] = 1;
         }
         if ( ! (DateTime.MinValue==AV304Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "([SSotProcesoFechaEnvio] <= @AV304Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to)");
         }
         else
         {
            GXv_int23[132] = 1;
         }
         // SSotFechaIngresoTaller inclusive range, at indices 133 and 134.
         if ( ! (DateTime.MinValue==AV305Jsonservicesaleswwds_73_tfssotfechaingresotaller) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] >= @AV305Jsonservicesaleswwds_73_tfssotfechaingresotaller)");
         }
         else
         {
            GXv_int23[133] = 1;
         }
         if ( ! (DateTime.MinValue==AV306Jsonservicesaleswwds_74_tfssotfechaingresotaller_to) )
         {
            AddWhere(sWhereString, "([SSotFechaIngresoTaller] <= @AV306Jsonservicesaleswwds_74_tfssotfechaingresotaller_to)");
         }
         else
         {
            GXv_int23[134] = 1;
         }
         // SSotFechaDocumento inclusive range, at indices 135 and 136.
         if ( ! (DateTime.MinValue==AV307Jsonservicesaleswwds_75_tfssotfechadocumento) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] >= @AV307Jsonservicesaleswwds_75_tfssotfechadocumento)");
         }
         else
         {
            GXv_int23[135] = 1;
         }
         if ( ! (DateTime.MinValue==AV308Jsonservicesaleswwds_76_tfssotfechadocumento_to) )
         {
            AddWhere(sWhereString, "([SSotFechaDocumento] <= @AV308Jsonservicesaleswwds_76_tfssotfechadocumento_to)");
         }
         else
         {
            GXv_int23[136] = 1;
         }
         // SSotClienteFechaNacimiento can be restricted only here, at indices 137 and 138, since
         // none of the dynamic selectors refer to it.
         if ( ! (DateTime.MinValue==AV309Jsonservicesaleswwds_77_tfssotclientefechanacimiento) )
         {
            AddWhere(sWhereString, "([SSotClienteFechaNacimiento] >= @AV309Jsonservicesaleswwds_77_tfssotclientefechanacimiento)");
         }
         else
         {
            GXv_int23[137] = 1;
         }
         if ( ! (DateTime.MinValue==AV310Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to) )
         {
            AddWhere(sWhereString, "([SSotClienteFechaNacimiento] <= @AV310Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to)");
         }
         else
         {
            GXv_int23[138] = 1;
         }
         // SSotReversaFechaDocumento, like the previous column, is reachable only through this
         // column filter range, at indices 139 and 140.
         if ( ! (DateTime.MinValue==AV311Jsonservicesaleswwds_79_tfssotreversafechadocumento) )
         {
            AddWhere(sWhereString, "([SSotReversaFechaDocumento] >= @AV311Jsonservicesaleswwds_79_tfssotreversafechadocumento)");
         }
         else
         {
            GXv_int23[139] = 1;
         }
         if ( ! (DateTime.MinValue==AV312Jsonservicesaleswwds_80_tfssotreversafechadocumento_to) )
         {
            AddWhere(sWhereString, "([SSotReversaFechaDocumento] <= @AV312Jsonservicesaleswwds_80_tfssotreversafechadocumento_to)");
         }
         else
         {
            GXv_int23[140] = 1;
         }
         // SSotCargaFecha inclusive range, at indices 141 and 142.
         if ( ! (DateTime.MinValue==AV313Jsonservicesaleswwds_81_tfssotcargafecha) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] >= @AV313Jsonservicesaleswwds_81_tfssotcargafecha)");
         }
         else
         {
            GXv_int23[141] = 1;
         }
         if ( ! (DateTime.MinValue==AV314Jsonservicesaleswwds_82_tfssotcargafecha_to) )
         {
            AddWhere(sWhereString, "([SSotCargaFecha] <= @AV314Jsonservicesaleswwds_82_tfssotcargafecha_to)");
         }
         else
         {
            GXv_int23[142] = 1;
         }
         // SSotCargaHora LIKE-or-select pair, at indices 143 and 144. These are the last checks.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonservicesaleswwds_84_tfssotcargahora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV315Jsonservicesaleswwds_83_tfssotcargahora)) ) )
         {
            AddWhere(sWhereString, "([SSotCargaHora] like @lV315Jsonservicesaleswwds_83_tfssotcargahora)");
         }
         else
         {
            GXv_int23[143] = 1;
         }
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonservicesaleswwds_84_tfssotcargahora_sel)) ) )
         {
            AddWhere(sWhereString, "([SSotCargaHora] = @AV316Jsonservicesaleswwds_84_tfssotcargahora_sel)");
         }
         else
         {
            // Index 144 is the final slot, matching the array size of 145. Any new check added
            // after this one needs the array enlarged to match.
            GXv_int23[144] = 1;
         }
         // The collected conditions are appended in one piece after every check has run. If no
         // check added anything, sWhereString stays empty and the statement reads the whole table
         // in SSotRecordId order.
         scmdbuf.Append(sWhereString.ToString());
         // The ORDER BY has to come after any filter text, so it is appended last. Rows are sorted
         // by SSotRecordId alone, which is also the first column in the SELECT list.
         scmdbuf.Append(" ORDER BY [SSotRecordId]");
         // Element 0 is the completed statement as a plain string.
         GXv_Object24[0] = scmdbuf.ToString();
         // Element 1 is the flag array itself, so position N holds 1 exactly when check N added no
         // condition, and 0 when it did.
         GXv_Object24[1] = GXv_int23;
         return GXv_Object24 ;
      }
   }

}
