/*
 * Assembles a parameterised SELECT over the RENRETIA_ORDENES_REPARACION table, with filter text
 * chosen at run time from up to three dynamic filters and a set of per-column filters.
 * conditional_P009E8 tests every possible predicate in a fixed order. It hands each active
 * predicate to the inherited AddWhere helper, which collects it in a StringBuilder. For each
 * inactive predicate it sets the matching slot of a 191-entry short array. It returns the final
 * command text, sorted on OR_VIN, with that array, so the code that runs the query can tell which
 * named parameters the text contains.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacionwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Takes every filter value as a separate argument and returns an object[2]. Element 0 is the
      /// SQL string and element 1 is the short[] of skip flags. The AV230–AV253 group drives the
      /// first dynamic filter, AV254–AV278 the second, AV279–AV303 the third, and AV304–AV341 the
      /// column filters. A selector string picks a field and an operator number picks a comparison.
      /// A value that is empty, whitespace-only, zero or DateTime.MinValue makes its field
      /// contribute nothing. In the column-filter part, callers must pass each _sel argument before
      /// its free-text partner, even though the AV numbers run the other way.
      /// </summary>
      protected object[] conditional_P009E8( IGxContext context ,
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
         // Collects only the predicates that pass their checks. It starts empty and is appended to
         // only through AddWhere, so when no filter is set the command ends up as the fixed SELECT
         // followed directly by the ORDER BY.
         StringBuilder sWhereString = new StringBuilder();
         // Holds the command text. It is built in three steps: the fixed SELECT now, then the
         // collected predicates, then the sort clause. The conditional part is kept in the
         // StringBuilder until every check has run.
         string scmdbuf;
         // One slot per possible predicate, in check order. Slots 0–50 belong to the first dynamic
         // filter, 51–101 to the second, 102–152 to the third and 153–190 to the column filters. A
         // new short[] starts all zero, and a slot becomes 1 only when its predicate is left out,
         // so a 0 marks a predicate present in the text. Adding or removing a check means resizing
         // this array and shifting every later index by hand.
         short[] GXv_int1 = new short[191] ;
         // Two-element return envelope: index 0 carries the SQL string and index 1 the flag array.
         // Anything unpacking the result reads these by position, so their order must stay as it
         // is.
         Object[] GXv_Object2 = new Object[2] ;
         // The 19 selected columns are listed explicitly rather than with *, starting with OR_VIN
         // and ending with tbCountry. Any code that reads result columns by position depends on
         // this exact order, so inserting or moving a column shifts every later index. The fixed
         // text stops at the table name, and the conditional part is appended to it later.
         scmdbuf = "SELECT [OR_VIN], [OR_CargaHora], [OR_CargaFecha], [OR_FechaDocumentoVenta], [OR_FechaIngreso]" +
         ", [OR_Homologado], [OR_AutorizacionTDP], [OR_RutCliente], [OR_TipoDocumento], [OR_TipoOT], [OR_NDocu" +
         "mentoVenta], [OR_NOrden], [OR_CodigoVersion], [OR_CodigoModelo], [OR_CodigoMarca], [OR_CodigoTaller]" +
         ", [OR_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_ORDENES_REPARACION]";
         // First dynamic filter, country field, operator 0. All three conditions must hold: the
         // selector equals TBCOUNTRY, the operator is 0, and the value is not empty after RTrim. A
         // value made only of spaces therefore counts as empty. Unlike filters 2 and 3, the first
         // dynamic filter has no enabled flag, so it is considered on every call.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ordenes_reparacionwwds_3_tbcountry1))) ) )
         {
            // The clause names @lV232…, a parameter distinct from the AV232 argument tested above.
            // This method only produces text and never binds a value, so the pattern placed in
            // that parameter comes from whatever executes the command. Operator 0 adds no wildcard
            // in the SQL itself.
            AddWhere(sWhereString, "([tbCountry] like @lV232Renretia_ordenes_reparacionwwds_3_tbcountry1)");
         }
         else
         {
            // Every predicate has an else branch like this one. Setting slot 0 to 1 records that
            // the operator 0 country pattern for filter 1 is absent from the text. With selector
            // TBCOUNTRY and operator 1, this branch runs while the next check adds its clause,
            // leaving slot 0 at 1 and slot 1 at 0.
            GXv_int1[0] = 1;
         }
         // Operator 1 differs from operator 0 only in the generated SQL. A literal '%' is
         // concatenated in front of the parameter, so the match may start anywhere before the
         // supplied pattern. Because the operator holds a single value, at most one of these two
         // like clauses is emitted for the field.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ordenes_reparacionwwds_3_tbcountry1))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV232Renretia_ordenes_reparacionwwds_3_tbcountry1)");
         }
         else
         {
            // Slot 1 covers the operator 1 form. String fields accept only operators 0 and 1. Any
            // other operator, such as 2 or 3, fails both checks and sets both slots 0 and 1, so
            // the filter adds nothing.
            GXv_int1[1] = 1;
         }
         // The selector value CCSGRUPOID maps to the [VELRANEXGrupoID] column, not to a column of
         // the same name, so a search for the column name will not find this selector. Filters 2
         // and 3 use the same pairing.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1))) ) )
         {
            // Same like form as the country clause, bound to @lV233…. The group field has slots 2
            // and 3 in the first filter.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Dealer code follows the same two-operator string pattern on slots 4 and 5. A selector
         // match whose value is three blanks still counts as empty after RTrim, so slot 4 is set
         // and no dealer clause appears.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Numeric fields switch from like patterns to comparisons and treat 0 as 'not set'. A
         // workshop code of 0 adds no clause under any operator. Operator 0 selects less-than
         // here.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ) )
         {
            // Integer comparisons reference the AV-named parameter directly. There is no lV
            // pattern variant and no wildcard.
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // Worked case: selector OR_CODIGOTALLER, operator 1, value 15. The less-than check fails
         // on the operator and sets slot 6. This check adds '[OR_CodigoTaller] = @AV235…'. The
         // greater-than check fails and sets slot 8, so slots 6, 7 and 8 end as 1, 0, 1.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // Operator 2 gives greater-than. Numeric fields have three operators, so three slots (6
         // to 8) belong to this field. Operator 3 matches none of them and leaves all three set.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // Brand code is again a string field on slots 9 and 10. Operator 0 uses the parameter as
         // the whole pattern, and operator 1 puts a leading '%' in front of it.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // Model code, slots 11 and 12, same two like forms. The value is tested only for
         // emptiness, not for length or content.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         // Version code, slots 13 and 14. Only RTrim is applied in the test, so a value with a
         // leading space still counts as set.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         // Order number uses the same less/equal/greater trio as the workshop code, on slots 15 to
         // 17. An order number of 0 cannot be compared through this filter, because 0 is the
         // 'unset' value.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] < @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] = @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] > @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         // Sale document number: operator 0 tests <, 1 tests = and 2 tests >, on slots 18 to 20.
         // The same @AV240 name appears in all three clause texts, but only one of them can be
         // emitted, because the operator holds a single value.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         // VIN filter, string scheme, slots 21 and 22. The result is also sorted on this column,
         // so a VIN pattern narrows the same column the rows are ordered by.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ordenes_reparacionwwds_12_or_vin1))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV241Renretia_ordenes_reparacionwwds_12_or_vin1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ordenes_reparacionwwds_12_or_vin1))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV241Renretia_ordenes_reparacionwwds_12_or_vin1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         // OR_TipoOT is handled as a string with the two like operators, slots 23 and 24.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         // OR_TipoDocumento, slots 25 and 26. Its selector value is the upper-case column name, as
         // with every field except the group field.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         // OR_RutCliente is matched with like, not equality, on slots 27 and 28. Partial values
         // can therefore match under either operator, depending on the pattern supplied.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // OR_AutorizacionTDP, slots 29 and 30, the last pure string field before the numeric and
         // date ones.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         // Homologado arrives as a short but is handled like the integer fields, with three
         // operators on slots 31 to 33. A value of 0 turns the filter off, so only non-zero values
         // take part in a comparison.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] < @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] = @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] > @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         // Date fields use DateTime.MinValue as 'not set' and have four operators: 0 before, 1 on,
         // 2 after and 3 between. This operator 0 check produces '<' and owns slot 34.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
         {
            // Only one of the three single-value date clauses for this field can appear, since
            // each requires a different operator value. All three reference the same @AV247
            // parameter.
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         // Operator 1 emits equality on OR_FechaIngreso, slot 35. The DateTime argument is passed
         // through as a parameter, not formatted into the text.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // Operator 2, greater-than, slot 36. Operators outside 0 to 3 fail all five date checks
         // for this field and set slots 34 to 38.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         // Operator 3 is the range case and is split across two checks with independent guards.
         // This one adds the lower bound from AV247, and the next adds the upper bound from AV248.
         // Either bound may be present without the other.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         // The upper bound of the range uses the separate _to argument. Worked case: operator 3,
         // lower bound set, upper left at DateTime.MinValue. Slot 37 stays 0 with '>=' emitted,
         // this check fails and sets slot 38, and the result is an open-ended range from that
         // value onward.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         // OR_FechaDocumentoVenta repeats the date pattern on slots 39 to 43. AV249 is the single
         // value or lower bound, and AV250 is the upper bound.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         // Lower bound of the operator 3 range on OR_FechaDocumentoVenta. It shares AV249 with the
         // three single comparisons above, so that argument means 'the date' or 'from', depending
         // on the operator.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         // Upper bound of that range. When the lower argument is unset but this one is set, only
         // '<=' is emitted, which selects everything up to that value.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         // OR_CargaFecha takes slots 44 to 48 in the same layout: three single comparisons, then
         // the two range bounds.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         // The range lower bound for OR_CargaFecha, slot 47. It is emitted under operator 3
         // whenever AV251 is set, whether or not the upper bound is.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         // This is the last date slot of the first filter. Operator 3 with both bounds set is the
         // only case where one dynamic filter yields two clauses. Every other valid combination
         // yields exactly one.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         // OR_CargaHora is filtered as a string, not as a time, so it uses the two like forms on
         // slots 49 and 50. The value is never parsed.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         // This is the closing check of the first dynamic filter. Afterwards, slots 0 to 50 are
         // all decided, and at most two of them can still be 0.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         // Second dynamic filter. Each check is the matching first-filter check with
         // dynamicfiltersenabled2 placed in front. When that flag is false, all 51 slots from 51
         // to 101 are set, whatever the selector, operator and value arguments hold. The &&
         // short-circuits, so the remaining conditions are not evaluated then.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_ordenes_reparacionwwds_28_tbcountry2))) ) )
         {
            // Same like form as slot 0, but bound to @lV257…. The distinct parameter names keep
            // the three filters' values apart when several of them pick the same field.
            AddWhere(sWhereString, "([tbCountry] like @lV257Renretia_ordenes_reparacionwwds_28_tbcountry2)");
         }
         else
         {
            // Offset rule: a predicate at slot n in filter 1 sits at slot n+51 here. For example,
            // country with operator 0 is slot 0 there and slot 51 here.
            GXv_int1[51] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_ordenes_reparacionwwds_28_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV257Renretia_ordenes_reparacionwwds_28_tbcountry2)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         // As in filter 1, CCSGRUPOID targets [VELRANEXGrupoID]. If filters 1 and 2 both pick it,
         // both clauses are collected, each with its own parameter.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         // Dealer code in filter 2, slots 55 and 56. A disabled filter 2 sets both even when the
         // selector and value would otherwise match.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         // Workshop code in filter 2, slots 57 to 59. Worked case: enabled2 true, selector
         // OR_CODIGOTALLER, operator 0, value 7. This gives '[OR_CodigoTaller] < @AV260…' and sets
         // slots 58 and 59.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         // Brand code in filter 2, slots 60 and 61, using the leading-wildcard form for operator 1
         // as in filter 1.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         // Order number in filter 2, slots 66 to 68. If filter 1 also targets OR_NOrden, for
         // example '>' with 100 there and '<' with 200 here, both predicates are collected with
         // separate parameters.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] < @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] = @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] > @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         // Sale document number in filter 2, slots 69 to 71, again with 0 read as 'unset'.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // VIN in filter 2, slots 72 and 73. RTrim is used only for the emptiness test: a value
         // such as 'AB ' counts as set, and the argument itself is not altered here.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ordenes_reparacionwwds_37_or_vin2))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV266Renretia_ordenes_reparacionwwds_37_or_vin2)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ordenes_reparacionwwds_37_or_vin2))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV266Renretia_ordenes_reparacionwwds_37_or_vin2)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         // OR_RutCliente in filter 2, slots 78 and 79.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         // Homologado in filter 2, slots 82 to 84. A value of 0 means no filter, as in filter 1.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] < @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] = @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] > @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         // Date checks for filter 2 start here. OR_FechaIngreso uses slots 85 to 89, with AV272 as
         // the single value or lower bound and AV273 as the upper bound.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         // Lower bound for operator 3. It is checked separately from the upper bound in slot 89,
         // so each side can be left unset on its own.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         // Upper bound. With operator 3 and both AV272 and AV273 at DateTime.MinValue, slots 88
         // and 89 are both set and filter 2 adds nothing for this field.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         // OR_FechaDocumentoVenta in filter 2, slots 90 to 94, with AV274 and AV275 in the same
         // roles as AV249 and AV250 in filter 1.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         // Upper bound of the filter 2 sale-document range. It is the only check here that reads
         // AV275.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         // OR_CargaFecha in filter 2, slots 95 to 99, with AV276 as the single value or lower
         // bound.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         // Upper bound from AV277. Operator 3 is the only operator that reads it, so a value set
         // under operators 0 to 2 is ignored.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         // OR_CargaHora in filter 2 uses the like forms on slots 100 and 101, the last two slots
         // of this filter.
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         if ( (AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
         }
         else
         {
            // Slot 101 closes filter 2. Its block of 51 slots matches filter 1's block predicate
            // for predicate.
            GXv_int1[101] = 1;
         }
         // Third dynamic filter, gated by dynamicfiltersenabled3 and occupying slots 102 to 152,
         // which is filter 1's slot plus 102. This method tests that flag alone. Filter 3 can
         // contribute even when filter 2's flag is false.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ordenes_reparacionwwds_53_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV282Renretia_ordenes_reparacionwwds_53_tbcountry3)");
         }
         else
         {
            // Slot 102 is set whenever filter 3 is disabled, the selector is not TBCOUNTRY, the
            // operator is not 0, or the country value is blank.
            GXv_int1[102] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ordenes_reparacionwwds_53_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV282Renretia_ordenes_reparacionwwds_53_tbcountry3)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         // Group field in filter 3, slots 104 and 105, again filtering [VELRANEXGrupoID].
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         // Dealer code in filter 3, slots 106 and 107, bound to @lV284….
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         // Workshop code in filter 3, slots 108 to 110, with the same less/equal/greater mapping
         // for operators 0, 1 and 2.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         // Operator 2 for the workshop code. The same column can receive a predicate from each of
         // the three filters and from the column range filter in one call.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         // Brand code in filter 3, slots 111 and 112.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         // Order number in filter 3, slots 117 to 119. Worked case: operator 1 with value 500
         // emits '[OR_NOrden] = @AV289…' and sets slots 117 and 119.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] < @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] = @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) ) )
         {
            AddWhere(sWhereString, "([OR_NOrden] > @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         // Sale document number in filter 3, slots 120 to 122, with 0 as 'unset'.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         // VIN in filter 3, slots 123 and 124.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Renretia_ordenes_reparacionwwds_62_or_vin3))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV291Renretia_ordenes_reparacionwwds_62_or_vin3)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Renretia_ordenes_reparacionwwds_62_or_vin3))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV291Renretia_ordenes_reparacionwwds_62_or_vin3)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
         }
         else
         {
            GXv_int1[126] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
         }
         else
         {
            GXv_int1[127] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
         }
         else
         {
            GXv_int1[128] = 1;
         }
         // OR_RutCliente in filter 3, slots 129 and 130.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
         }
         else
         {
            GXv_int1[129] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
         }
         else
         {
            GXv_int1[130] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
         }
         else
         {
            GXv_int1[131] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
         }
         else
         {
            GXv_int1[132] = 1;
         }
         // Homologado in filter 3, slots 133 to 135.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] < @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int1[133] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] = @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int1[134] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) ) )
         {
            AddWhere(sWhereString, "([OR_Homologado] > @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int1[135] = 1;
         }
         // OR_FechaIngreso in filter 3, slots 136 to 140. AV297 is the single value or lower
         // bound, and AV298 is the upper bound.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int1[136] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int1[137] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int1[138] = 1;
         }
         // Lower bound for operator 3 in filter 3. It is guarded by AV297 only, so it can appear
         // without the upper bound.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int1[139] = 1;
         }
         // Upper bound from AV298. With operator 3, lower unset and upper set, only '<=' appears
         // for this filter.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3)");
         }
         else
         {
            GXv_int1[140] = 1;
         }
         // OR_FechaDocumentoVenta in filter 3, slots 141 to 145, using AV299 and AV300.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int1[141] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int1[142] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int1[143] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int1[144] = 1;
         }
         // Upper bound of the filter 3 sale-document range. It is read only under operator 3.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3) ) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3)");
         }
         else
         {
            GXv_int1[145] = 1;
         }
         // OR_CargaFecha in filter 3, slots 146 to 150, using AV301 and AV302.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int1[146] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int1[147] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int1[148] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int1[149] = 1;
         }
         // Upper bound for OR_CargaFecha in filter 3. When both bounds are set, this filter adds
         // two predicates.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3)");
         }
         else
         {
            GXv_int1[150] = 1;
         }
         // OR_CargaHora in filter 3, like forms on slots 151 and 152.
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
         }
         else
         {
            GXv_int1[151] = 1;
         }
         if ( (AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
         }
         else
         {
            // Slot 152 ends the dynamic filters. From here the checks no longer look at any
            // selector, operator or enabled flag.
            GXv_int1[152] = 1;
         }
         // Column filters follow the dynamic ones. For each text column, a pair of checks decides
         // between a pattern and an exact value. The pattern clause is added only when the _sel
         // value is empty and the text value is not, so a chosen exact value always wins over
         // typed text. Country uses slots 153 and 154.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV304Renretia_ordenes_reparacionwwds_75_tftbcountry))) ) )
         {
            // No '%' is added in the SQL for this form. Any wildcard behaviour depends on what the
            // executing code places in @lV304….
            AddWhere(sWhereString, "([tbCountry] like @lV304Renretia_ordenes_reparacionwwds_75_tftbcountry)");
         }
         else
         {
            // Slot 153 is also set when both the _sel and text values are empty, and the pair then
            // contributes nothing.
            GXv_int1[153] = 1;
         }
         // The exact-value test depends only on _sel, whatever the text value holds.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel))) )
         {
            // Equality binds AV305 under its own AV name. Worked case: text 'AB' and _sel 'AB'.
            // The pattern check fails because _sel is not empty, so slot 153 is set, and only
            // '[tbCountry] = @AV305…' is added.
            AddWhere(sWhereString, "([tbCountry] = @AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)");
         }
         else
         {
            // When _sel is empty, this slot is set even if the pattern clause was added. At most
            // one of slots 153 and 154 is therefore 0.
            GXv_int1[154] = 1;
         }
         // [VELRANEXGrupoID] column filter, slots 155 and 156, with the same exact-over-pattern
         // rule.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid)");
         }
         else
         {
            GXv_int1[155] = 1;
         }
         // Exact match on the group column, used whenever AV307 has non-blank content.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int1[156] = 1;
         }
         // Dealer code column filter, slots 157 and 158. A blank _sel with text 'X' gives the like
         // clause, while a non-blank _sel ignores the text.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer)");
         }
         else
         {
            GXv_int1[157] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel))) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] = @AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)");
         }
         else
         {
            GXv_int1[158] = 1;
         }
         // Numeric column filters are ranges, not operator-driven. The lower bound uses '>=' and
         // the upper '<=', and each is added when its argument is non-zero. The workshop code uses
         // slots 159 and 160.
         if ( ! (0==AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller) )
         {
            // Worked case: lower bound 10 and upper bound 0. Only '[OR_CodigoTaller] >= …' is
            // added and slot 160 is set, so every code from 10 upwards passes this filter.
            AddWhere(sWhereString, "([OR_CodigoTaller] >= @AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller)");
         }
         else
         {
            GXv_int1[159] = 1;
         }
         // The upper bound is independent of the lower. With 10 and 20, both clauses appear.
         // Nothing here compares the two bounds, so both are emitted exactly as given.
         if ( ! (0==AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] <= @AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to)");
         }
         else
         {
            GXv_int1[160] = 1;
         }
         // Brand code column filter, slots 161 and 162, exact value preferred over pattern.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca)");
         }
         else
         {
            GXv_int1[161] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel))) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] = @AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)");
         }
         else
         {
            GXv_int1[162] = 1;
         }
         // Model code column filter, slots 163 and 164.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo)");
         }
         else
         {
            GXv_int1[163] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel))) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] = @AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)");
         }
         else
         {
            GXv_int1[164] = 1;
         }
         // Version code column filter, slots 165 and 166.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion))) ) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion)");
         }
         else
         {
            GXv_int1[165] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel))) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] = @AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)");
         }
         else
         {
            GXv_int1[166] = 1;
         }
         // Order number range, slots 167 and 168. As elsewhere, 0 in either bound leaves that side
         // open.
         if ( ! (0==AV318Renretia_ordenes_reparacionwwds_89_tfor_norden) )
         {
            AddWhere(sWhereString, "([OR_NOrden] >= @AV318Renretia_ordenes_reparacionwwds_89_tfor_norden)");
         }
         else
         {
            GXv_int1[167] = 1;
         }
         // Upper order-number bound, slot 168. With both bounds at 0, the column adds nothing.
         if ( ! (0==AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to) )
         {
            AddWhere(sWhereString, "([OR_NOrden] <= @AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to)");
         }
         else
         {
            GXv_int1[168] = 1;
         }
         // Sale document number range, slots 169 and 170, with the same non-zero rule.
         if ( ! (0==AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] >= @AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa)");
         }
         else
         {
            GXv_int1[169] = 1;
         }
         if ( ! (0==AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] <= @AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to)");
         }
         else
         {
            GXv_int1[170] = 1;
         }
         // VIN column filter, slots 171 and 172. A selected VIN turns this into an equality on the
         // sort column.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Renretia_ordenes_reparacionwwds_93_tfor_vin))) ) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV322Renretia_ordenes_reparacionwwds_93_tfor_vin)");
         }
         else
         {
            GXv_int1[171] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel))) )
         {
            AddWhere(sWhereString, "([OR_VIN] = @AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)");
         }
         else
         {
            GXv_int1[172] = 1;
         }
         // OR_TipoOT column filter, slots 173 and 174.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot)");
         }
         else
         {
            GXv_int1[173] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel))) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] = @AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)");
         }
         else
         {
            GXv_int1[174] = 1;
         }
         // OR_TipoDocumento column filter, slots 175 and 176.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento))) ) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento)");
         }
         else
         {
            GXv_int1[175] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel))) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] = @AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)");
         }
         else
         {
            GXv_int1[176] = 1;
         }
         // OR_RutCliente column filter, slots 177 and 178.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente))) ) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente)");
         }
         else
         {
            GXv_int1[177] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel))) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] = @AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)");
         }
         else
         {
            GXv_int1[178] = 1;
         }
         // OR_AutorizacionTDP column filter, slots 179 and 180.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp))) ) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp)");
         }
         else
         {
            GXv_int1[179] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel))) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] = @AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)");
         }
         else
         {
            GXv_int1[180] = 1;
         }
         // Homologado range, slots 181 and 182. The short arguments follow the same rule as the
         // int ranges, with 0 meaning that side is open.
         if ( ! (0==AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado) )
         {
            AddWhere(sWhereString, "([OR_Homologado] >= @AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado)");
         }
         else
         {
            GXv_int1[181] = 1;
         }
         if ( ! (0==AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to) )
         {
            AddWhere(sWhereString, "([OR_Homologado] <= @AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to)");
         }
         else
         {
            GXv_int1[182] = 1;
         }
         // Date column filters are ranges too, with DateTime.MinValue as the open side.
         // OR_FechaIngreso uses slots 183 and 184.
         if ( ! (DateTime.MinValue==AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso)");
         }
         else
         {
            GXv_int1[183] = 1;
         }
         // Upper date bound. Setting only this one selects rows up to that value inclusive.
         if ( ! (DateTime.MinValue==AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to)");
         }
         else
         {
            GXv_int1[184] = 1;
         }
         // OR_FechaDocumentoVenta range, slots 185 and 186.
         if ( ! (DateTime.MinValue==AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa)");
         }
         else
         {
            GXv_int1[185] = 1;
         }
         if ( ! (DateTime.MinValue==AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to)");
         }
         else
         {
            GXv_int1[186] = 1;
         }
         // OR_CargaFecha range, slots 187 and 188.
         if ( ! (DateTime.MinValue==AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha)");
         }
         else
         {
            GXv_int1[187] = 1;
         }
         if ( ! (DateTime.MinValue==AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to)");
         }
         else
         {
            GXv_int1[188] = 1;
         }
         // OR_CargaHora is the last text-column pair, on slots 189 and 190. It is compared as a
         // string, like its dynamic-filter counterpart.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora))) ) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora)");
         }
         else
         {
            GXv_int1[189] = 1;
         }
         // Index 190 is the final slot of the 191-entry array. Any new check placed after this one
         // needs a larger array.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel))) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] = @AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)");
         }
         else
         {
            // After this point, every slot from 0 to 190 has been decided: 1 for a predicate left
            // out, 0 for one in the text.
            GXv_int1[190] = 1;
         }
         // The fixed SELECT and the collected predicates are joined here. With nothing collected,
         // the table is read without any filter text.
         scmdbuf = scmdbuf + sWhereString.ToString();
         // The sort clause is appended after all predicates, so it always ends the statement. Any
         // further conditional text would have to be added before it.
         scmdbuf = scmdbuf + " ORDER BY [OR_VIN]";
         // Element 0 of the envelope holds the complete command text.
         GXv_Object2[0] = scmdbuf;
         // Element 1 holds the flag array filled above. Its slot order must match the order of the
         // checks for it to mean anything to the caller.
         GXv_Object2[1] = GXv_int1;
         // A new text and array pair is built on every call. No field of the instance is written,
         // so separate calls share neither flags nor text.
         return GXv_Object2 ;
      }

   }

}
