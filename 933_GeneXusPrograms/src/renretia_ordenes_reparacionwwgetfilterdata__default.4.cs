/*
 * Builds the text of a single SELECT over RENRETIA_ORDENES_REPARACION, plus a parallel array of
 * flags, from a large fixed set of filter inputs. The one method runs up to 191 candidate
 * predicates in a set order. First come three dynamic filter groups, each made of a selector
 * naming a field, an operator code and one value per field. Then come per-column filters, which
 * pair a free-text pattern with an exact selection or give a from/to range. Each predicate that
 * applies goes to AddWhere with a named placeholder rather than the value, and each one that does
 * not apply marks its own slot in the flags array with 1. The SQL text and the flags array are
 * returned together in a two-element object array, so the position of every test decides which
 * flag slot it owns.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Security;
using System.Text;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacionwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {

      /// <summary>
      /// Reads the filter inputs and returns an object array of length 2: element 0 is the finished
      /// SQL string and element 1 is the short[191] flag array. The inputs come in three dynamic
      /// groups of 25 values each: selector, operator, and one value per field, with groups 2 and 3
      /// also carrying an enabled flag. Column filters follow as text/selection pairs or from/to
      /// pairs. When no test passes, the SQL carries no conditions from the builder and every one
      /// of the 191 flags is 1. Blank strings, zero numbers and DateTime.MinValue dates all count
      /// as "not set" in the tests below.
      /// </summary>
      protected object[] conditional_P009E5( IGxContext context ,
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
         // Collects only the predicates that pass their test, in test order. If nothing passes it
         // stays empty, and appending it later leaves the bare SELECT followed only by the ORDER
         // BY clause.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // A new short array starts as all zeros, so after the tests a slot holds 0 exactly when
         // its predicate was added and 1 when it was skipped. The length 191 must match the number
         // of tests: a test indexing past 190 would throw IndexOutOfRangeException. Inserting or
         // reordering a test shifts which slot every later test writes.
         short[] GXv_int5 = new short[191] ;
         // The return holder. Slot 0 receives the command text and slot 1 the flag array, so the
         // two always travel together.
         Object[] GXv_Object6 = new Object[2] ;
         // Nineteen columns are listed, and OR_CodigoMarca comes first. No WHERE keyword is
         // written here; every condition arrives through sWhereString, which is appended to this
         // text after all tests have run.
         scmdbuf = "SELECT [OR_CodigoMarca], [OR_CargaHora], [OR_CargaFecha], [OR_FechaDocumentoVenta]," +
            " [OR_FechaIngreso], [OR_Homologado], [OR_AutorizacionTDP], [OR_RutCliente], [OR_TipoDocumento]," +
            " [OR_TipoOT], [OR_VIN], [OR_NDocumentoVenta], [OR_NOrden], [OR_CodigoVersion], [OR_CodigoModelo]," +
            " [OR_CodigoTaller], [OR_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_ORDENES_REPARACION]";
         // Dynamic filter group 1 checks no enabled flag, unlike groups 2 and 3; it applies
         // whenever the selector matches. For text fields, operator 0 uses the placeholder as the
         // whole LIKE pattern. RTrim runs before the blank test, so a value of only spaces, such
         // as "   ", counts as empty and adds nothing.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ordenes_reparacionwwds_3_tbcountry1)) )
         {
            // The value is never spliced into the SQL. The text only names the placeholder
            // @lV232…, so quotes or wildcards typed by a user cannot change the statement's
            // structure.
            AddWhere(sWhereString, "([tbCountry] like @lV232Renretia_ordenes_reparacionwwds_3_tbcountry1)");
         }
         else
         {
            // Slot 0 belongs to "tbCountry, operator 0, group 1". It becomes 1 whenever the
            // selector is something else, the operator is not 0, or the country text is blank. For
            // example, a selector "OR_VIN" sets slot 0 here and again at every non-matching test
            // in the group.
            GXv_int5[0] = 1;
         }
         // Operator 1 for text fields puts a literal '%' in front of the placeholder, so any
         // characters may come before the supplied text. Operators 0 and 1 are mutually exclusive
         // for a given selector, so at most one of slots 0 and 1 stays 0.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ordenes_reparacionwwds_3_tbcountry1)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV232Renretia_ordenes_reparacionwwds_3_tbcountry1)");
         }
         else
         {
            GXv_int5[1] = 1;
         }
         // The selector constant "CCSGRUPOID" maps to the column VELRANEXGrupoID. The selector
         // string and the column name differ, so renaming one does not rename the other.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int5[2] = 1;
         }
         // This is the leading-wildcard variant for the same column, guarded by operator 1. With
         // the selector "CCSGRUPOID", operator 1 and a non-blank value, slot 3 stays 0 and slot 2
         // is set to 1 by the previous test.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int5[3] = 1;
         }
         // Text selectors only know operators 0 and 1. Any other operator code on a text field,
         // such as 2, fails both tests, sets both slots to 1 and adds no condition.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
         }
         else
         {
            GXv_int5[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
         }
         else
         {
            GXv_int5[5] = 1;
         }
         // Numeric fields use three operator codes: 0 gives <, 1 gives = and 2 gives >. A value of
         // 0 means "not set", so none of these three tests can filter OR_CodigoTaller against 0
         // itself. For example, the selector "OR_CODIGOTALLER" with operator 0 and value 0 sets
         // slots 6, 7 and 8 all to 1.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) )
         {
            // Numeric placeholders use the AV… name of the input directly, while text placeholders
            // use an lV… name. That marks a separate value for LIKE patterns rather than the raw
            // input.
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int5[6] = 1;
         }
         // This is the equality form. The selector "OR_CODIGOTALLER", operator 1 and value 12 add
         // "([OR_CodigoTaller] = @AV235…)"; slots 6 and 8 become 1 and slot 7 stays 0.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int5[7] = 1;
         }
         // Operator 2 is the last code numeric fields accept. Operator 3, which date fields use
         // for ranges, matches none of the three taller tests and leaves the field unfiltered.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int5[8] = 1;
         }
         // Slots 9 and 10 cover OR_CodigoMarca in group 1. They follow the two-operator text
         // pattern exactly, and the blank check is on the RTrim of the brand value.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
         }
         else
         {
            GXv_int5[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
         }
         else
         {
            GXv_int5[10] = 1;
         }
         // OR_CodigoModelo takes slots 11 and 12. The group's selector input is read again in
         // every test, so each block decides on its own and no earlier match stops later tests
         // from running.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
         }
         else
         {
            GXv_int5[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
         }
         else
         {
            GXv_int5[12] = 1;
         }
         // OR_CodigoVersion takes slots 13 and 14. Like every text field here, a value made only
         // of trailing spaces is treated as absent.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
         }
         else
         {
            GXv_int5[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
         }
         else
         {
            GXv_int5[14] = 1;
         }
         // OR_NOrden follows the numeric <, =, > scheme on slots 15 to 17. Trace: selector
         // "OR_NORDEN", operator 2, value 500 → the first two tests fail and set slots 15 and 16,
         // this field's third test adds "([OR_NOrden] > @AV239…)" and slot 17 stays 0.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) )
         {
            AddWhere(sWhereString, "([OR_NOrden] < @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int5[15] = 1;
         }
         // Equality is tested on its own; a value that does not equal 0 is enough to include it.
         // Negative order numbers are not excluded, because only 0 marks the value as unset.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) )
         {
            AddWhere(sWhereString, "([OR_NOrden] = @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int5[16] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) )
         {
            AddWhere(sWhereString, "([OR_NOrden] > @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int5[17] = 1;
         }
         // OR_NDocumentoVenta uses slots 18 to 20 with the same three operators. An int of 0
         // cannot be used as a bound, since zero disables the test.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int5[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int5[19] = 1;
         }
         // This is the greater-than form for the sale document number. With operator 2 and value
         // 1000 only this predicate is added, and slots 18 and 19 become 1.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int5[20] = 1;
         }
         // OR_VIN is a text field, slots 21 and 22. Whether the placeholder value itself carries
         // wildcards is decided where the lV… parameter is filled, not here.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ordenes_reparacionwwds_12_or_vin1)) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV241Renretia_ordenes_reparacionwwds_12_or_vin1)");
         }
         else
         {
            GXv_int5[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ordenes_reparacionwwds_12_or_vin1)) )
         {
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV241Renretia_ordenes_reparacionwwds_12_or_vin1)");
         }
         else
         {
            GXv_int5[22] = 1;
         }
         // OR_TipoOT, slots 23 and 24, uses the two text operators. Each field's pair of tests is
         // placed in the same relative order in all three groups.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
         }
         else
         {
            GXv_int5[23] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
         }
         else
         {
            GXv_int5[24] = 1;
         }
         // OR_TipoDocumento, slots 25 and 26. Matching uses SQL LIKE, so its case behaviour
         // follows the database collation rather than C# string rules.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
         }
         else
         {
            GXv_int5[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
         }
         else
         {
            GXv_int5[26] = 1;
         }
         // OR_RutCliente, slots 27 and 28, is filtered as text with LIKE, not compared
         // numerically.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
         }
         else
         {
            GXv_int5[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
         }
         else
         {
            GXv_int5[28] = 1;
         }
         // OR_AutorizacionTDP, slots 29 and 30, is the last plain text field before the numeric
         // and date blocks of group 1.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
         }
         else
         {
            GXv_int5[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
         }
         else
         {
            GXv_int5[30] = 1;
         }
         // OR_Homologado is a short, but it gets the numeric three-operator scheme on slots 31 to
         // 33. Because 0 means "not set", a dynamic filter cannot ask for rows where OR_Homologado
         // equals 0.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) )
         {
            AddWhere(sWhereString, "([OR_Homologado] < @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int5[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) )
         {
            AddWhere(sWhereString, "([OR_Homologado] = @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int5[32] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) )
         {
            AddWhere(sWhereString, "([OR_Homologado] > @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int5[33] = 1;
         }
         // Date fields take four operator codes: 0 gives <, 1 gives =, 2 gives >, and 3 gives a
         // range that uses two inputs. DateTime.MinValue marks a date as unset. OR_FechaIngreso
         // owns slots 34 to 38 in group 1.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int5[34] = 1;
         }
         // Equality against a DateTime placeholder compares the full stored value. Whether a time
         // part is present depends on how the column and the input are filled, which this method
         // does not touch.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int5[35] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int5[36] = 1;
         }
         // Operator 3 reuses the same "from" input as operators 0 to 2 for its lower bound, so
         // switching the operator between 2 and 3 keeps the value and only changes > into >=.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int5[37] = 1;
         }
         // The upper bound reads the separate _to input, and each bound is tested on its own.
         // Trace: operator 3, from set to a date and _to left at MinValue → only the >= predicate
         // is added, slot 37 stays 0 and slot 38 becomes 1, giving an open-ended range.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1)");
         }
         else
         {
            GXv_int5[38] = 1;
         }
         // OR_FechaDocumentoVenta repeats the five-test date layout on slots 39 to 43. Only one of
         // the operator-0/1/2 tests can pass, while operator 3 can add up to two.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int5[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int5[40] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int5[41] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int5[42] = 1;
         }
         // The range end for the sale document date comes from its own _to input. A _to value
         // earlier than the from value is not checked, so the two predicates together can match
         // nothing.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1)");
         }
         else
         {
            GXv_int5[43] = 1;
         }
         // OR_CargaFecha, slots 44 to 48, follows the same date operator table as the other two
         // date fields in this group.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int5[44] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int5[45] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int5[46] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int5[47] = 1;
         }
         // This upper bound is skipped when its _to date is MinValue, even with operator 3
         // selected. A caller wanting only an upper limit must still pass a lower bound, or the >=
         // test at slot 47 adds nothing either.
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1)");
         }
         else
         {
            GXv_int5[48] = 1;
         }
         // OR_CargaHora is passed as a string and filtered with LIKE on slots 49 and 50, unlike
         // OR_CargaFecha, which is compared as a date. Slot 50 is the last slot of group 1, so
         // group 1 spans slots 0 to 50 (51 tests).
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
         }
         else
         {
            GXv_int5[49] = 1;
         }
         if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
         }
         else
         {
            GXv_int5[50] = 1;
         }
         // Group 2 adds its enabled flag as the first operand. When that flag is false, every test
         // in slots 51 to 101 fails and sets its slot, whatever the selector and values hold. Each
         // group-2 slot equals the matching group-1 slot plus 51.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_ordenes_reparacionwwds_28_tbcountry2)) )
         {
            // Group 2 has its own placeholders with the suffix 2. If group 1 and group 2 both
            // target tbCountry, both predicates are added, because nothing compares selectors
            // across groups.
            AddWhere(sWhereString, "([tbCountry] like @lV257Renretia_ordenes_reparacionwwds_28_tbcountry2)");
         }
         else
         {
            GXv_int5[51] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_ordenes_reparacionwwds_28_tbcountry2)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV257Renretia_ordenes_reparacionwwds_28_tbcountry2)");
         }
         else
         {
            GXv_int5[52] = 1;
         }
         // The "CCSGRUPOID" selector in group 2 again maps to VELRANEXGrupoID, on slots 53 and 54,
         // which are slots 2 and 3 shifted by 51.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
         }
         else
         {
            GXv_int5[53] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
         }
         else
         {
            GXv_int5[54] = 1;
         }
         // OR_CodigoDealer in group 2, slots 55 and 56. The blank check uses the group-2 dealer
         // value, not the group-1 one, even when both selectors match.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
         }
         else
         {
            GXv_int5[55] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
         }
         else
         {
            GXv_int5[56] = 1;
         }
         // The numeric operator scheme repeats for OR_CodigoTaller in group 2 (slots 57 to 59).
         // Trace: enabled2 true, selector "OR_CODIGOTALLER", operator 0, value 7 →
         // "([OR_CodigoTaller] < @AV260…)" is added and slots 58 and 59 become 1.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int5[57] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int5[58] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int5[59] = 1;
         }
         // OR_CodigoMarca in group 2, slots 60 and 61. The shift of 51 keeps the relative order
         // inside the group identical to group 1.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
         }
         else
         {
            GXv_int5[60] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
         }
         else
         {
            GXv_int5[61] = 1;
         }
         // OR_CodigoModelo in group 2, slots 62 and 63.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
         }
         else
         {
            GXv_int5[62] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
         }
         else
         {
            GXv_int5[63] = 1;
         }
         // OR_CodigoVersion in group 2, slots 64 and 65.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
         }
         else
         {
            GXv_int5[64] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
         }
         else
         {
            GXv_int5[65] = 1;
         }
         // OR_NOrden in group 2, slots 66 to 68. Combined with group 1 this can form a range:
         // group 1 "> 100" and group 2 "< 200" both get added when both groups pass.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) )
         {
            AddWhere(sWhereString, "([OR_NOrden] < @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int5[66] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) )
         {
            AddWhere(sWhereString, "([OR_NOrden] = @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int5[67] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) )
         {
            AddWhere(sWhereString, "([OR_NOrden] > @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int5[68] = 1;
         }
         // OR_NDocumentoVenta in group 2, slots 69 to 71. As in group 1, a value of 0 switches all
         // three tests off.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int5[69] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int5[70] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int5[71] = 1;
         }
         // OR_VIN in group 2, slots 72 and 73.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ordenes_reparacionwwds_37_or_vin2)) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV266Renretia_ordenes_reparacionwwds_37_or_vin2)");
         }
         else
         {
            GXv_int5[72] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ordenes_reparacionwwds_37_or_vin2)) )
         {
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV266Renretia_ordenes_reparacionwwds_37_or_vin2)");
         }
         else
         {
            GXv_int5[73] = 1;
         }
         // OR_TipoOT in group 2, slots 74 and 75.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
         }
         else
         {
            GXv_int5[74] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
         }
         else
         {
            GXv_int5[75] = 1;
         }
         // OR_TipoDocumento in group 2, slots 76 and 77.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
         }
         else
         {
            GXv_int5[76] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
         }
         else
         {
            GXv_int5[77] = 1;
         }
         // OR_RutCliente in group 2, slots 78 and 79.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
         }
         else
         {
            GXv_int5[78] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
         }
         else
         {
            GXv_int5[79] = 1;
         }
         // OR_AutorizacionTDP in group 2, slots 80 and 81.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
         }
         else
         {
            GXv_int5[80] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
         }
         else
         {
            GXv_int5[81] = 1;
         }
         // OR_Homologado in group 2, slots 82 to 84. It keeps the zero-means-unset rule of the
         // group-1 version.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) )
         {
            AddWhere(sWhereString, "([OR_Homologado] < @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int5[82] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) )
         {
            AddWhere(sWhereString, "([OR_Homologado] = @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int5[83] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) )
         {
            AddWhere(sWhereString, "([OR_Homologado] > @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int5[84] = 1;
         }
         // OR_FechaIngreso in group 2, slots 85 to 89. The five tests repeat the group-1 date
         // layout with the group-2 inputs and the extra enabled check.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int5[85] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int5[86] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int5[87] = 1;
         }
         // The operator-3 lower bound in group 2 uses the same date input as operators 0 to 2 of
         // this group.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int5[88] = 1;
         }
         // Group 2's upper bound for OR_FechaIngreso, slot 89. It reads its own _to2 input and is
         // independent of whether the lower bound passed.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2)");
         }
         else
         {
            GXv_int5[89] = 1;
         }
         // OR_FechaDocumentoVenta in group 2, slots 90 to 94.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int5[90] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int5[91] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int5[92] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int5[93] = 1;
         }
         // The upper bound for the group-2 sale document date range, slot 94.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2)");
         }
         else
         {
            GXv_int5[94] = 1;
         }
         // OR_CargaFecha in group 2, slots 95 to 99.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int5[95] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int5[96] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int5[97] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int5[98] = 1;
         }
         // The upper bound for the group-2 load date range, slot 99.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2)");
         }
         else
         {
            GXv_int5[99] = 1;
         }
         // OR_CargaHora in group 2, slots 100 and 101. Slot 101 closes group 2, which, like group
         // 1, holds 51 tests.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
         }
         else
         {
            GXv_int5[100] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
         }
         else
         {
            GXv_int5[101] = 1;
         }
         // Group 3 mirrors group 2 with its own enabled flag and inputs, and its slots are the
         // group-1 slots plus 102, running from 102 to 152. For example, tbCountry with operator 1
         // in group 3 owns slot 103 (1 + 102).
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ordenes_reparacionwwds_53_tbcountry3)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV282Renretia_ordenes_reparacionwwds_53_tbcountry3)");
         }
         else
         {
            GXv_int5[102] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ordenes_reparacionwwds_53_tbcountry3)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV282Renretia_ordenes_reparacionwwds_53_tbcountry3)");
         }
         else
         {
            GXv_int5[103] = 1;
         }
         // The "CCSGRUPOID" selector again maps to VELRANEXGrupoID here, slots 104 and 105.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
         }
         else
         {
            GXv_int5[104] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
         }
         else
         {
            GXv_int5[105] = 1;
         }
         // OR_CodigoDealer in group 3, slots 106 and 107.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
         }
         else
         {
            GXv_int5[106] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
         }
         else
         {
            GXv_int5[107] = 1;
         }
         // OR_CodigoTaller in group 3, slots 108 to 110, with the same <, =, > codes and the same
         // zero-means-unset rule.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] < @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int5[108] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] = @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int5[109] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] > @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int5[110] = 1;
         }
         // OR_CodigoMarca in group 3, slots 111 and 112.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
         }
         else
         {
            GXv_int5[111] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
         }
         else
         {
            GXv_int5[112] = 1;
         }
         // OR_CodigoModelo in group 3, slots 113 and 114.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
         }
         else
         {
            GXv_int5[113] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
         }
         else
         {
            GXv_int5[114] = 1;
         }
         // OR_CodigoVersion in group 3, slots 115 and 116.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
         }
         else
         {
            GXv_int5[115] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
         }
         else
         {
            GXv_int5[116] = 1;
         }
         // OR_NOrden in group 3, slots 117 to 119. Trace: enabled3 false → all three slots become
         // 1 even if the selector is "OR_NORDEN" and the value is 50.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) )
         {
            AddWhere(sWhereString, "([OR_NOrden] < @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int5[117] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) )
         {
            AddWhere(sWhereString, "([OR_NOrden] = @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int5[118] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) )
         {
            AddWhere(sWhereString, "([OR_NOrden] > @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int5[119] = 1;
         }
         // OR_NDocumentoVenta in group 3, slots 120 to 122.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int5[120] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int5[121] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int5[122] = 1;
         }
         // OR_VIN in group 3, slots 123 and 124.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291Renretia_ordenes_reparacionwwds_62_or_vin3)) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV291Renretia_ordenes_reparacionwwds_62_or_vin3)");
         }
         else
         {
            GXv_int5[123] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291Renretia_ordenes_reparacionwwds_62_or_vin3)) )
         {
            AddWhere(sWhereString, "([OR_VIN] like '%' + @lV291Renretia_ordenes_reparacionwwds_62_or_vin3)");
         }
         else
         {
            GXv_int5[124] = 1;
         }
         // OR_TipoOT in group 3, slots 125 and 126.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
         }
         else
         {
            GXv_int5[125] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
         }
         else
         {
            GXv_int5[126] = 1;
         }
         // OR_TipoDocumento in group 3, slots 127 and 128.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
         }
         else
         {
            GXv_int5[127] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
         }
         else
         {
            GXv_int5[128] = 1;
         }
         // OR_RutCliente in group 3, slots 129 and 130.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
         }
         else
         {
            GXv_int5[129] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
         }
         else
         {
            GXv_int5[130] = 1;
         }
         // OR_AutorizacionTDP in group 3, slots 131 and 132.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
         }
         else
         {
            GXv_int5[131] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
         }
         else
         {
            GXv_int5[132] = 1;
         }
         // OR_Homologado in group 3, slots 133 to 135.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) )
         {
            AddWhere(sWhereString, "([OR_Homologado] < @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int5[133] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) )
         {
            AddWhere(sWhereString, "([OR_Homologado] = @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int5[134] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) )
         {
            AddWhere(sWhereString, "([OR_Homologado] > @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int5[135] = 1;
         }
         // OR_FechaIngreso in group 3, slots 136 to 140, with the four-code date scheme.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] < @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int5[136] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] = @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int5[137] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] > @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int5[138] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int5[139] = 1;
         }
         // Group 3's OR_FechaIngreso upper bound, slot 140, taken from its own _to3 input.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3)");
         }
         else
         {
            GXv_int5[140] = 1;
         }
         // OR_FechaDocumentoVenta in group 3, slots 141 to 145.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int5[141] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int5[142] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int5[143] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int5[144] = 1;
         }
         // The upper bound of the group-3 sale document date range, slot 145.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3)");
         }
         else
         {
            GXv_int5[145] = 1;
         }
         // OR_CargaFecha in group 3, slots 146 to 150.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] < @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int5[146] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] = @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int5[147] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] > @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int5[148] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int5[149] = 1;
         }
         // The upper bound of the group-3 load date range, slot 150.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3)");
         }
         else
         {
            GXv_int5[150] = 1;
         }
         // OR_CargaHora in group 3, slots 151 and 152. Slot 152 ends the dynamic groups, and the
         // column filters start at slot 153.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
         }
         else
         {
            GXv_int5[151] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
         }
         else
         {
            GXv_int5[152] = 1;
         }
         // Column filters need no selector or operator and are always checked. For each text
         // column there is a free-text value and a _sel value. The LIKE on the text is added only
         // when _sel is blank, so an exact selection always overrides typed text. tbCountry uses
         // slots 153 and 154.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV304Renretia_ordenes_reparacionwwds_75_tftbcountry)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV304Renretia_ordenes_reparacionwwds_75_tftbcountry)");
         }
         else
         {
            GXv_int5[153] = 1;
         }
         // A non-blank _sel adds an exact equality, with no wildcard, on its own placeholder.
         // Trace: _sel "X" with the text "Y" → the previous test fails (slot 153 becomes 1), this
         // one passes and slot 154 stays 0.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)");
         }
         else
         {
            GXv_int5[154] = 1;
         }
         // The VELRANEXGrupoID pair, slots 155 and 156, uses the same selection-over-text
         // precedence as tbCountry.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid)");
         }
         else
         {
            GXv_int5[155] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int5[156] = 1;
         }
         // The OR_CodigoDealer pair, slots 157 and 158.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer)) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] like @lV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer)");
         }
         else
         {
            GXv_int5[157] = 1;
         }
         // Exact dealer selection. When both the dealer text and _sel are blank, both slots 157
         // and 158 become 1 and the column is left unfiltered.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)) )
         {
            AddWhere(sWhereString, "([OR_CodigoDealer] = @AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)");
         }
         else
         {
            GXv_int5[158] = 1;
         }
         // Numeric column filters give an inclusive range from two independent bounds. A 0 bound
         // means "no limit", so this lower bound cannot be exactly 0. OR_CodigoTaller uses slots
         // 159 and 160.
         if ( ! (0==AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] >= @AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller)");
         }
         else
         {
            GXv_int5[159] = 1;
         }
         // The upper bound is added on its own. Trace: from 0, to 20 → only "<= @AV311…" is added;
         // slot 159 is 1 and slot 160 is 0.
         if ( ! (0==AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to) )
         {
            AddWhere(sWhereString, "([OR_CodigoTaller] <= @AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to)");
         }
         else
         {
            GXv_int5[160] = 1;
         }
         // The OR_CodigoMarca text/selection pair, slots 161 and 162. These column filters are
         // added on top of any dynamic filter on the same column; nothing merges the two.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca)) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] like @lV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca)");
         }
         else
         {
            GXv_int5[161] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)) )
         {
            AddWhere(sWhereString, "([OR_CodigoMarca] = @AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)");
         }
         else
         {
            GXv_int5[162] = 1;
         }
         // The OR_CodigoModelo pair, slots 163 and 164.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo)) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] like @lV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo)");
         }
         else
         {
            GXv_int5[163] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)) )
         {
            AddWhere(sWhereString, "([OR_CodigoModelo] = @AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)");
         }
         else
         {
            GXv_int5[164] = 1;
         }
         // The OR_CodigoVersion pair, slots 165 and 166.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion)) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] like @lV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion)");
         }
         else
         {
            GXv_int5[165] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)) )
         {
            AddWhere(sWhereString, "([OR_CodigoVersion] = @AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)");
         }
         else
         {
            GXv_int5[166] = 1;
         }
         // The OR_NOrden inclusive range, slots 167 and 168. A from value greater than the to
         // value is passed through as is and would match no rows.
         if ( ! (0==AV318Renretia_ordenes_reparacionwwds_89_tfor_norden) )
         {
            AddWhere(sWhereString, "([OR_NOrden] >= @AV318Renretia_ordenes_reparacionwwds_89_tfor_norden)");
         }
         else
         {
            GXv_int5[167] = 1;
         }
         if ( ! (0==AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to) )
         {
            AddWhere(sWhereString, "([OR_NOrden] <= @AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to)");
         }
         else
         {
            GXv_int5[168] = 1;
         }
         // The OR_NDocumentoVenta inclusive range, slots 169 and 170, with 0 again meaning an open
         // side.
         if ( ! (0==AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] >= @AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa)");
         }
         else
         {
            GXv_int5[169] = 1;
         }
         if ( ! (0==AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to) )
         {
            AddWhere(sWhereString, "([OR_NDocumentoVenta] <= @AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to)");
         }
         else
         {
            GXv_int5[170] = 1;
         }
         // The OR_VIN pair, slots 171 and 172.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV322Renretia_ordenes_reparacionwwds_93_tfor_vin)) )
         {
            AddWhere(sWhereString, "([OR_VIN] like @lV322Renretia_ordenes_reparacionwwds_93_tfor_vin)");
         }
         else
         {
            GXv_int5[171] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)) )
         {
            AddWhere(sWhereString, "([OR_VIN] = @AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)");
         }
         else
         {
            GXv_int5[172] = 1;
         }
         // The OR_TipoOT pair, slots 173 and 174.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot)) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] like @lV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot)");
         }
         else
         {
            GXv_int5[173] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)) )
         {
            AddWhere(sWhereString, "([OR_TipoOT] = @AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)");
         }
         else
         {
            GXv_int5[174] = 1;
         }
         // The OR_TipoDocumento pair, slots 175 and 176.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento)) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] like @lV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento)");
         }
         else
         {
            GXv_int5[175] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)) )
         {
            AddWhere(sWhereString, "([OR_TipoDocumento] = @AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)");
         }
         else
         {
            GXv_int5[176] = 1;
         }
         // The OR_RutCliente pair, slots 177 and 178.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente)) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] like @lV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente)");
         }
         else
         {
            GXv_int5[177] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)) )
         {
            AddWhere(sWhereString, "([OR_RutCliente] = @AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)");
         }
         else
         {
            GXv_int5[178] = 1;
         }
         // The OR_AutorizacionTDP pair, slots 179 and 180.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp)) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp)");
         }
         else
         {
            GXv_int5[179] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)) )
         {
            AddWhere(sWhereString, "([OR_AutorizacionTDP] = @AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)");
         }
         else
         {
            GXv_int5[180] = 1;
         }
         // The OR_Homologado range, slots 181 and 182, uses short bounds. Because 0 disables each
         // bound, a range of exactly 0 to 0 is read as "no filter".
         if ( ! (0==AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado) )
         {
            AddWhere(sWhereString, "([OR_Homologado] >= @AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado)");
         }
         else
         {
            GXv_int5[181] = 1;
         }
         if ( ! (0==AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to) )
         {
            AddWhere(sWhereString, "([OR_Homologado] <= @AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to)");
         }
         else
         {
            GXv_int5[182] = 1;
         }
         // Date column ranges use DateTime.MinValue as "open". OR_FechaIngreso uses slots 183 and
         // 184, with >= and <= so both ends are inclusive.
         if ( ! (DateTime.MinValue==AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso)");
         }
         else
         {
            GXv_int5[183] = 1;
         }
         if ( ! (DateTime.MinValue==AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to) )
         {
            AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to)");
         }
         else
         {
            GXv_int5[184] = 1;
         }
         // The OR_FechaDocumentoVenta range, slots 185 and 186.
         if ( ! (DateTime.MinValue==AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa)");
         }
         else
         {
            GXv_int5[185] = 1;
         }
         if ( ! (DateTime.MinValue==AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to) )
         {
            AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to)");
         }
         else
         {
            GXv_int5[186] = 1;
         }
         // The OR_CargaFecha range, slots 187 and 188.
         if ( ! (DateTime.MinValue==AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] >= @AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha)");
         }
         else
         {
            GXv_int5[187] = 1;
         }
         if ( ! (DateTime.MinValue==AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to) )
         {
            AddWhere(sWhereString, "([OR_CargaFecha] <= @AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to)");
         }
         else
         {
            GXv_int5[188] = 1;
         }
         // OR_CargaHora is treated as a text column with the selection-over-text rule, unlike the
         // date columns before it. Slots 189 and 190 are the last two in the array.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora)) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] like @lV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora)");
         }
         else
         {
            GXv_int5[189] = 1;
         }
         // Slot 190 is the highest valid index of the 191-element array, so this is the final test
         // any change can reuse without growing the array.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)) )
         {
            AddWhere(sWhereString, "([OR_CargaHora] = @AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)");
         }
         else
         {
            GXv_int5[190] = 1;
         }
         // Appending the StringBuilder calls its ToString, so the gathered predicates follow the
         // FROM clause directly. Whatever separators or keyword AddWhere wrote are already inside
         // the builder.
         scmdbuf = scmdbuf + sWhereString;
         // Sorting always puts rows with the same OR_CodigoMarca next to each other, whatever
         // filters were applied. The ORDER BY must come after the conditions, which is why it is
         // added last.
         scmdbuf = scmdbuf + " ORDER BY [OR_CodigoMarca]";
         // The command text goes in element 0, finished only after every test has run, so it and
         // the flags describe the same set of passing predicates.
         GXv_Object6[0] = scmdbuf;
         // The flag array is stored as is, not copied, so element 1 is the same array the tests
         // wrote into.
         GXv_Object6[1] = GXv_int5;
         // One array returns both results. Any code reading it must cast element 0 to string and
         // element 1 to short[].
         return GXv_Object6 ;
      }

   }

}
