/*
 * Builds the text of one paged SQL Server SELECT over the RENRETIA_ORDENES_REPARACION table and
 * returns it together with an array of flags that records which of the possible filter conditions
 * were left out. Three dynamic filter slots are tested first, each made of a selector naming a
 * column, an operator code and a value. Per-column text and range filters follow, and then a sort
 * code picks the ORDER BY clause. Conditions accumulate in one builder through AddWhere in a fixed
 * sequence, and each one not added sets its own flag. The command ends in OFFSET/FETCH paging with
 * named parameters, so the returned text still has to be bound before it can run.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Security;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacionww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array. Element 0 is the command string and element 1 is a short[194]
      /// in which entry i is 1 when the i-th candidate condition was not appended and stays 0 when
      /// it was. Candidates are tested in a fixed sequence: slot 1 uses indices 0 to 50, slot 2
      /// uses 51 to 101, slot 3 uses 102 to 152 and the column filters use 153 to 190. The flag
      /// positions are therefore tied to that sequence, and inserting, removing or reordering a
      /// block shifts every later index. A value means "no filter" when it is text that is empty or
      /// only spaces after RTrim, a number equal to 0, or a DateTime equal to DateTime.MinValue.
      /// </summary>
      protected Object[] conditional_H00412( IGxContext context ,
                                             string AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1 ,
                                             short AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 ,
                                             string AV268Renretia_ordenes_reparacionwwds_3_tbcountry1 ,
                                             string AV269Renretia_ordenes_reparacionwwds_4_ccsgrupoid1 ,
                                             string AV270Renretia_ordenes_reparacionwwds_5_or_codigodealer1 ,
                                             int AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1 ,
                                             string AV272Renretia_ordenes_reparacionwwds_7_or_codigomarca1 ,
                                             string AV273Renretia_ordenes_reparacionwwds_8_or_codigomodelo1 ,
                                             string AV274Renretia_ordenes_reparacionwwds_9_or_codigoversion1 ,
                                             int AV275Renretia_ordenes_reparacionwwds_10_or_norden1 ,
                                             int AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1 ,
                                             string AV277Renretia_ordenes_reparacionwwds_12_or_vin1 ,
                                             string AV278Renretia_ordenes_reparacionwwds_13_or_tipoot1 ,
                                             string AV279Renretia_ordenes_reparacionwwds_14_or_tipodocumento1 ,
                                             string AV280Renretia_ordenes_reparacionwwds_15_or_rutcliente1 ,
                                             string AV281Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1 ,
                                             short AV282Renretia_ordenes_reparacionwwds_17_or_homologado1 ,
                                             DateTime AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1 ,
                                             DateTime AV284Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1 ,
                                             DateTime AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1 ,
                                             DateTime AV286Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1 ,
                                             DateTime AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1 ,
                                             DateTime AV288Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1 ,
                                             string AV289Renretia_ordenes_reparacionwwds_24_or_cargahora1 ,
                                             bool AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ,
                                             string AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2 ,
                                             short AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 ,
                                             string AV293Renretia_ordenes_reparacionwwds_28_tbcountry2 ,
                                             string AV294Renretia_ordenes_reparacionwwds_29_ccsgrupoid2 ,
                                             string AV295Renretia_ordenes_reparacionwwds_30_or_codigodealer2 ,
                                             int AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2 ,
                                             string AV297Renretia_ordenes_reparacionwwds_32_or_codigomarca2 ,
                                             string AV298Renretia_ordenes_reparacionwwds_33_or_codigomodelo2 ,
                                             string AV299Renretia_ordenes_reparacionwwds_34_or_codigoversion2 ,
                                             int AV300Renretia_ordenes_reparacionwwds_35_or_norden2 ,
                                             int AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2 ,
                                             string AV302Renretia_ordenes_reparacionwwds_37_or_vin2 ,
                                             string AV303Renretia_ordenes_reparacionwwds_38_or_tipoot2 ,
                                             string AV304Renretia_ordenes_reparacionwwds_39_or_tipodocumento2 ,
                                             string AV305Renretia_ordenes_reparacionwwds_40_or_rutcliente2 ,
                                             string AV306Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2 ,
                                             short AV307Renretia_ordenes_reparacionwwds_42_or_homologado2 ,
                                             DateTime AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2 ,
                                             DateTime AV309Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2 ,
                                             DateTime AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2 ,
                                             DateTime AV311Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2 ,
                                             DateTime AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2 ,
                                             DateTime AV313Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2 ,
                                             string AV314Renretia_ordenes_reparacionwwds_49_or_cargahora2 ,
                                             bool AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ,
                                             string AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3 ,
                                             short AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 ,
                                             string AV318Renretia_ordenes_reparacionwwds_53_tbcountry3 ,
                                             string AV319Renretia_ordenes_reparacionwwds_54_ccsgrupoid3 ,
                                             string AV320Renretia_ordenes_reparacionwwds_55_or_codigodealer3 ,
                                             int AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3 ,
                                             string AV322Renretia_ordenes_reparacionwwds_57_or_codigomarca3 ,
                                             string AV323Renretia_ordenes_reparacionwwds_58_or_codigomodelo3 ,
                                             string AV324Renretia_ordenes_reparacionwwds_59_or_codigoversion3 ,
                                             int AV325Renretia_ordenes_reparacionwwds_60_or_norden3 ,
                                             int AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3 ,
                                             string AV327Renretia_ordenes_reparacionwwds_62_or_vin3 ,
                                             string AV328Renretia_ordenes_reparacionwwds_63_or_tipoot3 ,
                                             string AV329Renretia_ordenes_reparacionwwds_64_or_tipodocumento3 ,
                                             string AV330Renretia_ordenes_reparacionwwds_65_or_rutcliente3 ,
                                             string AV331Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3 ,
                                             short AV332Renretia_ordenes_reparacionwwds_67_or_homologado3 ,
                                             DateTime AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3 ,
                                             DateTime AV334Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3 ,
                                             DateTime AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3 ,
                                             DateTime AV336Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3 ,
                                             DateTime AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3 ,
                                             DateTime AV338Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3 ,
                                             string AV339Renretia_ordenes_reparacionwwds_74_or_cargahora3 ,
                                             string AV341Renretia_ordenes_reparacionwwds_76_tftbcountry_sel ,
                                             string AV340Renretia_ordenes_reparacionwwds_75_tftbcountry ,
                                             string AV343Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel ,
                                             string AV342Renretia_ordenes_reparacionwwds_77_tfccsgrupoid ,
                                             string AV345Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel ,
                                             string AV344Renretia_ordenes_reparacionwwds_79_tfor_codigodealer ,
                                             int AV346Renretia_ordenes_reparacionwwds_81_tfor_codigotaller ,
                                             int AV347Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to ,
                                             string AV349Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel ,
                                             string AV348Renretia_ordenes_reparacionwwds_83_tfor_codigomarca ,
                                             string AV351Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel ,
                                             string AV350Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo ,
                                             string AV353Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel ,
                                             string AV352Renretia_ordenes_reparacionwwds_87_tfor_codigoversion ,
                                             int AV354Renretia_ordenes_reparacionwwds_89_tfor_norden ,
                                             int AV355Renretia_ordenes_reparacionwwds_90_tfor_norden_to ,
                                             int AV356Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa ,
                                             int AV357Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to ,
                                             string AV359Renretia_ordenes_reparacionwwds_94_tfor_vin_sel ,
                                             string AV358Renretia_ordenes_reparacionwwds_93_tfor_vin ,
                                             string AV361Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel ,
                                             string AV360Renretia_ordenes_reparacionwwds_95_tfor_tipoot ,
                                             string AV363Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel ,
                                             string AV362Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento ,
                                             string AV365Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel ,
                                             string AV364Renretia_ordenes_reparacionwwds_99_tfor_rutcliente ,
                                             string AV367Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel ,
                                             string AV366Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp ,
                                             short AV368Renretia_ordenes_reparacionwwds_103_tfor_homologado ,
                                             short AV369Renretia_ordenes_reparacionwwds_104_tfor_homologado_to ,
                                             DateTime AV370Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso ,
                                             DateTime AV371Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to ,
                                             DateTime AV372Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa ,
                                             DateTime AV373Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to ,
                                             DateTime AV374Renretia_ordenes_reparacionwwds_109_tfor_cargafecha ,
                                             DateTime AV375Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to ,
                                             string AV377Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel ,
                                             string AV376Renretia_ordenes_reparacionwwds_111_tfor_cargahora ,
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
                                             string A1188OR_CargaHora ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // Collects the conditions one at a time. The final concatenation puts no WHERE keyword of
         // its own between the FROM text and this builder, so the text that introduces and joins
         // the conditions must come from what AddWhere writes here. When no condition is added the
         // builder stays empty, and only the paging limits the rows returned.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Receives the full command only at the end, after the select, from, where and order
         // parts are all settled.
         string scmdbuf;
         // One flag per candidate condition. The 191 conditions below use indices 0 to 190. The
         // last three entries are never written in this method, so they keep the 0 that a new
         // short array starts with.
         short[] GXv_int116 = new short[194];
         // Return holder: slot 0 gets the finished command text and slot 1 the flag array, in that
         // order.
         Object[] GXv_Object117 = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         // The column list of the result. Changing the order of the names changes the position at
         // which each column appears in every returned row. The square brackets are SQL Server
         // quoted identifiers, which keep mixed-case names exact.
         sSelectString = " [OR_MontoTotal_MOM], [OR_Kilometraje], [OR_Patente], [OR_NombreColor], [OR_Version], [OR_NombreModelo], [OR_NombreMarca], [OR_NombreTaller], [OR_TotalHorasVendidas], [OR_MontoTotalDescuentos], [OR_MontoTotalExternos], [OR_ValorLubricante], [OR_CantidadLubricante], [OR_CodigoLubricante], [OR_MontoTotal_Lubricante], [OR_MontoRepServ], [OR_MontoTotal_MODyP], [OR_ValorUnitPos], [OR_CantidadPos], [OR_Descripcion], [OR_EmailCliente], [OR_TelefonoMovilCliente], [OR_TelefonoFijoCliente], [OR_Pais], [OR_Provincia], [OR_Ciudad], [OR_Localidad], [OR_Comuna], [OR_CodigoPostal], [OR_DireccionCompleta], [OR_NombreEmpresa], [OR_SegundoApellido], [OR_PrimerApellido], [OR_NombreCliente], [OR_NombreTecnico], [OR_NombreAsesor], [OR_TotalInsumosPanol], [OR_ValorUnitarioRepuestos], [OR_CantidadRepuestosUtilizados], [OR_RepuestosUtilizados], [OR_CargaHora], [OR_CargaFecha], [OR_FechaDocumentoVenta], [OR_FechaIngreso], [OR_Homologado], [OR_AutorizacionTDP], [OR_RutCliente], [OR_TipoDocumento], [OR_TipoOT], [OR_VIN], [OR_NDocumentoVenta], [OR_NOrden], [OR_CodigoPos], [OR_CodigoVersion], [OR_CodigoModelo], [OR_CodigoMarca], [OR_CodigoTaller], [OR_CodigoDealer], [VELRANEXGrupoID], [tbCountry]";
         // A single table with no joins, so every filter and sort column below must be a column of
         // this table.
         sFromString = " FROM [RENRETIA_ORDENES_REPARACION]";
         // Starts empty and gets exactly one ORDER BY clause from the chain at the end, because
         // every branch of that chain appends one, including the final else.
         sOrderString = "";
         // Slot 1 has no enabled flag, unlike slots 2 and 3, so its selector alone decides whether
         // its conditions apply. For a text column, operator 0 gives a plain LIKE on the
         // parameter, and operator 1 puts '%' before it so that anything may precede the pattern.
         // A value that is empty or only spaces after RTrim adds nothing. Example: selector
         // "TBCOUNTRY", operator 0 and a non-blank value add this condition, and index 0 stays 0.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_3_tbcountry1))) ) )
         {
            // The parameter is named with an lV prefix rather than after the AV268 argument. This
            // method only tests the argument and never places its value anywhere, so the value
            // bound under the lV name is supplied by whatever binds the command.
            AddWhere(sWhereString, "([tbCountry] like @lV268Renretia_ordenes_reparacionwwds_3_tbcountry1)");
         }
         else
         {
            // Index 0 becomes 1 whenever this condition was not added, whether because the
            // selector differs, the operator is not 0, or the value is blank. It stays 0 only when
            // the tbCountry LIKE text above went into the builder.
            GXv_int116[0] = 1;
         }
         // Uses the same selector and value test as the block above but requires operator 1.
         // Because a single operator value is compared, at most one of these two tbCountry
         // conditions is added for slot 1. When neither is added, indices 0 and 1 are both 1.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_3_tbcountry1))) ) )
         {
            // '%' + @param is SQL Server string concatenation, so the wildcard is joined in the
            // database to whatever value is bound. Any % or _ inside that bound value still acts
            // as a LIKE wildcard.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV268Renretia_ordenes_reparacionwwds_3_tbcountry1)");
         }
         else
         {
            // Index 1 stays 0 only for the operator-1 form. Example: operator 1 with a non-blank
            // value gives index 0 = 1 and index 1 = 0.
            GXv_int116[1] = 1;
         }
         // The selector "CCSGRUPOID" filters the [VELRANEXGrupoID] column, so here the selector
         // text and the column name differ. Code that maps selectors to columns must follow this
         // pairing rather than the names.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_4_ccsgrupoid1))) ) )
         {
            // The LIKE form for operator 0; its flag is index 2.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV269Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
         }
         else
         {
            // Index 2 is set to 1 for any selector other than CCSGRUPOID, so with selector
            // "TBCOUNTRY" chosen, indices 2 and 3 are both 1.
            GXv_int116[2] = 1;
         }
         // Operator 1 form for the same column, flag index 3, with the same blank-value rule after
         // RTrim.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_4_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV269Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int116[3] = 1;
         }
         // OR_CodigoDealer follows the text pattern, using indices 4 and 5. A value of "   "
         // counts as blank after RTrim and adds neither condition.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_5_or_codigodealer1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV270Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
         }
         else
         {
            // Index 4 is set when the dealer LIKE for operator 0 is not in the builder.
            GXv_int116[4] = 1;
         }
         // Leading-wildcard variant for the dealer code, flag index 5.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_5_or_codigodealer1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV270Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
         }
         else
         {
            GXv_int116[5] = 1;
         }
         // Numeric selectors use a three-way operator: 0 gives less-than, 1 gives equality and 2
         // gives greater-than. A value of 0 counts as not set, so no condition in this slot can
         // compare OR_CodigoTaller with 0 itself. Operator 3 or higher adds nothing for numeric
         // columns. Example: operator 0 with value 15 adds the less-than test, so index 6 stays 0
         // while indices 7 and 8 become 1.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1) )
         {
            // Numeric and date conditions use parameters named after the AV argument tested in the
            // if, unlike the lV names used by the LIKE conditions.
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            // Index 6 becomes 1 for any operator other than 0, or when the value is 0.
            GXv_int116[6] = 1;
         }
         // Equality form, flag index 7. Example: operator 1 with value 15 gives indices 6 and 8 =
         // 1 and index 7 = 0.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1) )
         {
            // The equality compares the whole integer. Note that operator 1 means "ends with" for
            // text columns but "equals" for numeric ones.
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int116[7] = 1;
         }
         // Greater-than form, flag index 8. Operators 0, 1 and 2 are exclusive, so at most one of
         // indices 6 to 8 can be 0.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1) )
         {
            // A strict comparison: value 15 keeps rows from 16 upward and excludes 15 itself.
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int116[8] = 1;
         }
         // OR_CodigoMarca uses the text pattern, indices 9 and 10.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Renretia_ordenes_reparacionwwds_7_or_codigomarca1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV272Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
         }
         else
         {
            GXv_int116[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Renretia_ordenes_reparacionwwds_7_or_codigomarca1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV272Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
         }
         else
         {
            GXv_int116[10] = 1;
         }
         // OR_CodigoModelo uses the text pattern, indices 11 and 12.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Renretia_ordenes_reparacionwwds_8_or_codigomodelo1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV273Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
         }
         else
         {
            GXv_int116[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Renretia_ordenes_reparacionwwds_8_or_codigomodelo1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV273Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
         }
         else
         {
            GXv_int116[12] = 1;
         }
         // OR_CodigoVersion uses the text pattern, indices 13 and 14, and closes the text-code
         // group of slot 1.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Renretia_ordenes_reparacionwwds_9_or_codigoversion1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV274Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
         }
         else
         {
            GXv_int116[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Renretia_ordenes_reparacionwwds_9_or_codigoversion1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV274Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
         }
         else
         {
            GXv_int116[14] = 1;
         }
         // OR_NOrden follows the numeric pattern, indices 15 to 17. Example: operator 2 with value
         // 500 skips this block and the next, setting indices 15 and 16 to 1, and the block after
         // adds the greater-than condition, leaving index 17 at 0.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV275Renretia_ordenes_reparacionwwds_10_or_norden1) )
         {
            AddWhere(sWhereString, "([OR_NOrden] < @AV275Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int116[15] = 1;
         }
         // Equality on OR_NOrden, flag index 16. Value 0 adds nothing, so a search for order 0 is
         // not possible through this slot.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV275Renretia_ordenes_reparacionwwds_10_or_norden1) )
         {
            AddWhere(sWhereString, "([OR_NOrden] = @AV275Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int116[16] = 1;
         }
         // Greater-than on OR_NOrden, flag index 17.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV275Renretia_ordenes_reparacionwwds_10_or_norden1) )
         {
            AddWhere(sWhereString, "([OR_NOrden] > @AV275Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int116[17] = 1;
         }
         // OR_NDocumentoVenta follows the same numeric pattern with indices 18 to 20. A negative
         // value is still non-zero and is applied as given.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int116[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int116[19] = 1;
         }
         // Greater-than on OR_NDocumentoVenta, flag index 20.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int116[20] = 1;
         }
         // OR_VIN uses the text pattern, indices 21 and 22. The RTrim test removes trailing spaces
         // only, so a value with leading spaces counts as filled.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Renretia_ordenes_reparacionwwds_12_or_vin1))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV277Renretia_ordenes_reparacionwwds_12_or_vin1)");
         }
         else
         {
            GXv_int116[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Renretia_ordenes_reparacionwwds_12_or_vin1))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV277Renretia_ordenes_reparacionwwds_12_or_vin1)");
         }
         else
         {
            GXv_int116[22] = 1;
         }
         // OR_TipoOT uses the text pattern, indices 23 and 24.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_13_or_tipoot1))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV278Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
         }
         else
         {
            GXv_int116[23] = 1;
         }
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_13_or_tipoot1))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV278Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
         }
         else
         {
            GXv_int116[24] = 1;
         }
         // OR_TipoDocumento uses the text pattern, indices 25 and 26.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV279Renretia_ordenes_reparacionwwds_14_or_tipodocumento1))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV279Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
         }
         else
         {
            GXv_int116[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV279Renretia_ordenes_reparacionwwds_14_or_tipodocumento1))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV279Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
         }
         else
         {
            GXv_int116[26] = 1;
         }
         // OR_RutCliente uses the text pattern, indices 27 and 28.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Renretia_ordenes_reparacionwwds_15_or_rutcliente1))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV280Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
         }
         else
         {
            GXv_int116[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Renretia_ordenes_reparacionwwds_15_or_rutcliente1))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV280Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
         }
         else
         {
            GXv_int116[28] = 1;
         }
         // OR_AutorizacionTDP uses the text pattern, indices 29 and 30.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV281Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
         }
         else
         {
            GXv_int116[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV281Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
         }
         else
         {
            GXv_int116[30] = 1;
         }
         // OR_Homologado is a short handled with the numeric operators, indices 31 to 33. Because
         // 0 means not set, operator 1 with value 0 adds no condition. Operator 0 with value 1
         // adds a less-than-1 test, which does cover rows holding 0 and any negative values.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV282Renretia_ordenes_reparacionwwds_17_or_homologado1) )
         {
            AddWhere(sWhereString, "([OR_Homologado] < @AV282Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int116[31] = 1;
         }
         // Equality on OR_Homologado, flag index 32.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV282Renretia_ordenes_reparacionwwds_17_or_homologado1) )
         {
            AddWhere(sWhereString, "([OR_Homologado] = @AV282Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int116[32] = 1;
         }
         // Greater-than on OR_Homologado, flag index 33.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV282Renretia_ordenes_reparacionwwds_17_or_homologado1) )
         {
            AddWhere(sWhereString, "([OR_Homologado] > @AV282Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int116[33] = 1;
         }
         // Date selectors take four operators: 0 is less-than, 1 is equals, 2 is greater-than, and
         // 3 is a range whose two ends are tested in separate blocks. DateTime.MinValue marks a
         // date as not set. Indices 34 to 38 belong to OR_FechaIngreso.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int116[34] = 1;
         }
         // Equality on the date value, flag index 35. The whole DateTime argument is compared with
         // the column.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int116[35] = 1;
         }
         // Strict greater-than, flag index 36. The argument's own value is excluded, unlike the
         // range form of operator 3.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int116[36] = 1;
         }
         // The lower end of the operator-3 range uses the from argument AV283, and the next block
         // uses the separate to argument AV284. Each end is checked on its own. Example: from set
         // and to equal to MinValue gives index 37 = 0 and index 38 = 1, leaving an open-ended
         // lower bound.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) )
         {
            // The range is inclusive here, unlike operator 2.
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int116[37] = 1;
         }
         // The upper end of the range. Its test reads AV284 instead of AV283, so a range with only
         // the to value set becomes a single less-than-or-equal condition with index 37 = 1.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV284Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV284Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1)");
         }
         else
         {
            // When both range ends are set, both conditions are added and indices 37 and 38 are
            // both 0. A from later than the to still adds both, and then no row meets both.
            GXv_int116[38] = 1;
         }
         // OR_FechaDocumentoVenta repeats the date pattern with indices 39 to 43, range ends from
         // AV285 and AV286.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int116[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int116[40] = 1;
         }
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int116[41] = 1;
         }
         // The lower range end for the document date, flag index 42.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int116[42] = 1;
         }
         // The upper range end for the document date, read from AV286, flag index 43.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV286Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV286Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1)");
         }
         else
         {
            GXv_int116[43] = 1;
         }
         // OR_CargaFecha repeats the date pattern with indices 44 to 48, range ends from AV287 and
         // AV288.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int116[44] = 1;
         }
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int116[45] = 1;
         }
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int116[46] = 1;
         }
         // The lower range end for OR_CargaFecha, flag index 47.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int116[47] = 1;
         }
         // The upper range end for OR_CargaFecha, flag index 48.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV288Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV288Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1)");
         }
         else
         {
            GXv_int116[48] = 1;
         }
         // OR_CargaHora is text, so it gets the two LIKE forms, indices 49 and 50, rather than the
         // date operators. Operators 2 and 3 add nothing here.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV289Renretia_ordenes_reparacionwwds_24_or_cargahora1))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV289Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
         }
         else
         {
            GXv_int116[49] = 1;
         }
         // The last slot-1 candidate. After it, exactly 51 flags, 0 to 50, have been decided for
         // slot 1.
         if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV289Renretia_ordenes_reparacionwwds_24_or_cargahora1))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV289Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
         }
         else
         {
            GXv_int116[50] = 1;
         }
         // Slot 2 repeats slot 1's 51 candidates on its own arguments. Each index is the slot-1
         // index plus 51, giving 51 to 101. Every test also requires dynamicfiltersenabled2, so
         // when that flag is false all 51 indices are 1 whatever the selector holds. Slots are
         // independent: slot 1 asking OR_NOrden > 100 and slot 2 asking OR_NOrden < 200 add two
         // conditions on that column.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_28_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV293Renretia_ordenes_reparacionwwds_28_tbcountry2)");
         }
         else
         {
            // Index 51 pairs with index 0 of slot 1.
            GXv_int116[51] = 1;
         }
         // Leading-wildcard tbCountry for slot 2, flag index 52.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_28_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV293Renretia_ordenes_reparacionwwds_28_tbcountry2)");
         }
         else
         {
            GXv_int116[52] = 1;
         }
         // Selector "CCSGRUPOID" again maps to [VELRANEXGrupoID], flags 53 and 54.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_29_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV294Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
         }
         else
         {
            GXv_int116[53] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_29_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV294Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
         }
         else
         {
            GXv_int116[54] = 1;
         }
         // OR_CodigoDealer for slot 2, flags 55 and 56.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_30_or_codigodealer2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV295Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
         }
         else
         {
            GXv_int116[55] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_30_or_codigodealer2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV295Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
         }
         else
         {
            GXv_int116[56] = 1;
         }
         // Numeric operators 0, 1 and 2 on OR_CodigoTaller for slot 2, flags 57 to 59. A value of
         // 0 disables them, as in slot 1.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (0==AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int116[57] = 1;
         }
         // Equality on OR_CodigoTaller for slot 2, flag index 58.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (0==AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int116[58] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (0==AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int116[59] = 1;
         }
         // The slot-2 text codes run here: OR_CodigoMarca at 60 and 61, OR_CodigoModelo at 62 and
         // 63, OR_CodigoVersion at 64 and 65.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV297Renretia_ordenes_reparacionwwds_32_or_codigomarca2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV297Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
         }
         else
         {
            GXv_int116[60] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV297Renretia_ordenes_reparacionwwds_32_or_codigomarca2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV297Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
         }
         else
         {
            GXv_int116[61] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Renretia_ordenes_reparacionwwds_33_or_codigomodelo2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV298Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
         }
         else
         {
            GXv_int116[62] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Renretia_ordenes_reparacionwwds_33_or_codigomodelo2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV298Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
         }
         else
         {
            GXv_int116[63] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Renretia_ordenes_reparacionwwds_34_or_codigoversion2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV299Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
         }
         else
         {
            GXv_int116[64] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Renretia_ordenes_reparacionwwds_34_or_codigoversion2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV299Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
         }
         else
         {
            GXv_int116[65] = 1;
         }
         // OR_NOrden for slot 2, flags 66 to 68. Example: slot 2 enabled with operator 1 and value
         // 42 adds the equality, leaving index 67 at 0.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (0==AV300Renretia_ordenes_reparacionwwds_35_or_norden2) )
         {
            AddWhere(sWhereString, "([OR_NOrden] < @AV300Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int116[66] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (0==AV300Renretia_ordenes_reparacionwwds_35_or_norden2) )
         {
            AddWhere(sWhereString, "([OR_NOrden] = @AV300Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int116[67] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (0==AV300Renretia_ordenes_reparacionwwds_35_or_norden2) )
         {
            AddWhere(sWhereString, "([OR_NOrden] > @AV300Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int116[68] = 1;
         }
         // OR_NDocumentoVenta for slot 2, flags 69 to 71.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (0==AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int116[69] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (0==AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int116[70] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (0==AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int116[71] = 1;
         }
         // The text fields OR_VIN, OR_TipoOT, OR_TipoDocumento, OR_RutCliente and
         // OR_AutorizacionTDP follow for slot 2, using flags 72 to 81 in pairs.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Renretia_ordenes_reparacionwwds_37_or_vin2))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV302Renretia_ordenes_reparacionwwds_37_or_vin2)");
         }
         else
         {
            GXv_int116[72] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Renretia_ordenes_reparacionwwds_37_or_vin2))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV302Renretia_ordenes_reparacionwwds_37_or_vin2)");
         }
         else
         {
            GXv_int116[73] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_38_or_tipoot2))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV303Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
         }
         else
         {
            GXv_int116[74] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_38_or_tipoot2))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV303Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
         }
         else
         {
            GXv_int116[75] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV304Renretia_ordenes_reparacionwwds_39_or_tipodocumento2))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV304Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
         }
         else
         {
            GXv_int116[76] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV304Renretia_ordenes_reparacionwwds_39_or_tipodocumento2))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV304Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
         }
         else
         {
            GXv_int116[77] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_40_or_rutcliente2))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV305Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
         }
         else
         {
            GXv_int116[78] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_40_or_rutcliente2))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV305Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
         }
         else
         {
            GXv_int116[79] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV306Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
         }
         else
         {
            GXv_int116[80] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV306Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
         }
         else
         {
            GXv_int116[81] = 1;
         }
         // OR_Homologado for slot 2, flags 82 to 84, with the same rule that 0 means not set.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (0==AV307Renretia_ordenes_reparacionwwds_42_or_homologado2) )
         {
            AddWhere(sWhereString, "([OR_Homologado] < @AV307Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int116[82] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (0==AV307Renretia_ordenes_reparacionwwds_42_or_homologado2) )
         {
            AddWhere(sWhereString, "([OR_Homologado] = @AV307Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int116[83] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (0==AV307Renretia_ordenes_reparacionwwds_42_or_homologado2) )
         {
            AddWhere(sWhereString, "([OR_Homologado] > @AV307Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int116[84] = 1;
         }
         // OR_FechaIngreso for slot 2, flags 85 to 89. The operator-3 ends read AV308 and AV309.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int116[85] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int116[86] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int116[87] = 1;
         }
         // Lower range end for slot 2, index 88. It is decided independently of the upper end at
         // index 89.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int116[88] = 1;
         }
         // Upper range end for slot 2, read from AV309.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV309Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV309Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2)");
         }
         else
         {
            GXv_int116[89] = 1;
         }
         // OR_FechaDocumentoVenta for slot 2, flags 90 to 94, range ends from AV310 and AV311.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int116[90] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int116[91] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int116[92] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int116[93] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV311Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV311Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2)");
         }
         else
         {
            GXv_int116[94] = 1;
         }
         // OR_CargaFecha for slot 2, flags 95 to 99, range ends from AV312 and AV313.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int116[95] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int116[96] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int116[97] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int116[98] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV313Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV313Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2)");
         }
         else
         {
            GXv_int116[99] = 1;
         }
         // OR_CargaHora LIKE forms for slot 2, flags 100 and 101, the last of slot 2.
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Renretia_ordenes_reparacionwwds_49_or_cargahora2))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV314Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
         }
         else
         {
            GXv_int116[100] = 1;
         }
         if ( ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Renretia_ordenes_reparacionwwds_49_or_cargahora2))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV314Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
         }
         else
         {
            GXv_int116[101] = 1;
         }
         // Slot 3 uses indices 102 to 152, each the slot-1 index plus 102, and is gated by
         // dynamicfiltersenabled3. These tests do not read slot 2's flag, so slot 3 conditions
         // apply even when dynamicfiltersenabled2 is false.
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Renretia_ordenes_reparacionwwds_53_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV318Renretia_ordenes_reparacionwwds_53_tbcountry3)");
         }
         else
         {
            // Index 102 pairs with index 0 of slot 1 and index 51 of slot 2.
            GXv_int116[102] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Renretia_ordenes_reparacionwwds_53_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV318Renretia_ordenes_reparacionwwds_53_tbcountry3)");
         }
         else
         {
            GXv_int116[103] = 1;
         }
         // "CCSGRUPOID" maps to [VELRANEXGrupoID] in slot 3 as well, flags 104 and 105.
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV319Renretia_ordenes_reparacionwwds_54_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV319Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
         }
         else
         {
            GXv_int116[104] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV319Renretia_ordenes_reparacionwwds_54_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV319Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
         }
         else
         {
            GXv_int116[105] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV320Renretia_ordenes_reparacionwwds_55_or_codigodealer3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV320Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
         }
         else
         {
            GXv_int116[106] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV320Renretia_ordenes_reparacionwwds_55_or_codigodealer3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV320Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
         }
         else
         {
            GXv_int116[107] = 1;
         }
         // Numeric OR_CodigoTaller for slot 3, flags 108 to 110.
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (0==AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int116[108] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (0==AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int116[109] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (0==AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int116[110] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Renretia_ordenes_reparacionwwds_57_or_codigomarca3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV322Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
         }
         else
         {
            GXv_int116[111] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Renretia_ordenes_reparacionwwds_57_or_codigomarca3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV322Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
         }
         else
         {
            GXv_int116[112] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_58_or_codigomodelo3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV323Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
         }
         else
         {
            GXv_int116[113] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_58_or_codigomodelo3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV323Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
         }
         else
         {
            GXv_int116[114] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV324Renretia_ordenes_reparacionwwds_59_or_codigoversion3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV324Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
         }
         else
         {
            GXv_int116[115] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV324Renretia_ordenes_reparacionwwds_59_or_codigoversion3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV324Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
         }
         else
         {
            GXv_int116[116] = 1;
         }
         // OR_NOrden for slot 3, flags 117 to 119. A value of 0 adds nothing for any operator.
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (0==AV325Renretia_ordenes_reparacionwwds_60_or_norden3) )
         {
            AddWhere(sWhereString, "([OR_NOrden] < @AV325Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int116[117] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (0==AV325Renretia_ordenes_reparacionwwds_60_or_norden3) )
         {
            AddWhere(sWhereString, "([OR_NOrden] = @AV325Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int116[118] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (0==AV325Renretia_ordenes_reparacionwwds_60_or_norden3) )
         {
            AddWhere(sWhereString, "([OR_NOrden] > @AV325Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int116[119] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (0==AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int116[120] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (0==AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int116[121] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (0==AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int116[122] = 1;
         }
         // The slot-3 text fields run from OR_VIN at 123 through OR_AutorizacionTDP at 132.
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_62_or_vin3))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV327Renretia_ordenes_reparacionwwds_62_or_vin3)");
         }
         else
         {
            GXv_int116[123] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_62_or_vin3))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV327Renretia_ordenes_reparacionwwds_62_or_vin3)");
         }
         else
         {
            GXv_int116[124] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV328Renretia_ordenes_reparacionwwds_63_or_tipoot3))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV328Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
         }
         else
         {
            GXv_int116[125] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV328Renretia_ordenes_reparacionwwds_63_or_tipoot3))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV328Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
         }
         else
         {
            GXv_int116[126] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_64_or_tipodocumento3))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV329Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
         }
         else
         {
            GXv_int116[127] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_64_or_tipodocumento3))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV329Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
         }
         else
         {
            GXv_int116[128] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV330Renretia_ordenes_reparacionwwds_65_or_rutcliente3))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV330Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
         }
         else
         {
            GXv_int116[129] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV330Renretia_ordenes_reparacionwwds_65_or_rutcliente3))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV330Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
         }
         else
         {
            GXv_int116[130] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV331Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
         }
         else
         {
            GXv_int116[131] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV331Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
         }
         else
         {
            GXv_int116[132] = 1;
         }
         // OR_Homologado for slot 3, flags 133 to 135.
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (0==AV332Renretia_ordenes_reparacionwwds_67_or_homologado3) )
         {
            AddWhere(sWhereString, "([OR_Homologado] < @AV332Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int116[133] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (0==AV332Renretia_ordenes_reparacionwwds_67_or_homologado3) )
         {
            AddWhere(sWhereString, "([OR_Homologado] = @AV332Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int116[134] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (0==AV332Renretia_ordenes_reparacionwwds_67_or_homologado3) )
         {
            AddWhere(sWhereString, "([OR_Homologado] > @AV332Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int116[135] = 1;
         }
         // OR_FechaIngreso for slot 3, flags 136 to 140. The operator-3 range reads AV333 and
         // AV334.
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int116[136] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int116[137] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int116[138] = 1;
         }
         // Lower range end for slot 3, flag index 139.
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int116[139] = 1;
         }
         // Upper range end for slot 3, from AV334, flag index 140.
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV334Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV334Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3)");
         }
         else
         {
            GXv_int116[140] = 1;
         }
         // OR_FechaDocumentoVenta for slot 3, flags 141 to 145.
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int116[141] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int116[142] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int116[143] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int116[144] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV336Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV336Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3)");
         }
         else
         {
            GXv_int116[145] = 1;
         }
         // OR_CargaFecha for slot 3, flags 146 to 150.
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int116[146] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int116[147] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int116[148] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int116[149] = 1;
         }
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV338Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV338Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3)");
         }
         else
         {
            GXv_int116[150] = 1;
         }
         // OR_CargaHora LIKE for slot 3, flag index 151.
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV339Renretia_ordenes_reparacionwwds_74_or_cargahora3))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV339Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
         }
         else
         {
            GXv_int116[151] = 1;
         }
         // The final slot-3 candidate, index 152. Column filters start at 153.
         if ( ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV339Renretia_ordenes_reparacionwwds_74_or_cargahora3))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV339Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
         }
         else
         {
            GXv_int116[152] = 1;
         }
         // The column filters come in text pairs where the _sel value takes precedence. When _sel
         // is non-blank, the equality in the next block is added and this LIKE is skipped even if
         // the free-text value is filled too. Example: _sel "X1" with text "X" adds only the
         // equality, giving index 153 = 1 and index 154 = 0.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_76_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV340Renretia_ordenes_reparacionwwds_75_tftbcountry))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV340Renretia_ordenes_reparacionwwds_75_tftbcountry)");
         }
         else
         {
            // Index 153 is 1 either when _sel is set or when the free text is blank.
            GXv_int116[153] = 1;
         }
         // An exact comparison with no pattern, decided by _sel alone.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_76_tftbcountry_sel))) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV341Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)");
         }
         else
         {
            // With both _sel and free text blank, indices 153 and 154 are both 1 and tbCountry is
            // not filtered here.
            GXv_int116[154] = 1;
         }
         // The [VELRANEXGrupoID] pair, indices 155 and 156, with the same precedence of _sel.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV343Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV342Renretia_ordenes_reparacionwwds_77_tfccsgrupoid))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV342Renretia_ordenes_reparacionwwds_77_tfccsgrupoid)");
         }
         else
         {
            GXv_int116[155] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV343Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV343Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int116[156] = 1;
         }
         // The OR_CodigoDealer pair, indices 157 and 158.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV345Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV344Renretia_ordenes_reparacionwwds_79_tfor_codigodealer))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV344Renretia_ordenes_reparacionwwds_79_tfor_codigodealer)");
         }
         else
         {
            GXv_int116[157] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV345Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel))) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] = @AV345Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)");
         }
         else
         {
            GXv_int116[158] = 1;
         }
         // Numeric column ranges have two independent bounds, and 0 disables each. Example: from
         // 10 with to 0 adds only the greater-than-or-equal test, index 159 = 0 and index 160 = 1.
         // Both bounds are inclusive, and a from above the to leaves no row.
         if ( ! (0==AV346Renretia_ordenes_reparacionwwds_81_tfor_codigotaller) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] >= @AV346Renretia_ordenes_reparacionwwds_81_tfor_codigotaller)");
         }
         else
         {
            GXv_int116[159] = 1;
         }
         // Upper bound for OR_CodigoTaller. Because 0 disables it, a range ending at 0 cannot be
         // expressed.
         if ( ! (0==AV347Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] <= @AV347Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to)");
         }
         else
         {
            GXv_int116[160] = 1;
         }
         // The OR_CodigoMarca pair, indices 161 and 162.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV349Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV348Renretia_ordenes_reparacionwwds_83_tfor_codigomarca))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV348Renretia_ordenes_reparacionwwds_83_tfor_codigomarca)");
         }
         else
         {
            GXv_int116[161] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV349Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel))) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] = @AV349Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)");
         }
         else
         {
            GXv_int116[162] = 1;
         }
         // The OR_CodigoModelo pair, indices 163 and 164.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV351Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV350Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV350Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo)");
         }
         else
         {
            GXv_int116[163] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV351Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel))) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] = @AV351Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)");
         }
         else
         {
            GXv_int116[164] = 1;
         }
         // The OR_CodigoVersion pair, indices 165 and 166.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV353Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV352Renretia_ordenes_reparacionwwds_87_tfor_codigoversion))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV352Renretia_ordenes_reparacionwwds_87_tfor_codigoversion)");
         }
         else
         {
            GXv_int116[165] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV353Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel))) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] = @AV353Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)");
         }
         else
         {
            GXv_int116[166] = 1;
         }
         // Lower bound of the OR_NOrden range, index 167. Example: from 100 to 200 adds both
         // bounds and keeps orders 100 through 200.
         if ( ! (0==AV354Renretia_ordenes_reparacionwwds_89_tfor_norden) )
         {
            AddWhere(sWhereString, "([OR_NOrden] >= @AV354Renretia_ordenes_reparacionwwds_89_tfor_norden)");
         }
         else
         {
            GXv_int116[167] = 1;
         }
         // Upper bound of the OR_NOrden range, index 168.
         if ( ! (0==AV355Renretia_ordenes_reparacionwwds_90_tfor_norden_to) )
         {
            AddWhere(sWhereString, "([OR_NOrden] <= @AV355Renretia_ordenes_reparacionwwds_90_tfor_norden_to)");
         }
         else
         {
            GXv_int116[168] = 1;
         }
         // Lower bound of the OR_NDocumentoVenta range, index 169.
         if ( ! (0==AV356Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] >= @AV356Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa)");
         }
         else
         {
            GXv_int116[169] = 1;
         }
         // Upper bound of the OR_NDocumentoVenta range, index 170.
         if ( ! (0==AV357Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] <= @AV357Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to)");
         }
         else
         {
            GXv_int116[170] = 1;
         }
         // The OR_VIN pair, indices 171 and 172.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV359Renretia_ordenes_reparacionwwds_94_tfor_vin_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV358Renretia_ordenes_reparacionwwds_93_tfor_vin))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV358Renretia_ordenes_reparacionwwds_93_tfor_vin)");
         }
         else
         {
            GXv_int116[171] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV359Renretia_ordenes_reparacionwwds_94_tfor_vin_sel))) )
         {
            AddWhere(sWhereString, "([OR_VIN] = @AV359Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)");
         }
         else
         {
            GXv_int116[172] = 1;
         }
         // The OR_TipoOT pair, indices 173 and 174.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV361Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV360Renretia_ordenes_reparacionwwds_95_tfor_tipoot))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV360Renretia_ordenes_reparacionwwds_95_tfor_tipoot)");
         }
         else
         {
            GXv_int116[173] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV361Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel))) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] = @AV361Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)");
         }
         else
         {
            GXv_int116[174] = 1;
         }
         // The OR_TipoDocumento pair, indices 175 and 176.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV363Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV362Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV362Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento)");
         }
         else
         {
            GXv_int116[175] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV363Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel))) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] = @AV363Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)");
         }
         else
         {
            GXv_int116[176] = 1;
         }
         // The OR_RutCliente pair, indices 177 and 178.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV365Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV364Renretia_ordenes_reparacionwwds_99_tfor_rutcliente))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV364Renretia_ordenes_reparacionwwds_99_tfor_rutcliente)");
         }
         else
         {
            GXv_int116[177] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV365Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel))) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] = @AV365Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)");
         }
         else
         {
            GXv_int116[178] = 1;
         }
         // The OR_AutorizacionTDP pair, indices 179 and 180.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV367Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV366Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV366Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp)");
         }
         else
         {
            GXv_int116[179] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV367Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel))) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] = @AV367Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)");
         }
         else
         {
            GXv_int116[180] = 1;
         }
         // Lower bound of the OR_Homologado range, index 181. Since 0 disables it, a range from 0
         // to 1 leaves the lower end open and adds only the upper bound.
         if ( ! (0==AV368Renretia_ordenes_reparacionwwds_103_tfor_homologado) )
         {
            AddWhere(sWhereString, "([OR_Homologado] >= @AV368Renretia_ordenes_reparacionwwds_103_tfor_homologado)");
         }
         else
         {
            GXv_int116[181] = 1;
         }
         // Upper bound of the OR_Homologado range, index 182.
         if ( ! (0==AV369Renretia_ordenes_reparacionwwds_104_tfor_homologado_to) )
         {
            AddWhere(sWhereString, "([OR_Homologado] <= @AV369Renretia_ordenes_reparacionwwds_104_tfor_homologado_to)");
         }
         else
         {
            GXv_int116[182] = 1;
         }
         // Date ranges follow the same independent-bounds rule, with DateTime.MinValue disabling
         // an end. The OR_FechaIngreso bounds use indices 183 and 184.
         if ( ! (DateTime.MinValue==AV370Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV370Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso)");
         }
         else
         {
            GXv_int116[183] = 1;
         }
         // Upper OR_FechaIngreso bound. It is inclusive, so a stored value equal to the to
         // argument is kept.
         if ( ! (DateTime.MinValue==AV371Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV371Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to)");
         }
         else
         {
            GXv_int116[184] = 1;
         }
         // The OR_FechaDocumentoVenta bounds, indices 185 and 186.
         if ( ! (DateTime.MinValue==AV372Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV372Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa)");
         }
         else
         {
            GXv_int116[185] = 1;
         }
         // Upper OR_FechaDocumentoVenta bound, index 186.
         if ( ! (DateTime.MinValue==AV373Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV373Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to)");
         }
         else
         {
            GXv_int116[186] = 1;
         }
         // The OR_CargaFecha bounds, indices 187 and 188.
         if ( ! (DateTime.MinValue==AV374Renretia_ordenes_reparacionwwds_109_tfor_cargafecha) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV374Renretia_ordenes_reparacionwwds_109_tfor_cargafecha)");
         }
         else
         {
            GXv_int116[187] = 1;
         }
         // Upper OR_CargaFecha bound, index 188.
         if ( ! (DateTime.MinValue==AV375Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV375Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to)");
         }
         else
         {
            GXv_int116[188] = 1;
         }
         // The OR_CargaHora text pair, indices 189 and 190, the last flags written.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV377Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV376Renretia_ordenes_reparacionwwds_111_tfor_cargahora))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV376Renretia_ordenes_reparacionwwds_111_tfor_cargahora)");
         }
         else
         {
            GXv_int116[189] = 1;
         }
         // Exact OR_CargaHora match. After this block every index from 0 to 190 is decided.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV377Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel))) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] = @AV377Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)");
         }
         else
         {
            // Index 190 is the highest flag this method sets.
            GXv_int116[190] = 1;
         }
         // Only the first matching branch appends, so exactly one ORDER BY is produced. Codes 1 to
         // 20 each pick one column, ascending unless AV15OrderedDsc is true. Code 0 or any code
         // outside 1 to 20 falls to the final else, whatever the direction flag.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            // Code 1, ascending OR_CodigoTaller.
            sOrderString += " ORDER BY [OR_CodigoTaller]";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            // Code 1 with the descending flag set.
            sOrderString += " ORDER BY [OR_CodigoTaller] DESC";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            // Code 2 sorts by tbCountry. The code numbers are not in the order of the filter
            // blocks above.
            sOrderString += " ORDER BY [tbCountry]";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [tbCountry] DESC";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VELRANEXGrupoID]";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VELRANEXGrupoID] DESC";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OR_CodigoDealer]";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_CodigoDealer] DESC";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OR_CodigoMarca]";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_CodigoMarca] DESC";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OR_CodigoModelo]";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_CodigoModelo] DESC";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OR_CodigoVersion]";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_CodigoVersion] DESC";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            // Code 8 sorts by OR_CodigoPos, a selected column that has no filter among the
            // conditions above.
            sOrderString += " ORDER BY [OR_CodigoPos]";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_CodigoPos] DESC";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            // Code 9, OR_NOrden ascending.
            sOrderString += " ORDER BY [OR_NOrden]";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_NOrden] DESC";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OR_NDocumentoVenta]";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_NDocumentoVenta] DESC";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OR_VIN]";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_VIN] DESC";
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OR_TipoOT]";
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_TipoOT] DESC";
         }
         else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OR_TipoDocumento]";
         }
         else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_TipoDocumento] DESC";
         }
         else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OR_RutCliente]";
         }
         else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_RutCliente] DESC";
         }
         else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OR_AutorizacionTDP]";
         }
         else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_AutorizacionTDP] DESC";
         }
         else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OR_Homologado]";
         }
         else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_Homologado] DESC";
         }
         else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
         {
            // Codes 17 to 19 sort by the three date columns.
            sOrderString += " ORDER BY [OR_FechaIngreso]";
         }
         else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_FechaIngreso] DESC";
         }
         else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OR_FechaDocumentoVenta]";
         }
         else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_FechaDocumentoVenta] DESC";
         }
         else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OR_CargaFecha]";
         }
         else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_CargaFecha] DESC";
         }
         else if ( ( AV14OrderedBy == 20 ) && ! AV15OrderedDsc )
         {
            // Code 20, OR_CargaHora, the last explicit code.
            sOrderString += " ORDER BY [OR_CargaHora]";
         }
         else if ( ( AV14OrderedBy == 20 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OR_CargaHora] DESC";
         }
         else
         {
            // The default four-column order is also what keeps the paging valid: SQL Server
            // accepts OFFSET ... FETCH only after an ORDER BY, so any sort code outside 1 to 20
            // still yields a runnable command.
            sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [OR_CodigoDealer], [OR_NOrden]";
         }
         // Joins the pieces in the order SQL requires: select list, FROM, conditions, ORDER BY and
         // paging. OFFSET skips @GXPagingFrom2 rows and FETCH NEXT takes @GXPagingTo2 rows, so
         // that parameter acts as a row count rather than an end position. When it is 0 or
         // negative, the CASE substitutes 1e9, cast to INTEGER, which takes all remaining rows.
         // Example: from 20 and to 10 return rows 21 to 30 of the sorted result.
         scmdbuf = "SELECT "+sSelectString+sFromString+sWhereString+sOrderString+" OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         // The finished command goes into slot 0 of the return array.
         GXv_Object117[0] = scmdbuf;
         // The same array instance that was written above is stored, with its 1 entries marking
         // the conditions that were not added.
         GXv_Object117[1] = GXv_int116;
         // The caller receives the text and the flags together and has to read them as a pair, in
         // this slot order.
         return GXv_Object117 ;
      }

   }

}
