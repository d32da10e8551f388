/*
 * Builds the SQL text for a query on RENRETIA_ORDENES_REPARACION whose conditions depend on which
 * filter inputs are filled in. One method walks 191 fixed checks in order: three selector-driven
 * dynamic filters, then a set of per-column text, selection and range filters. Filter 1 is always
 * tested, while filters 2 and 3 are gated by their enabled flags. Each check that passes appends
 * one condition fragment through the inherited AddWhere helper, and each check that fails sets its
 * own position in a short array to 1. The finished SELECT, ordered by dealer code, comes back
 * together with that array in a two-element object array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Text;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Diagnostics.CodeAnalysis;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacionwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Parameters are positional and many neighbours share a type, so swapping two of them still
      /// compiles but feeds values into the wrong checks. Filter 1 runs from the first selector to
      /// the first carga-hora value, and filters 2 and 3 each begin with an enabled flag. In the
      /// column-filter group, each _sel parameter comes before its free-text partner. The method
      /// writes placeholder names into the SQL text and binds no values itself.
      /// </summary>
      protected object[] conditional_P009E4(IGxContext context
                                           ,string AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1 ,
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
         // Holds only the condition fragments. The fixed SELECT lives in sSelectString and is
         // joined to this buffer at the end, so any number of fragments can be added, including
         // none, without touching the column list. With no filter filled in, nothing is ever
         // written here, because AddWhere is called only inside passing checks.
         StringBuilder scmdbuf = new StringBuilder();
         string sSelectString;
         // There is one flag per check, 191 in all, indexed in the order the checks appear.
         // Positions 0–50 belong to filter 1, 51–101 to filter 2, 102–152 to filter 3 and 153–190
         // to the column filters. A new short array starts at zero, so a flag left at 0 means its
         // fragment was added and a flag of 1 means it was skipped. Inserting a check in the
         // middle would shift every later index and would need a larger size here.
         short[] GXv_int11 = new short[191];
         // Return container with two slots. Position 0 receives the finished SQL text and position
         // 1 the flag array, so both results leave through one object[] value.
         Object[] GXv_Object12 = new Object[2] ;
         // The column list and table are fixed, and only conditions and the ordering are appended
         // later. The text ends right after the table name with no WHERE keyword. The fragments
         // below carry no WHERE or AND of their own, so whatever joins them to this text and to
         // each other lies in AddWhere.
         sSelectString = "SELECT [OR_CodigoDealer], [OR_CargaHora], [OR_CargaFecha], [OR_FechaDocumentoVenta], [OR_FechaIngreso], [OR_Homologado], [OR_AutorizacionTDP], [OR_RutCliente], [OR_TipoDocumento], [OR_TipoOT], [OR_VIN], [OR_NDocumentoVenta], [OR_NOrden], [OR_CodigoVersion], [OR_CodigoModelo], [OR_CodigoMarca], [OR_CodigoTaller], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_ORDENES_REPARACION]";
         // Filter 1 has no enabled flag, so it is tested on every call. A check passes only when
         // the selector equals the column key under StringUtil.StrCmp, the operator code matches,
         // and the value is not blank. RTrim runs before the emptiness test, so a value of only
         // spaces counts as blank. Example: selector TBCOUNTRY, operator 0 and a non-blank country
         // value add the fragment below and leave flag 0 at zero.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ordenes_reparacionwwds_3_tbcountry1)) ) )
         {
            // Operator 0 on a text column becomes a LIKE with no wildcard written into the SQL, so
            // the pattern is exactly what ends up bound to @lV232…. Text fragments name @lV
            // placeholders, while the numeric and date comparisons name @AV placeholders.
            AddWhere(scmdbuf, "([tbCountry] like @lV232Renretia_ordenes_reparacionwwds_3_tbcountry1)");
         }
         else
         {
            // This branch runs whenever the check above fails for any reason: another selector,
            // another operator, or a blank value. Example: selector TBCOUNTRY with operator 1 sets
            // flag 0 here and leaves the next check to add its fragment.
            GXv_int11[0] = 1;
         }
         // Same selector and value as the previous check, but with operator 1. One operator value
         // cannot equal both 0 and 1, so at most one of these two country checks passes for filter
         // 1.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ordenes_reparacionwwds_3_tbcountry1)) ) )
         {
            // Operator 1 writes a '%' wildcard in front of the placeholder inside the SQL itself,
            // so any text may precede the bound value in the column. Whether text may also follow
            // depends on the value bound to @lV232….
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV232Renretia_ordenes_reparacionwwds_3_tbcountry1)");
         }
         else
         {
            // With selector TBCOUNTRY and a blank value, both flag 0 and flag 1 end up at 1,
            // because the emptiness test fails in each check.
            GXv_int11[1] = 1;
         }
         // The selector key CCSGRUPOID filters the [VELRANEXGrupoID] column. The key and the
         // column name differ, so searching for one will not find the other. Operator 0 is again a
         // plain LIKE on the bound value.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int11[2] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)) ) )
         {
            // Text selectors have only operator codes 0 and 1. Choosing operator 2 or 3 with
            // CCSGRUPOID adds nothing, and flags 2 and 3 both end at 1.
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int11[3] = 1;
         }
         // In every filter, RTrim is applied only for the blankness test. The trimmed string is
         // not stored or passed on by this method, so trimming here does not change what the
         // database compares.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoDealer] like @lV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
         }
         else
         {
            GXv_int11[4] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)) ) )
         {
            // The dealer code is also the ORDER BY column at the end. Filtering it with a leading
            // wildcard still returns rows sorted by dealer code.
            AddWhere(scmdbuf, "([OR_CodigoDealer] like '%' + @lV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
         }
         else
         {
            GXv_int11[5] = 1;
         }
         // Numeric columns use zero to mean "not set", so a workshop code of 0 can never be
         // filtered through a dynamic filter. For numbers, operator 0 writes a strict less-than.
         // Example: selector OR_CODIGOTALLER, operator 0, value 15 adds [OR_CodigoTaller] <
         // @AV235… and sets flags 7 and 8. With value 0, flags 6, 7 and 8 are all set.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) )
         {
            // Numeric fragments name the @AV placeholder that carries the parameter's own name,
            // unlike the text fragments, which use @lV names.
            AddWhere(scmdbuf, "([OR_CodigoTaller] < @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int11[6] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) )
         {
            // Operator 1 on a number is exact equality against the same value that operators 0 and
            // 2 compare with.
            AddWhere(scmdbuf, "([OR_CodigoTaller] = @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int11[7] = 1;
         }
         // Operator 2 is a strict greater-than. Number selectors know only codes 0, 1 and 2, so
         // operator 3 or any other value leaves flags 6 to 8 at 1 and adds no workshop condition.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) )
         {
            AddWhere(scmdbuf, "([OR_CodigoTaller] > @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
         }
         else
         {
            GXv_int11[8] = 1;
         }
         // Brand code follows the text pattern, with flag 9 for operator 0 and flag 10 for
         // operator 1. Example: selector OR_CODIGOMARCA with operator 1 and a non-blank brand sets
         // flag 9 and adds the wildcard fragment two checks down.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoMarca] like @lV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
         }
         else
         {
            GXv_int11[9] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)) ) )
         {
            // Leading-wildcard LIKE on brand code. It passes only under the same selector and
            // non-blank value as the check above, but with the other operator code.
            AddWhere(scmdbuf, "([OR_CodigoMarca] like '%' + @lV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
         }
         else
         {
            GXv_int11[10] = 1;
         }
         // Each selector value names one column. Among filter 1's checks, therefore, only those
         // for that column see a matching selector, and the operator code picks at most one of
         // them, except for the date range code described further down.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoModelo] like @lV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
         }
         else
         {
            GXv_int11[11] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)) ) )
         {
            // Model code, operator 1. An unknown selector string matches none of the keys, so
            // every filter 1 flag from 0 to 50 ends at 1 and filter 1 adds nothing.
            AddWhere(scmdbuf, "([OR_CodigoModelo] like '%' + @lV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
         }
         else
         {
            GXv_int11[12] = 1;
         }
         // Version code, operator 0, flag 13. The value is tested for blankness only, so a value
         // holding the LIKE wildcard characters alone still counts as filled in.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoVersion] like @lV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
         }
         else
         {
            GXv_int11[13] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)) ) )
         {
            // Version code, operator 1, flag 14.
            AddWhere(scmdbuf, "([OR_CodigoVersion] like '%' + @lV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
         }
         else
         {
            GXv_int11[14] = 1;
         }
         // Order number check. A negative order number passes the zero test and is used as given,
         // so "not set" is tied to exactly 0 and to nothing else.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) )
         {
            AddWhere(scmdbuf, "([OR_NOrden] < @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int11[15] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) )
         {
            // Operator 1 compares order numbers for equality. Example: selector OR_NORDEN,
            // operator 1, value 4021 adds this fragment, sets flags 15 and 17, and leaves flag 16
            // at 0.
            AddWhere(scmdbuf, "([OR_NOrden] = @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int11[16] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) )
         {
            // Strict greater-than on order number. The order number passed in is not itself
            // included.
            AddWhere(scmdbuf, "([OR_NOrden] > @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
         }
         else
         {
            GXv_int11[17] = 1;
         }
         // Sales document number uses the same three numeric codes, with flags 18, 19 and 20. Zero
         // again means the filter is off.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) )
         {
            AddWhere(scmdbuf, "([OR_NDocumentoVenta] < @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int11[18] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) )
         {
            // Exact sales document number, used when operator 1 is chosen for this selector.
            AddWhere(scmdbuf, "([OR_NDocumentoVenta] = @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int11[19] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) )
         {
            // Greater-than on sales document number, flag 20.
            AddWhere(scmdbuf, "([OR_NDocumentoVenta] > @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
         }
         else
         {
            GXv_int11[20] = 1;
         }
         // VIN is filtered as text, with a plain LIKE for operator 0 and flag 21.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ordenes_reparacionwwds_12_or_vin1)) ) )
         {
            AddWhere(scmdbuf, "([OR_VIN] like @lV241Renretia_ordenes_reparacionwwds_12_or_vin1)");
         }
         else
         {
            GXv_int11[21] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ordenes_reparacionwwds_12_or_vin1)) ) )
         {
            // VIN with a leading wildcard, so a value holding only the last characters of a VIN
            // can still match.
            AddWhere(scmdbuf, "([OR_VIN] like '%' + @lV241Renretia_ordenes_reparacionwwds_12_or_vin1)");
         }
         else
         {
            GXv_int11[22] = 1;
         }
         // Work order type, text rules, flags 23 and 24.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoOT] like @lV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
         }
         else
         {
            GXv_int11[23] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoOT] like '%' + @lV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
         }
         else
         {
            GXv_int11[24] = 1;
         }
         // Document type, text rules, flags 25 and 26.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoDocumento] like @lV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
         }
         else
         {
            GXv_int11[25] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoDocumento] like '%' + @lV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
         }
         else
         {
            GXv_int11[26] = 1;
         }
         // Customer identifier, text rules, flags 27 and 28. Blankness is judged after RTrim, just
         // as for the other text columns.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)) ) )
         {
            AddWhere(scmdbuf, "([OR_RutCliente] like @lV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
         }
         else
         {
            GXv_int11[27] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)) ) )
         {
            AddWhere(scmdbuf, "([OR_RutCliente] like '%' + @lV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
         }
         else
         {
            GXv_int11[28] = 1;
         }
         // Authorisation value, text rules, flags 29 and 30.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)) ) )
         {
            AddWhere(scmdbuf, "([OR_AutorizacionTDP] like @lV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
         }
         else
         {
            GXv_int11[29] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)) ) )
         {
            AddWhere(scmdbuf, "([OR_AutorizacionTDP] like '%' + @lV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
         }
         else
         {
            GXv_int11[30] = 1;
         }
         // Homologado arrives as a short and takes the numeric codes 0, 1 and 2. Zero means "not
         // set", so a filter for homologado equal to 0 cannot be expressed here, while a value of
         // 1 or more compares normally.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) )
         {
            AddWhere(scmdbuf, "([OR_Homologado] < @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int11[31] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) )
         {
            // Equality on homologado under operator 1, flag 32.
            AddWhere(scmdbuf, "([OR_Homologado] = @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int11[32] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) )
         {
            AddWhere(scmdbuf, "([OR_Homologado] > @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
         }
         else
         {
            GXv_int11[33] = 1;
         }
         // Date columns use DateTime.MinValue to mean "not set". Date selectors accept four
         // operator codes: 0 for less-than, 1 for equal, 2 for greater-than, and 3 for a range
         // built from two separate checks below.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( DateTime.MinValue == AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] < @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int11[34] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( DateTime.MinValue == AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) )
         {
            // Equality on a date compares the whole DateTime value that is bound to the
            // placeholder. Any time part carried by that value takes part in the comparison.
            AddWhere(scmdbuf, "([OR_FechaIngreso] = @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int11[35] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( DateTime.MinValue == AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] > @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int11[36] = 1;
         }
         // Operator 3 lower bound: the same from-value that operators 0–2 use becomes an inclusive
         // >= bound.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] >= @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
         }
         else
         {
            GXv_int11[37] = 1;
         }
         // Operator 3 upper bound, tested on its own against the separate _to value, so either end
         // of the range may be left open. Example: operator 3 with a from-date set and the to-date
         // at DateTime.MinValue adds only the >= fragment, leaving flag 37 at 0 and setting flag
         // 38 to 1. With both set, both fragments are added and the range includes both ends.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] <= @AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1)");
         }
         else
         {
            GXv_int11[38] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( DateTime.MinValue == AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) )
         {
            // Sales document date, following the four date codes, with flags 39 to 43.
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] < @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int11[39] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( DateTime.MinValue == AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] = @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int11[40] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( DateTime.MinValue == AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] > @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int11[41] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] >= @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
         }
         else
         {
            GXv_int11[42] = 1;
         }
         // The _to date is read only under operator 3. Under operators 0–2, a filled-in _to date
         // is ignored and flag 43 is set.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] <= @AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1)");
         }
         else
         {
            GXv_int11[43] = 1;
         }
         // Load date, four date codes, flags 44 to 48.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( DateTime.MinValue == AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] < @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int11[44] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( DateTime.MinValue == AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] = @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int11[45] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( DateTime.MinValue == AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] > @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int11[46] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) )
         {
            // Inclusive lower bound of the operator 3 load-date range. It is added even when the
            // _to value is DateTime.MinValue.
            AddWhere(scmdbuf, "([OR_CargaFecha] >= @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
         }
         else
         {
            GXv_int11[47] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1) )
         {
            // Inclusive upper bound of the load-date range. It depends only on the _to value, so a
            // range with only an end date is possible.
            AddWhere(scmdbuf, "([OR_CargaFecha] <= @AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1)");
         }
         else
         {
            GXv_int11[48] = 1;
         }
         // Carga hora is compared as text even though the load date is a DateTime. It therefore
         // takes the two LIKE operators, not the four date codes, and operator 3 on this selector
         // adds nothing.
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)) ) )
         {
            AddWhere(scmdbuf, "([OR_CargaHora] like @lV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
         }
         else
         {
            GXv_int11[49] = 1;
         }
         if ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)) ) )
         {
            AddWhere(scmdbuf, "([OR_CargaHora] like '%' + @lV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
         }
         else
         {
            // Flag 50 closes filter 1's run of 51 flags, numbered 0 to 50.
            GXv_int11[50] = 1;
         }
         // Filter 2 starts here. Each of its checks is prefixed with the enabled flag, and &&
         // stops evaluating at a false flag, so when the flag is false every flag from 51 to 101
         // is set even if the selector and values still hold data. Apart from that gate, the
         // checks mirror filter 1 one for one, offset by 51 in the flag array.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_ordenes_reparacionwwds_28_tbcountry2)) ) )
         {
            // Conditions from different filters add up rather than replace each other. If filter 1
            // and filter 2 both select TBCOUNTRY with non-blank values, two country fragments are
            // added.
            AddWhere(scmdbuf, "([tbCountry] like @lV257Renretia_ordenes_reparacionwwds_28_tbcountry2)");
         }
         else
         {
            GXv_int11[51] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_ordenes_reparacionwwds_28_tbcountry2)) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV257Renretia_ordenes_reparacionwwds_28_tbcountry2)");
         }
         else
         {
            GXv_int11[52] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)) ) )
         {
            // Group filter for filter 2, again reading the CCSGRUPOID key against the
            // [VELRANEXGrupoID] column, flag 53.
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
         }
         else
         {
            GXv_int11[53] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
         }
         else
         {
            GXv_int11[54] = 1;
         }
         // Dealer code for filter 2, flags 55 and 56.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoDealer] like @lV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
         }
         else
         {
            GXv_int11[55] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoDealer] like '%' + @lV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
         }
         else
         {
            GXv_int11[56] = 1;
         }
         // Workshop code for filter 2. Example: filter 2 enabled, selector OR_CODIGOTALLER,
         // operator 2, value 8 sets flags 57 and 58, leaves flag 59 at 0 and adds
         // [OR_CodigoTaller] > @AV260….
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) )
         {
            AddWhere(scmdbuf, "([OR_CodigoTaller] < @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int11[57] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) )
         {
            AddWhere(scmdbuf, "([OR_CodigoTaller] = @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int11[58] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) )
         {
            AddWhere(scmdbuf, "([OR_CodigoTaller] > @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
         }
         else
         {
            GXv_int11[59] = 1;
         }
         // Brand code for filter 2, flags 60 and 61.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoMarca] like @lV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
         }
         else
         {
            GXv_int11[60] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoMarca] like '%' + @lV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
         }
         else
         {
            GXv_int11[61] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoModelo] like @lV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
         }
         else
         {
            GXv_int11[62] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoModelo] like '%' + @lV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
         }
         else
         {
            GXv_int11[63] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoVersion] like @lV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
         }
         else
         {
            GXv_int11[64] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoVersion] like '%' + @lV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
         }
         else
         {
            GXv_int11[65] = 1;
         }
         // Order number for filter 2, flags 66 to 68. Zero or a disabled filter adds nothing.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) )
         {
            AddWhere(scmdbuf, "([OR_NOrden] < @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int11[66] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) )
         {
            AddWhere(scmdbuf, "([OR_NOrden] = @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int11[67] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) )
         {
            AddWhere(scmdbuf, "([OR_NOrden] > @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
         }
         else
         {
            GXv_int11[68] = 1;
         }
         // Sales document number for filter 2, flags 69 to 71.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) )
         {
            AddWhere(scmdbuf, "([OR_NDocumentoVenta] < @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int11[69] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) )
         {
            AddWhere(scmdbuf, "([OR_NDocumentoVenta] = @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int11[70] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) )
         {
            AddWhere(scmdbuf, "([OR_NDocumentoVenta] > @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
         }
         else
         {
            GXv_int11[71] = 1;
         }
         // VIN for filter 2, flags 72 and 73.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ordenes_reparacionwwds_37_or_vin2)) ) )
         {
            AddWhere(scmdbuf, "([OR_VIN] like @lV266Renretia_ordenes_reparacionwwds_37_or_vin2)");
         }
         else
         {
            GXv_int11[72] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ordenes_reparacionwwds_37_or_vin2)) ) )
         {
            AddWhere(scmdbuf, "([OR_VIN] like '%' + @lV266Renretia_ordenes_reparacionwwds_37_or_vin2)");
         }
         else
         {
            GXv_int11[73] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoOT] like @lV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
         }
         else
         {
            GXv_int11[74] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoOT] like '%' + @lV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
         }
         else
         {
            GXv_int11[75] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoDocumento] like @lV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
         }
         else
         {
            GXv_int11[76] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoDocumento] like '%' + @lV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
         }
         else
         {
            GXv_int11[77] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)) ) )
         {
            AddWhere(scmdbuf, "([OR_RutCliente] like @lV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
         }
         else
         {
            GXv_int11[78] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)) ) )
         {
            AddWhere(scmdbuf, "([OR_RutCliente] like '%' + @lV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
         }
         else
         {
            GXv_int11[79] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)) ) )
         {
            AddWhere(scmdbuf, "([OR_AutorizacionTDP] like @lV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
         }
         else
         {
            GXv_int11[80] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)) ) )
         {
            AddWhere(scmdbuf, "([OR_AutorizacionTDP] like '%' + @lV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
         }
         else
         {
            GXv_int11[81] = 1;
         }
         // Homologado for filter 2, flags 82 to 84. The zero test works on the short value exactly
         // as in filter 1.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) )
         {
            AddWhere(scmdbuf, "([OR_Homologado] < @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int11[82] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) )
         {
            AddWhere(scmdbuf, "([OR_Homologado] = @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int11[83] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) )
         {
            AddWhere(scmdbuf, "([OR_Homologado] > @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
         }
         else
         {
            GXv_int11[84] = 1;
         }
         // Entry date for filter 2 under operator 0, flag 85.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( DateTime.MinValue == AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] < @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int11[85] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( DateTime.MinValue == AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] = @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int11[86] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! ( DateTime.MinValue == AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] > @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int11[87] = 1;
         }
         // Filter 2 entry-date range lower bound, flag 88. It reads the same from-value as
         // operators 0–2 of filter 2.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] >= @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
         }
         else
         {
            GXv_int11[88] = 1;
         }
         // Filter 2 entry-date range upper bound, flag 89. It reads only the filter 2 _to value,
         // so filter 1's to-date has no effect here.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] <= @AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2)");
         }
         else
         {
            GXv_int11[89] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( DateTime.MinValue == AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] < @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int11[90] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( DateTime.MinValue == AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] = @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int11[91] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! ( DateTime.MinValue == AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] > @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int11[92] = 1;
         }
         // Sales document date range lower bound for filter 2, flag 93.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] >= @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
         }
         else
         {
            GXv_int11[93] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] <= @AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2)");
         }
         else
         {
            GXv_int11[94] = 1;
         }
         // Load date for filter 2, flags 95 to 99.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( DateTime.MinValue == AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] < @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int11[95] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( DateTime.MinValue == AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] = @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int11[96] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ! ( DateTime.MinValue == AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] > @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int11[97] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] >= @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
         }
         else
         {
            GXv_int11[98] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] <= @AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2)");
         }
         else
         {
            GXv_int11[99] = 1;
         }
         // Load hour as text for filter 2, flags 100 and 101.
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)) ) )
         {
            AddWhere(scmdbuf, "([OR_CargaHora] like @lV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
         }
         else
         {
            GXv_int11[100] = 1;
         }
         if ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)) ) )
         {
            AddWhere(scmdbuf, "([OR_CargaHora] like '%' + @lV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
         }
         else
         {
            // Flag 101 ends filter 2's range of 51 flags.
            GXv_int11[101] = 1;
         }
         // Filter 3 repeats the same checks behind its own enabled flag, offset by 102 from filter
         // 1. For example, filter 1's first check sets flag 0 and this one sets flag 102.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ordenes_reparacionwwds_53_tbcountry3)) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like @lV282Renretia_ordenes_reparacionwwds_53_tbcountry3)");
         }
         else
         {
            GXv_int11[102] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ordenes_reparacionwwds_53_tbcountry3)) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV282Renretia_ordenes_reparacionwwds_53_tbcountry3)");
         }
         else
         {
            GXv_int11[103] = 1;
         }
         // Group filter for filter 3, flags 104 and 105.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
         }
         else
         {
            GXv_int11[104] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
         }
         else
         {
            GXv_int11[105] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoDealer] like @lV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
         }
         else
         {
            GXv_int11[106] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoDealer] like '%' + @lV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
         }
         else
         {
            GXv_int11[107] = 1;
         }
         // Workshop code for filter 3. Example: filter 3 enabled, selector OR_CODIGOTALLER,
         // operator 1, value 0 adds nothing, because the zero test fails, and sets flags 108 to
         // 110.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) )
         {
            AddWhere(scmdbuf, "([OR_CodigoTaller] < @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int11[108] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) )
         {
            AddWhere(scmdbuf, "([OR_CodigoTaller] = @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int11[109] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) )
         {
            AddWhere(scmdbuf, "([OR_CodigoTaller] > @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
         }
         else
         {
            GXv_int11[110] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoMarca] like @lV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
         }
         else
         {
            GXv_int11[111] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoMarca] like '%' + @lV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
         }
         else
         {
            GXv_int11[112] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoModelo] like @lV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
         }
         else
         {
            GXv_int11[113] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoModelo] like '%' + @lV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
         }
         else
         {
            GXv_int11[114] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoVersion] like @lV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
         }
         else
         {
            GXv_int11[115] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoVersion] like '%' + @lV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
         }
         else
         {
            GXv_int11[116] = 1;
         }
         // Order number for filter 3, flags 117 to 119.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) )
         {
            AddWhere(scmdbuf, "([OR_NOrden] < @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int11[117] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) )
         {
            AddWhere(scmdbuf, "([OR_NOrden] = @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int11[118] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) )
         {
            AddWhere(scmdbuf, "([OR_NOrden] > @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
         }
         else
         {
            GXv_int11[119] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) )
         {
            AddWhere(scmdbuf, "([OR_NDocumentoVenta] < @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int11[120] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) )
         {
            AddWhere(scmdbuf, "([OR_NDocumentoVenta] = @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int11[121] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) )
         {
            AddWhere(scmdbuf, "([OR_NDocumentoVenta] > @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
         }
         else
         {
            GXv_int11[122] = 1;
         }
         // VIN for filter 3, flags 123 and 124.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV291Renretia_ordenes_reparacionwwds_62_or_vin3)) ) )
         {
            AddWhere(scmdbuf, "([OR_VIN] like @lV291Renretia_ordenes_reparacionwwds_62_or_vin3)");
         }
         else
         {
            GXv_int11[123] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV291Renretia_ordenes_reparacionwwds_62_or_vin3)) ) )
         {
            AddWhere(scmdbuf, "([OR_VIN] like '%' + @lV291Renretia_ordenes_reparacionwwds_62_or_vin3)");
         }
         else
         {
            GXv_int11[124] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoOT] like @lV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
         }
         else
         {
            GXv_int11[125] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoOT] like '%' + @lV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
         }
         else
         {
            GXv_int11[126] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoDocumento] like @lV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
         }
         else
         {
            GXv_int11[127] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoDocumento] like '%' + @lV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
         }
         else
         {
            GXv_int11[128] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)) ) )
         {
            AddWhere(scmdbuf, "([OR_RutCliente] like @lV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
         }
         else
         {
            GXv_int11[129] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)) ) )
         {
            AddWhere(scmdbuf, "([OR_RutCliente] like '%' + @lV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
         }
         else
         {
            GXv_int11[130] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)) ) )
         {
            AddWhere(scmdbuf, "([OR_AutorizacionTDP] like @lV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
         }
         else
         {
            GXv_int11[131] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)) ) )
         {
            AddWhere(scmdbuf, "([OR_AutorizacionTDP] like '%' + @lV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
         }
         else
         {
            GXv_int11[132] = 1;
         }
         // Homologado for filter 3, flags 133 to 135.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) )
         {
            AddWhere(scmdbuf, "([OR_Homologado] < @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int11[133] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) )
         {
            AddWhere(scmdbuf, "([OR_Homologado] = @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int11[134] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) )
         {
            AddWhere(scmdbuf, "([OR_Homologado] > @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
         }
         else
         {
            GXv_int11[135] = 1;
         }
         // Entry date for filter 3. A disabled filter 3 skips this check even when a date is set.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( DateTime.MinValue == AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] < @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int11[136] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( DateTime.MinValue == AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] = @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int11[137] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! ( DateTime.MinValue == AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] > @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int11[138] = 1;
         }
         // Filter 3 range lower bound on entry date, flag 139.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] >= @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
         }
         else
         {
            GXv_int11[139] = 1;
         }
         // Filter 3 range upper bound on entry date, flag 140, tested only against the filter 3
         // _to value.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] <= @AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3)");
         }
         else
         {
            GXv_int11[140] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( DateTime.MinValue == AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] < @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int11[141] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( DateTime.MinValue == AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] = @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int11[142] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! ( DateTime.MinValue == AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] > @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int11[143] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] >= @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
         }
         else
         {
            GXv_int11[144] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] <= @AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3)");
         }
         else
         {
            GXv_int11[145] = 1;
         }
         // Load date for filter 3, flags 146 to 150.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( DateTime.MinValue == AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] < @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int11[146] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( DateTime.MinValue == AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] = @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int11[147] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ! ( DateTime.MinValue == AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] > @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int11[148] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] >= @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
         }
         else
         {
            GXv_int11[149] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] <= @AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3)");
         }
         else
         {
            GXv_int11[150] = 1;
         }
         // Load hour as text for filter 3, flags 151 and 152.
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)) ) )
         {
            AddWhere(scmdbuf, "([OR_CargaHora] like @lV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
         }
         else
         {
            GXv_int11[151] = 1;
         }
         if ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)) ) )
         {
            AddWhere(scmdbuf, "([OR_CargaHora] like '%' + @lV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
         }
         else
         {
            // Flag 152 ends the three dynamic filters. Flags 153 to 190 belong to the column
            // filters.
            GXv_int11[152] = 1;
         }
         // Column filters start here and need no selector or enabled flag: each value is active
         // whenever it is non-blank. For a text column, the free-text value is used only while its
         // _sel value is blank, so a chosen selection overrides any typed text.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV304Renretia_ordenes_reparacionwwds_75_tftbcountry)) ) )
         {
            // Free text on the country column becomes a plain LIKE through the @lV304…
            // placeholder, with no wildcard written in the SQL.
            AddWhere(scmdbuf, "([tbCountry] like @lV304Renretia_ordenes_reparacionwwds_75_tftbcountry)");
         }
         else
         {
            GXv_int11[153] = 1;
         }
         // A non-blank _sel value gives an exact match through @AV305…. Outcomes for flags 153 and
         // 154: both blank gives both 1; only text keeps 153 at 0 and sets 154; a filled _sel sets
         // 153 and keeps 154 at 0, whatever the text holds.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] = @AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)");
         }
         else
         {
            GXv_int11[154] = 1;
         }
         // Group column filter. The same override rule applies, and it writes to
         // [VELRANEXGrupoID].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid)) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid)");
         }
         else
         {
            GXv_int11[155] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int11[156] = 1;
         }
         // Dealer code column filter, flags 157 and 158. This condition can add to a dealer
         // condition from a dynamic filter.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoDealer] like @lV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer)");
         }
         else
         {
            GXv_int11[157] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoDealer] = @AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)");
         }
         else
         {
            GXv_int11[158] = 1;
         }
         // Numeric column filters have no operator code. The from-value gives an inclusive >=
         // bound and the _to value an inclusive <= bound, each added on its own when non-zero.
         // Example: from 10 and to 0 adds only [OR_CodigoTaller] >= …, leaves flag 159 at 0 and
         // sets flag 160.
         if ( ! (0==AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller) )
         {
            AddWhere(scmdbuf, "([OR_CodigoTaller] >= @AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller)");
         }
         else
         {
            GXv_int11[159] = 1;
         }
         // Upper bound, where zero leaves the range open. Nothing compares the two ends: from 50
         // with to 20 adds both fragments, and no row can meet both.
         if ( ! (0==AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to) )
         {
            AddWhere(scmdbuf, "([OR_CodigoTaller] <= @AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to)");
         }
         else
         {
            GXv_int11[160] = 1;
         }
         // Brand column filter, flags 161 and 162.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoMarca] like @lV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca)");
         }
         else
         {
            GXv_int11[161] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoMarca] = @AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)");
         }
         else
         {
            GXv_int11[162] = 1;
         }
         // Model column filter, flags 163 and 164.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoModelo] like @lV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo)");
         }
         else
         {
            GXv_int11[163] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoModelo] = @AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)");
         }
         else
         {
            GXv_int11[164] = 1;
         }
         // Version column filter, flags 165 and 166.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoVersion] like @lV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion)");
         }
         else
         {
            GXv_int11[165] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)) ) )
         {
            AddWhere(scmdbuf, "([OR_CodigoVersion] = @AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)");
         }
         else
         {
            GXv_int11[166] = 1;
         }
         // Order number range, flags 167 and 168. Each end is independent and inclusive.
         if ( ! (0==AV318Renretia_ordenes_reparacionwwds_89_tfor_norden) )
         {
            AddWhere(scmdbuf, "([OR_NOrden] >= @AV318Renretia_ordenes_reparacionwwds_89_tfor_norden)");
         }
         else
         {
            GXv_int11[167] = 1;
         }
         if ( ! (0==AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to) )
         {
            AddWhere(scmdbuf, "([OR_NOrden] <= @AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to)");
         }
         else
         {
            GXv_int11[168] = 1;
         }
         // Sales document number range. Because zero means open, a range from 0 to 100 becomes
         // just <= 100, which also admits any negative numbers stored in the column.
         if ( ! (0==AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa) )
         {
            AddWhere(scmdbuf, "([OR_NDocumentoVenta] >= @AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa)");
         }
         else
         {
            GXv_int11[169] = 1;
         }
         if ( ! (0==AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to) )
         {
            AddWhere(scmdbuf, "([OR_NDocumentoVenta] <= @AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to)");
         }
         else
         {
            GXv_int11[170] = 1;
         }
         // VIN column filter. The _sel value gives an exact match, otherwise the free text gives a
         // LIKE, flags 171 and 172.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Renretia_ordenes_reparacionwwds_93_tfor_vin)) ) )
         {
            AddWhere(scmdbuf, "([OR_VIN] like @lV322Renretia_ordenes_reparacionwwds_93_tfor_vin)");
         }
         else
         {
            GXv_int11[171] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)) ) )
         {
            AddWhere(scmdbuf, "([OR_VIN] = @AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)");
         }
         else
         {
            GXv_int11[172] = 1;
         }
         // Work order type column filter, flags 173 and 174.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoOT] like @lV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot)");
         }
         else
         {
            GXv_int11[173] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoOT] = @AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)");
         }
         else
         {
            GXv_int11[174] = 1;
         }
         // Document type column filter, flags 175 and 176.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoDocumento] like @lV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento)");
         }
         else
         {
            GXv_int11[175] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)) ) )
         {
            AddWhere(scmdbuf, "([OR_TipoDocumento] = @AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)");
         }
         else
         {
            GXv_int11[176] = 1;
         }
         // Customer identifier column filter, flags 177 and 178.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente)) ) )
         {
            AddWhere(scmdbuf, "([OR_RutCliente] like @lV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente)");
         }
         else
         {
            GXv_int11[177] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)) ) )
         {
            AddWhere(scmdbuf, "([OR_RutCliente] = @AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)");
         }
         else
         {
            GXv_int11[178] = 1;
         }
         // Authorisation column filter, flags 179 and 180.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp)) ) )
         {
            AddWhere(scmdbuf, "([OR_AutorizacionTDP] like @lV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp)");
         }
         else
         {
            GXv_int11[179] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)) ) )
         {
            AddWhere(scmdbuf, "([OR_AutorizacionTDP] = @AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)");
         }
         else
         {
            GXv_int11[180] = 1;
         }
         // Homologado range on the short value, flags 181 and 182, with zero meaning that end is
         // open.
         if ( ! (0==AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado) )
         {
            AddWhere(scmdbuf, "([OR_Homologado] >= @AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado)");
         }
         else
         {
            GXv_int11[181] = 1;
         }
         if ( ! (0==AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to) )
         {
            AddWhere(scmdbuf, "([OR_Homologado] <= @AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to)");
         }
         else
         {
            GXv_int11[182] = 1;
         }
         // Date ranges in the column filters use DateTime.MinValue as open. Entry date from gives
         // flag 183 and to gives flag 184, both inclusive.
         if ( ! ( DateTime.MinValue == AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] >= @AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso)");
         }
         else
         {
            GXv_int11[183] = 1;
         }
         if ( ! ( DateTime.MinValue == AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to) )
         {
            AddWhere(scmdbuf, "([OR_FechaIngreso] <= @AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to)");
         }
         else
         {
            GXv_int11[184] = 1;
         }
         // Sales document date range, flags 185 and 186.
         if ( ! ( DateTime.MinValue == AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] >= @AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa)");
         }
         else
         {
            GXv_int11[185] = 1;
         }
         if ( ! ( DateTime.MinValue == AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to) )
         {
            AddWhere(scmdbuf, "([OR_FechaDocumentoVenta] <= @AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to)");
         }
         else
         {
            GXv_int11[186] = 1;
         }
         // Load date range, flags 187 and 188.
         if ( ! ( DateTime.MinValue == AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] >= @AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha)");
         }
         else
         {
            GXv_int11[187] = 1;
         }
         if ( ! ( DateTime.MinValue == AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to) )
         {
            AddWhere(scmdbuf, "([OR_CargaFecha] <= @AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to)");
         }
         else
         {
            GXv_int11[188] = 1;
         }
         // Load hour column filter as text, with the same _sel override as the other text columns,
         // flags 189 and 190.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora)) ) )
         {
            AddWhere(scmdbuf, "([OR_CargaHora] like @lV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora)");
         }
         else
         {
            GXv_int11[189] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)) ) )
         {
            AddWhere(scmdbuf, "([OR_CargaHora] = @AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)");
         }
         else
         {
            // Flag 190 is the last position in the 191-entry array.
            GXv_int11[190] = 1;
         }
         // Joins the fixed SELECT with whatever AddWhere has put in the buffer. When no check
         // passes, the buffer is empty and the text is the bare SELECT over the whole table.
         sSelectString = sSelectString + scmdbuf.ToString();
         // The ordering is appended after all conditions, because ORDER BY must follow the WHERE
         // part in SQL. Rows are sorted by dealer code only, so the order among rows sharing a
         // dealer code is not fixed by this text.
         sSelectString += " ORDER BY [OR_CodigoDealer]";
         // Position 0 carries the complete SQL text, conditions and ordering included.
         GXv_Object12[0] = sSelectString;
         // Position 1 carries the flag array, so the positions left at 0 mark exactly the
         // fragments, and their placeholders, present in the text.
         GXv_Object12[1] = GXv_int11;
         // The same two-element array built at the top is returned, with nothing else changed on
         // the way out.
         return GXv_Object12 ;
      }

   }

}
