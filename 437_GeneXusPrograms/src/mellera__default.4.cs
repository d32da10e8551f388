/*
 * Builds the SQL text for a filtered, ordered read of the RENRETIA_VENTAS_MOSTRADOR table and
 * reports which of its candidate WHERE clauses were actually used. The method tests a fixed list
 * of 108 possible conditions in a set order. Three dynamic filters come first, each a selector, an
 * operator and a value, with filters 2 and 3 gated by an enabled flag. Per-column title filters
 * follow. Each condition that holds adds a parameterised clause through AddWhere, and each that
 * does not sets its slot in a short array to 1. The finished command text and that array are
 * returned together as a two-element object array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class mellera__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// The arguments come in fixed groups. Filter 1 runs from AV143 to AV157 and has no enabled
      /// flag. Filter 2 runs from AV158 to AV173 and filter 3 from AV174 to AV189, each opening
      /// with its enabled flag. The title filters run from AV190 to AV213, mostly as a "_sel" exact
      /// value paired with a pattern value. The order of the checks below, not the order of these
      /// arguments, fixes the slot numbering in the returned array.
      /// </summary>
      protected object[] conditional_P009D5(IGxContext context ,
                                            string AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1 ,
                                            short AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 ,
                                            string AV145Renretia_ventas_mostradorwwds_3_tbcountry1 ,
                                            string AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1 ,
                                            string AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1 ,
                                            string AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 ,
                                            string AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 ,
                                            string AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1 ,
                                            string AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1 ,
                                            string AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 ,
                                            string AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 ,
                                            short AV154Renretia_ventas_mostradorwwds_12_vm_homologado1 ,
                                            DateTime AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1 ,
                                            DateTime AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1 ,
                                            string AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1 ,
                                            bool AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ,
                                            string AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2 ,
                                            short AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 ,
                                            string AV161Renretia_ventas_mostradorwwds_19_tbcountry2 ,
                                            string AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2 ,
                                            string AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2 ,
                                            string AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 ,
                                            string AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 ,
                                            string AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2 ,
                                            string AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2 ,
                                            string AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 ,
                                            string AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 ,
                                            short AV170Renretia_ventas_mostradorwwds_28_vm_homologado2 ,
                                            DateTime AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2 ,
                                            DateTime AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2 ,
                                            string AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2 ,
                                            bool AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ,
                                            string AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3 ,
                                            short AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 ,
                                            string AV177Renretia_ventas_mostradorwwds_35_tbcountry3 ,
                                            string AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3 ,
                                            string AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3 ,
                                            string AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 ,
                                            string AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 ,
                                            string AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3 ,
                                            string AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3 ,
                                            string AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 ,
                                            string AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 ,
                                            short AV186Renretia_ventas_mostradorwwds_44_vm_homologado3 ,
                                            DateTime AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3 ,
                                            DateTime AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3 ,
                                            string AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3 ,
                                            string AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel ,
                                            string AV190Renretia_ventas_mostradorwwds_48_tftbcountry ,
                                            string AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel ,
                                            string AV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid ,
                                            string AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel ,
                                            string AV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer ,
                                            string AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel ,
                                            string AV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen ,
                                            string AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel ,
                                            string AV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa ,
                                            string AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel ,
                                            string AV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero ,
                                            string AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel ,
                                            string AV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente ,
                                            string AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel ,
                                            string AV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto ,
                                            string AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel ,
                                            string AV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp ,
                                            short AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado ,
                                            short AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to ,
                                            DateTime AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha ,
                                            DateTime AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to ,
                                            string AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel ,
                                            string AV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora ,
                                            string A1tbCountry ,
                                            string A2VELRANEXGrupoID ,
                                            string A456VM_CodigoDealer ,
                                            string A337VM_CodigoAlmacen ,
                                            string A460VM_NombreEmpresa ,
                                            string A340VM_SerieNumero ,
                                            string A469VM_RutCliente ,
                                            string A356VM_Codigorepuesto ,
                                            string A470VM_AutorizacionTDP ,
                                            short A1186VM_Homologado ,
                                            DateTime A1184VM_CargaFecha ,
                                            string A1185VM_CargaHora )
      {
         // Collects the WHERE fragments produced by the AddWhere calls below. It starts empty, so
         // when no condition holds, nothing is appended after the table name and the query reads
         // every row.
         StringBuilder sWhereString = new StringBuilder();
         // Holds the command text. It is first the bare SELECT, and then the SELECT with the
         // accumulated filter text and the ORDER BY appended at the end.
         string scmdbuf;
         // One slot per candidate clause, numbered in the order the conditions are tested: 0–27
         // for filter 1, 28–55 for filter 2, 56–83 for filter 3 and 84–107 for the title filters.
         // A new short array starts as all zeros, so a slot left at 0 marks a clause that was
         // added and a slot set to 1 marks one that was left out.
         short[] GXv_int12 = new short[108];
         // The return value. Index 0 holds the finished SQL string and index 1 holds the 108-slot
         // flag array, in that order.
         Object[] GXv_Object13 = new Object[2];
         // The base query has no WHERE keyword of its own. All filtering text comes from
         // sWhereString, which is concatenated directly after the table name. Result columns come
         // back in the order listed here, with VM_CodigoAlmacen first and tbCountry last, so
         // changing this list changes the position of every column in each returned row.
         scmdbuf = "SELECT [VM_CodigoAlmacen], [VM_CargaHora], [VM_CargaFecha], [VM_Homologado], [VM_AutorizacionTDP], [VM_Codigorepuesto], [VM_RutCliente], [VM_SerieNumero], [VM_NombreEmpresa], [VM_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_MOSTRADOR]";
         // Filter 1 is always considered; unlike filters 2 and 3 it has no enabled flag. A clause
         // is added only when three things hold: the selector equals the column keyword exactly,
         // the operator matches, and the value is non-empty after RTrim. A value of only spaces
         // therefore counts as empty, and slot 0 is set to 1 instead.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) )
         {
            // Operator 0 on text columns compares with LIKE using the bound value as the whole
            // pattern. The SQL names a parameter with an "lV" prefix, not the "AV" argument name,
            // so the value bound for this clause is supplied under that separate name.
            AddWhere(sWhereString, "([tbCountry] like @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
         }
         else
         {
            // Each else branch marks its clause as absent. Because each if is evaluated on its
            // own, every one of the 108 slots ends up either at 0 (clause added) or at 1 (clause
            // left out) by the time the method returns.
            GXv_int12[0] = 1;
         }
         // Same selector as slot 0 but operator 1. Because one operator value cannot equal both 0
         // and 1, at most one of slots 0 and 1 can add a clause for tbCountry in filter 1.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) )
         {
            // Operator 1 puts a literal '%' wildcard in front of the parameter in the SQL text
            // itself. The column may then have any leading text before the pattern. For example,
            // with a bound value "AB", both a value starting with "AB" and "XAB" can match.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
         }
         else
         {
            GXv_int12[1] = 1;
         }
         // The selector keyword "CCSGRUPOID" maps to the VELRANEXGrupoID column, so the keyword
         // and the column name differ here. Slots 2 and 3 belong to this pair.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int12[2] = 1;
         }
         // Operator 1 again adds the leading wildcard. Operator values other than 0 and 1 add no
         // clause for text columns, leaving both slots 2 and 3 at 1.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int12[3] = 1;
         }
         // Slots 4 and 5 cover VM_CodigoDealer, using the value argument AV147. Each selector
         // reads only its own value argument, so the values for the other columns are ignored
         // while this selector is chosen.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) )
         {
            AddWhere(sWhereString, "([VM_CodigoDealer] like @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
         }
         else
         {
            GXv_int12[4] = 1;
         }
         // Leading-wildcard variant for VM_CodigoDealer. It fires only for operator 1 and a
         // non-blank AV147.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) )
         {
            AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
         }
         else
         {
            GXv_int12[5] = 1;
         }
         // Slots 6 and 7 cover VM_CodigoAlmacen, which is also the ORDER BY column. Filtering on
         // it does not change the sort.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) )
         {
            AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
         }
         else
         {
            GXv_int12[6] = 1;
         }
         // Leading-wildcard variant for VM_CodigoAlmacen, written to slot 7 when it does not
         // apply.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) )
         {
            AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
         }
         else
         {
            GXv_int12[7] = 1;
         }
         // Slots 8 and 9 cover VM_NombreEmpresa, with the same LIKE pair pattern as the columns
         // above.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) )
         {
            AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
         }
         else
         {
            GXv_int12[8] = 1;
         }
         // Leading-wildcard variant for VM_NombreEmpresa in filter 1.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) )
         {
            AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
         }
         else
         {
            GXv_int12[9] = 1;
         }
         // Slots 10 and 11 cover VM_SerieNumero. The emptiness test uses RTrim only, so leading
         // spaces in the value are kept and become part of the pattern.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) )
         {
            AddWhere(sWhereString, "([VM_SerieNumero] like @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
         }
         else
         {
            GXv_int12[10] = 1;
         }
         // Leading-wildcard variant for VM_SerieNumero in filter 1.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) )
         {
            AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
         }
         else
         {
            GXv_int12[11] = 1;
         }
         // Slots 12 and 13 cover VM_RutCliente, tested in the same way against AV151.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) )
         {
            AddWhere(sWhereString, "([VM_RutCliente] like @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
         }
         else
         {
            GXv_int12[12] = 1;
         }
         // Leading-wildcard variant for VM_RutCliente in filter 1.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) )
         {
            AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
         }
         else
         {
            GXv_int12[13] = 1;
         }
         // Slots 14 and 15 cover the column spelled VM_Codigorepuesto, whose lowercase "r" differs
         // from the selector keyword "VM_CODIGOREPUESTO". The SQL must keep the column's own
         // spelling.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) )
         {
            AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
         }
         else
         {
            GXv_int12[14] = 1;
         }
         // Leading-wildcard variant for VM_Codigorepuesto in filter 1.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) )
         {
            AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
         }
         else
         {
            GXv_int12[15] = 1;
         }
         // Slots 16 and 17 cover VM_AutorizacionTDP. This is the last text column in filter 1
         // before the numeric and date groups.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) )
         {
            AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
         }
         else
         {
            GXv_int12[16] = 1;
         }
         // Leading-wildcard variant for VM_AutorizacionTDP in filter 1.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) )
         {
            AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
         }
         else
         {
            GXv_int12[17] = 1;
         }
         // VM_Homologado is numeric and has three operators, in slots 18 to 20: 0 means less than,
         // 1 means equal and 2 means greater than. A value of zero means "no filter", so this path
         // cannot request VM_Homologado = 0. For example, operator 1 with value 0 leaves all three
         // slots at 1.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
         {
            // Numeric and date clauses bind the "AV" argument name directly, not an "lV" name,
            // since no LIKE pattern is involved.
            AddWhere(sWhereString, "([VM_Homologado] < @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
         }
         else
         {
            GXv_int12[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
         {
            // Equality on VM_Homologado, used when operator is 1 and the value is non-zero.
            AddWhere(sWhereString, "([VM_Homologado] = @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
         }
         else
         {
            GXv_int12[19] = 1;
         }
         // Operator 2 is the strict greater-than case. Values above 2 add no VM_Homologado clause
         // at all.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
         {
            AddWhere(sWhereString, "([VM_Homologado] > @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
         }
         else
         {
            GXv_int12[20] = 1;
         }
         // VM_CargaFecha uses slots 21 to 25. DateTime.MinValue is the "not set" marker for both
         // bounds. Operators 0, 1 and 2 give less than, equal and greater than, compared against
         // the "from" date AV155 only.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] < @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
         }
         else
         {
            GXv_int12[21] = 1;
         }
         // Equality on VM_CargaFecha compares the full DateTime value bound as the parameter.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] = @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
         }
         else
         {
            GXv_int12[22] = 1;
         }
         // Strict greater-than on the from date, for operator 2.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] > @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
         }
         else
         {
            GXv_int12[23] = 1;
         }
         // Operator 3 is a range. It is built from two separate checks, so each bound is added or
         // dropped on its own. For example, a from date set with the to date left at MinValue adds
         // only the >= clause in slot 24 and marks slot 25 with 1, giving an open-ended range.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] >= @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
         }
         else
         {
            GXv_int12[24] = 1;
         }
         // Upper bound of the operator 3 range, read from the separate "to" argument AV156. If
         // only the to date is set, this clause stands alone and slot 24 is marked 1.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] <= @AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1)");
         }
         else
         {
            GXv_int12[25] = 1;
         }
         // VM_CargaHora is handled as text with the LIKE pair, in slots 26 and 27, even though it
         // sits next to the date filter.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) )
         {
            AddWhere(sWhereString, "([VM_CargaHora] like @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
         }
         else
         {
            GXv_int12[26] = 1;
         }
         // Leading-wildcard variant for VM_CargaHora. Slot 27 is the last slot of filter 1.
         if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) )
         {
            AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
         }
         else
         {
            GXv_int12[27] = 1;
         }
         // Filter 2 repeats filter 1's checks in the same order, in slots 28 to 55, but every
         // condition also requires the enabled flag AV158. When that flag is false, all 28 slots
         // are set to 1 whatever the selector and value hold.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
         }
         else
         {
            // A skipped filter-2 clause. Its slot number is the matching filter-1 slot plus 28;
            // for example, 28 here pairs with 0.
            GXv_int12[28] = 1;
         }
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
         }
         else
         {
            GXv_int12[29] = 1;
         }
         // CCSGRUPOID in filter 2, in slots 30 and 31, again mapped to the VELRANEXGrupoID column.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
         }
         else
         {
            GXv_int12[30] = 1;
         }
         // All added clauses are combined through AddWhere, so filters 1, 2 and 3 on the same
         // column both apply. For example, two LIKE patterns on VELRANEXGrupoID must both match.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
         }
         else
         {
            GXv_int12[31] = 1;
         }
         // VM_CodigoDealer in filter 2, in slots 32 and 33, tested against AV163.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) )
         {
            AddWhere(sWhereString, "([VM_CodigoDealer] like @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
         }
         else
         {
            GXv_int12[32] = 1;
         }
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) )
         {
            AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
         }
         else
         {
            GXv_int12[33] = 1;
         }
         // VM_CodigoAlmacen in filter 2, in slots 34 and 35.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) )
         {
            AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
         }
         else
         {
            GXv_int12[34] = 1;
         }
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) )
         {
            AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
         }
         else
         {
            GXv_int12[35] = 1;
         }
         // VM_NombreEmpresa in filter 2, in slots 36 and 37.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) )
         {
            AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
         }
         else
         {
            GXv_int12[36] = 1;
         }
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) )
         {
            AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
         }
         else
         {
            GXv_int12[37] = 1;
         }
         // VM_SerieNumero in filter 2, in slots 38 and 39.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) )
         {
            AddWhere(sWhereString, "([VM_SerieNumero] like @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
         }
         else
         {
            GXv_int12[38] = 1;
         }
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) )
         {
            AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
         }
         else
         {
            GXv_int12[39] = 1;
         }
         // VM_RutCliente in filter 2, in slots 40 and 41.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) )
         {
            AddWhere(sWhereString, "([VM_RutCliente] like @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
         }
         else
         {
            GXv_int12[40] = 1;
         }
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) )
         {
            AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
         }
         else
         {
            GXv_int12[41] = 1;
         }
         // VM_Codigorepuesto in filter 2, in slots 42 and 43.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) )
         {
            AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
         }
         else
         {
            GXv_int12[42] = 1;
         }
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) )
         {
            AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
         }
         else
         {
            GXv_int12[43] = 1;
         }
         // VM_AutorizacionTDP in filter 2, in slots 44 and 45.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) )
         {
            AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
         }
         else
         {
            GXv_int12[44] = 1;
         }
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) )
         {
            AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
         }
         else
         {
            GXv_int12[45] = 1;
         }
         // VM_Homologado in filter 2, in slots 46 to 48, with the same less/equal/greater
         // operators. A zero value again disables all three.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
         {
            AddWhere(sWhereString, "([VM_Homologado] < @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
         }
         else
         {
            GXv_int12[46] = 1;
         }
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
         {
            AddWhere(sWhereString, "([VM_Homologado] = @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
         }
         else
         {
            GXv_int12[47] = 1;
         }
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
         {
            AddWhere(sWhereString, "([VM_Homologado] > @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
         }
         else
         {
            GXv_int12[48] = 1;
         }
         // VM_CargaFecha in filter 2 uses slots 49 to 53, with the from date AV171 and the to date
         // AV172. MinValue means unset.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] < @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
         }
         else
         {
            GXv_int12[49] = 1;
         }
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] = @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
         }
         else
         {
            GXv_int12[50] = 1;
         }
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] > @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
         }
         else
         {
            GXv_int12[51] = 1;
         }
         // Operator 3 lower bound for filter 2. The upper bound follows on its own, so a half-set
         // range is allowed.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] >= @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
         }
         else
         {
            GXv_int12[52] = 1;
         }
         // Operator 3 upper bound for filter 2, marked in slot 53 when the to date is MinValue or
         // the operator is not 3.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] <= @AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2)");
         }
         else
         {
            GXv_int12[53] = 1;
         }
         // VM_CargaHora in filter 2, in slots 54 and 55. Slot 55 ends filter 2.
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) )
         {
            AddWhere(sWhereString, "([VM_CargaHora] like @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
         }
         else
         {
            GXv_int12[54] = 1;
         }
         if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) )
         {
            AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
         }
         else
         {
            GXv_int12[55] = 1;
         }
         // Filter 3 mirrors filter 1 in slots 56 to 83 and is gated by AV174. A slot here is the
         // matching filter-1 slot plus 56. All three filters may pick the same selector at once,
         // each adding its own clause.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
         }
         else
         {
            GXv_int12[56] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
         }
         else
         {
            GXv_int12[57] = 1;
         }
         // CCSGRUPOID in filter 3, in slots 58 and 59.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
         }
         else
         {
            GXv_int12[58] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
         }
         else
         {
            GXv_int12[59] = 1;
         }
         // VM_CodigoDealer in filter 3, in slots 60 and 61.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) )
         {
            AddWhere(sWhereString, "([VM_CodigoDealer] like @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
         }
         else
         {
            GXv_int12[60] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) )
         {
            AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
         }
         else
         {
            GXv_int12[61] = 1;
         }
         // VM_CodigoAlmacen in filter 3, in slots 62 and 63.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) )
         {
            AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
         }
         else
         {
            GXv_int12[62] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) )
         {
            AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
         }
         else
         {
            GXv_int12[63] = 1;
         }
         // VM_NombreEmpresa in filter 3, in slots 64 and 65.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) )
         {
            AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
         }
         else
         {
            GXv_int12[64] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) )
         {
            AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
         }
         else
         {
            GXv_int12[65] = 1;
         }
         // VM_SerieNumero in filter 3, in slots 66 and 67.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) )
         {
            AddWhere(sWhereString, "([VM_SerieNumero] like @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
         }
         else
         {
            GXv_int12[66] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) )
         {
            AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
         }
         else
         {
            GXv_int12[67] = 1;
         }
         // VM_RutCliente in filter 3, in slots 68 and 69.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) )
         {
            AddWhere(sWhereString, "([VM_RutCliente] like @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
         }
         else
         {
            GXv_int12[68] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) )
         {
            AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
         }
         else
         {
            GXv_int12[69] = 1;
         }
         // VM_Codigorepuesto in filter 3, in slots 70 and 71.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) )
         {
            AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
         }
         else
         {
            GXv_int12[70] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) )
         {
            AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
         }
         else
         {
            GXv_int12[71] = 1;
         }
         // VM_AutorizacionTDP in filter 3, in slots 72 and 73.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) )
         {
            AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
         }
         else
         {
            GXv_int12[72] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) )
         {
            AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
         }
         else
         {
            GXv_int12[73] = 1;
         }
         // VM_Homologado in filter 3, in slots 74 to 76. Zero in AV186 disables all three
         // operators.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
         {
            AddWhere(sWhereString, "([VM_Homologado] < @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
         }
         else
         {
            GXv_int12[74] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
         {
            AddWhere(sWhereString, "([VM_Homologado] = @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
         }
         else
         {
            GXv_int12[75] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
         {
            AddWhere(sWhereString, "([VM_Homologado] > @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
         }
         else
         {
            GXv_int12[76] = 1;
         }
         // VM_CargaFecha in filter 3, in slots 77 to 81, using AV187 as the from date and AV188 as
         // the to date.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] < @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
         }
         else
         {
            GXv_int12[77] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] = @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
         }
         else
         {
            GXv_int12[78] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] > @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
         }
         else
         {
            GXv_int12[79] = 1;
         }
         // Operator 3 lower bound for filter 3, slot 80.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] >= @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
         }
         else
         {
            GXv_int12[80] = 1;
         }
         // Operator 3 upper bound for filter 3, slot 81. Like the other ranges, it does not
         // require the lower bound to be set.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] <= @AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3)");
         }
         else
         {
            GXv_int12[81] = 1;
         }
         // VM_CargaHora in filter 3, in slots 82 and 83. Slot 83 is the last dynamic-filter slot.
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) )
         {
            AddWhere(sWhereString, "([VM_CargaHora] like @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
         }
         else
         {
            GXv_int12[82] = 1;
         }
         if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) )
         {
            AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
         }
         else
         {
            GXv_int12[83] = 1;
         }
         // The title filters start at slot 84 and need no selector or enabled flag. For each text
         // column, the LIKE pattern is used only when the "_sel" exact value is blank. For
         // example, a _sel of "X" with a pattern of "Y" skips this clause (slot 84 set to 1) and
         // adds the equality in slot 85 instead.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_48_tftbcountry)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV190Renretia_ventas_mostradorwwds_48_tftbcountry)");
         }
         else
         {
            GXv_int12[84] = 1;
         }
         // Exact match on tbCountry whenever the "_sel" value is non-blank after RTrim. This takes
         // the place of the pattern check above, so for each text column at most one of its two
         // title slots adds a clause.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)");
         }
         else
         {
            GXv_int12[85] = 1;
         }
         // VELRANEXGrupoID title pattern, slot 86. It is skipped whenever its _sel value AV193 is
         // set.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)");
         }
         else
         {
            GXv_int12[86] = 1;
         }
         // VELRANEXGrupoID exact title value, slot 87.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int12[87] = 1;
         }
         // VM_CodigoDealer title pattern and exact value, slots 88 and 89, following the same
         // either-or rule.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)) )
         {
            AddWhere(sWhereString, "([VM_CodigoDealer] like @lV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)");
         }
         else
         {
            GXv_int12[88] = 1;
         }
         // Exact VM_CodigoDealer title value, slot 89.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) )
         {
            AddWhere(sWhereString, "([VM_CodigoDealer] = @AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)");
         }
         else
         {
            GXv_int12[89] = 1;
         }
         // VM_CodigoAlmacen title pattern, slot 90.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)) )
         {
            AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)");
         }
         else
         {
            GXv_int12[90] = 1;
         }
         // Exact VM_CodigoAlmacen title value, slot 91.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) )
         {
            AddWhere(sWhereString, "([VM_CodigoAlmacen] = @AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)");
         }
         else
         {
            GXv_int12[91] = 1;
         }
         // VM_NombreEmpresa title pattern, slot 92.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)) )
         {
            AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)");
         }
         else
         {
            GXv_int12[92] = 1;
         }
         // Exact VM_NombreEmpresa title value, slot 93.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) )
         {
            AddWhere(sWhereString, "([VM_NombreEmpresa] = @AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)");
         }
         else
         {
            GXv_int12[93] = 1;
         }
         // VM_SerieNumero title pattern, slot 94.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)) )
         {
            AddWhere(sWhereString, "([VM_SerieNumero] like @lV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)");
         }
         else
         {
            GXv_int12[94] = 1;
         }
         // Exact VM_SerieNumero title value, slot 95.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) )
         {
            AddWhere(sWhereString, "([VM_SerieNumero] = @AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)");
         }
         else
         {
            GXv_int12[95] = 1;
         }
         // VM_RutCliente title pattern, slot 96.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)) )
         {
            AddWhere(sWhereString, "([VM_RutCliente] like @lV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)");
         }
         else
         {
            GXv_int12[96] = 1;
         }
         // Exact VM_RutCliente title value, slot 97.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) )
         {
            AddWhere(sWhereString, "([VM_RutCliente] = @AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)");
         }
         else
         {
            GXv_int12[97] = 1;
         }
         // VM_Codigorepuesto title pattern, slot 98.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)) )
         {
            AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)");
         }
         else
         {
            GXv_int12[98] = 1;
         }
         // Exact VM_Codigorepuesto title value, slot 99.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) )
         {
            AddWhere(sWhereString, "([VM_Codigorepuesto] = @AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)");
         }
         else
         {
            GXv_int12[99] = 1;
         }
         // VM_AutorizacionTDP title pattern, slot 100.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)) )
         {
            AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)");
         }
         else
         {
            GXv_int12[100] = 1;
         }
         // Exact VM_AutorizacionTDP title value, slot 101. It ends the nine text-column pairs in
         // slots 84 to 101.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) )
         {
            AddWhere(sWhereString, "([VM_AutorizacionTDP] = @AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)");
         }
         else
         {
            GXv_int12[101] = 1;
         }
         // The VM_Homologado title range is inclusive, with the lower bound in slot 102. Zero
         // means unset for each end on its own. For example, from 0 to 5 adds only "<= 5", so a
         // range cannot start at exactly 0 with an explicit bound.
         if ( ! (0==AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado) )
         {
            AddWhere(sWhereString, "([VM_Homologado] >= @AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado)");
         }
         else
         {
            GXv_int12[102] = 1;
         }
         // Inclusive upper bound for the VM_Homologado title range, slot 103. If the from value
         // exceeds the to value, both clauses are still added and no row can satisfy both.
         if ( ! (0==AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to) )
         {
            AddWhere(sWhereString, "([VM_Homologado] <= @AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to)");
         }
         else
         {
            GXv_int12[103] = 1;
         }
         // Inclusive lower bound of the VM_CargaFecha title range, slot 104. It is skipped when
         // the bound is DateTime.MinValue.
         if ( ! (DateTime.MinValue==AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] >= @AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha)");
         }
         else
         {
            GXv_int12[104] = 1;
         }
         // Inclusive upper bound of the VM_CargaFecha title range, slot 105. It is independent of
         // the lower bound.
         if ( ! (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to) )
         {
            AddWhere(sWhereString, "([VM_CargaFecha] <= @AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to)");
         }
         else
         {
            GXv_int12[105] = 1;
         }
         // VM_CargaHora title pattern, slot 106. Like the text columns above, it is used only when
         // its _sel value is blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)) )
         {
            AddWhere(sWhereString, "([VM_CargaHora] like @lV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)");
         }
         else
         {
            GXv_int12[106] = 1;
         }
         // Exact VM_CargaHora title value, slot 107, the last of the 108 slots.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) )
         {
            AddWhere(sWhereString, "([VM_CargaHora] = @AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)");
         }
         else
         {
            GXv_int12[107] = 1;
         }
         // Appends whatever AddWhere accumulated directly after the table name. If no condition
         // held, the builder is empty and the SELECT has no filter.
         scmdbuf = scmdbuf + sWhereString;
         // The sort is appended last so that it follows any WHERE text. VM_CodigoAlmacen is the
         // only sort key, so rows sharing a VM_CodigoAlmacen come back in no order set by this
         // text.
         scmdbuf = scmdbuf + " ORDER BY [VM_CodigoAlmacen]";
         // Slot 0 of the result carries the finished command text.
         GXv_Object13[0] = scmdbuf;
         // Slot 1 carries the flag array, filled in the same order as the conditions above.
         GXv_Object13[1] = GXv_int12;
         // Returns the pair without running anything; this method only builds the SQL text and
         // flags.
         return GXv_Object13 ;
      }
   }

}
