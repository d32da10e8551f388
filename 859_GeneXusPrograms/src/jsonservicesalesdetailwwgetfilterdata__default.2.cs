/*
 * Builds the text of one SQL SELECT over sales detail rows inner-joined to their header rows, and
 * reports which of its optional filter conditions were left out. Three dynamic filter slots, each
 * a selector, an operator and a value, are tested first. Per-column filters follow, given as a
 * LIKE pattern, an exact "_sel" value, or a from/to range. Every condition is tested in a fixed
 * order and its outcome is recorded at a fixed position of a 126-entry flag array. The SQL string
 * and that array are returned together, so the order of the checks is part of the result.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class jsonservicesalesdetailwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: the finished SQL string and a short[126] whose entry i is 1
      /// when the i-th optional condition was not added and 0 when it was. Only the AV filter
      /// arguments are read by the body. A string counts as unset when it is null, empty or only
      /// trailing blanks. A number counts as unset when it is 0, and a date when it is
      /// DateTime.MinValue. With every filter unset, no condition is added and all 126 flags end as
      /// 1.
      /// </summary>
      protected Object[] conditional_P009A2( IGxContext context ,
                                             string AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1 ,
                                             short AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 ,
                                             string AV154Jsonservicesalesdetailwwds_3_tbcountry1 ,
                                             string AV155Jsonservicesalesdetailwwds_4_ccsgrupoid1 ,
                                             long AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1 ,
                                             long AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1 ,
                                             string AV158Jsonservicesalesdetailwwds_7_ssotrecordid1 ,
                                             string AV159Jsonservicesalesdetailwwds_8_ssotnumero1 ,
                                             short AV160Jsonservicesalesdetailwwds_9_ssot_homologado1 ,
                                             DateTime AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1 ,
                                             DateTime AV162Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1 ,
                                             DateTime AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1 ,
                                             DateTime AV164Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1 ,
                                             DateTime AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1 ,
                                             DateTime AV166Jsonservicesalesdetailwwds_15_ssotcargafecha_to1 ,
                                             string AV167Jsonservicesalesdetailwwds_16_ssotcargahora1 ,
                                             bool AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ,
                                             string AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2 ,
                                             short AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 ,
                                             string AV171Jsonservicesalesdetailwwds_20_tbcountry2 ,
                                             string AV172Jsonservicesalesdetailwwds_21_ccsgrupoid2 ,
                                             long AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2 ,
                                             long AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2 ,
                                             string AV175Jsonservicesalesdetailwwds_24_ssotrecordid2 ,
                                             string AV176Jsonservicesalesdetailwwds_25_ssotnumero2 ,
                                             short AV177Jsonservicesalesdetailwwds_26_ssot_homologado2 ,
                                             DateTime AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2 ,
                                             DateTime AV179Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2 ,
                                             DateTime AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2 ,
                                             DateTime AV181Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2 ,
                                             DateTime AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2 ,
                                             DateTime AV183Jsonservicesalesdetailwwds_32_ssotcargafecha_to2 ,
                                             string AV184Jsonservicesalesdetailwwds_33_ssotcargahora2 ,
                                             bool AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ,
                                             string AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3 ,
                                             short AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 ,
                                             string AV188Jsonservicesalesdetailwwds_37_tbcountry3 ,
                                             string AV189Jsonservicesalesdetailwwds_38_ccsgrupoid3 ,
                                             long AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3 ,
                                             long AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3 ,
                                             string AV192Jsonservicesalesdetailwwds_41_ssotrecordid3 ,
                                             string AV193Jsonservicesalesdetailwwds_42_ssotnumero3 ,
                                             short AV194Jsonservicesalesdetailwwds_43_ssot_homologado3 ,
                                             DateTime AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3 ,
                                             DateTime AV196Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3 ,
                                             DateTime AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3 ,
                                             DateTime AV198Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3 ,
                                             DateTime AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3 ,
                                             DateTime AV200Jsonservicesalesdetailwwds_49_ssotcargafecha_to3 ,
                                             string AV201Jsonservicesalesdetailwwds_50_ssotcargahora3 ,
                                             string AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel ,
                                             string AV202Jsonservicesalesdetailwwds_51_tftbcountry ,
                                             string AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel ,
                                             string AV204Jsonservicesalesdetailwwds_53_tfccsgrupoid ,
                                             long AV206Jsonservicesalesdetailwwds_55_tfssdotempresaid ,
                                             long AV207Jsonservicesalesdetailwwds_56_tfssdotempresaid_to ,
                                             long AV208Jsonservicesalesdetailwwds_57_tfssotsucursalid ,
                                             long AV209Jsonservicesalesdetailwwds_58_tfssotsucursalid_to ,
                                             string AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel ,
                                             string AV210Jsonservicesalesdetailwwds_59_tfssotrecordid ,
                                             string AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel ,
                                             string AV212Jsonservicesalesdetailwwds_61_tfssdotnumero ,
                                             long AV214Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento ,
                                             long AV215Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to ,
                                             short AV216Jsonservicesalesdetailwwds_65_tfssdot_homologado ,
                                             short AV217Jsonservicesalesdetailwwds_66_tfssdot_homologado_to ,
                                             DateTime AV218Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio ,
                                             DateTime AV219Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to ,
                                             DateTime AV220Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion ,
                                             DateTime AV221Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to ,
                                             DateTime AV222Jsonservicesalesdetailwwds_71_tfssdotcargafecha ,
                                             DateTime AV223Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to ,
                                             string AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel ,
                                             string AV224Jsonservicesalesdetailwwds_73_tfssdotcargahora ,
                                             string A1tbCountry ,
                                             string A2VELRANEXGrupoID ,
                                             long A280SSDotEmpresaId ,
                                             long A17SSotSucursalId ,
                                             string A16SSotRecordId ,
                                             string A214SSotNumero ,
                                             short A982SSot_Homologado ,
                                             DateTime A279SSDotProcesoFechaEnvio ,
                                             DateTime A285SSDotFechaFacturacion ,
                                             DateTime A1179SSotCargaFecha ,
                                             string A1180SSotCargaHora ,
                                             string A278SSDotNumero ,
                                             long A284SSDvtaNumeroDocumento ,
                                             short A981SSDot_Homologado ,
                                             DateTime A1177SSDotCargaFecha ,
                                             string A1178SSDotCargaHora )
      {
         // The final command is built from three parts in order: the select list, the from clause
         // and the where text, with a fixed ORDER BY added last.
         System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
         // Every condition that passes its test is handed to AddWhere together with this buffer.
         // The buffer stays empty when no filter is active, and then no conditions follow the FROM
         // clause.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // One entry per optional condition, indices 0 to 125, all starting at 0. Block 1 uses
         // 0-33, block 2 uses 34-67, block 3 uses 68-101 and the column filters use 102-125. If a
         // check is added or removed, the size and every later index have to move with it.
         short[] GXv_int1 = new short[126];
         string sSelectString;
         string sFromString;
         // The order of the select list fixes the position of each result column. T1.tbCountry is
         // first, and the list of 16 columns ends with T1.VELRANEXGrupoID. Adding, removing or
         // moving a column changes the position of every column after it.
         sSelectString = "SELECT T1.[tbCountry], T1.[SSDotCargaHora], T1.[SSDotCargaFecha], T1.[SSDot_Homologado], T1.[SSDvtaNumeroDocumento], T1.[SSDotNumero], T2.[SSotCargaHora], T2.[SSotCargaFecha], T1.[SSDotFechaFacturacion], " ;
         // Continues the select list. It mixes header columns (T2) with detail columns (T1), so
         // both tables in the join have to be present.
         sSelectString += "T1.[SSDotProcesoFechaEnvio], T2.[SSot_Homologado], T2.[SSotNumero], T1.[SSotRecordId], T1.[SSotSucursalId], T1.[SSDotEmpresaId], " ;
         sSelectString += "T1.[VELRANEXGrupoID]" ;
         // Because this is an inner join on all four shared key columns (tbCountry,
         // VELRANEXGrupoID, SSotSucursalId, SSotRecordId), a detail row with no matching header
         // row never appears. The filters on T2 columns, such as SSotNumero or SSotCargaFecha,
         // rely on this join.
         sFromString = " FROM ([JsonServiceSalesDetail] T1 INNER JOIN [JsonServiceSales] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID] AND T2.[" +
         "SSotSucursalId] = T1.[SSotSucursalId] AND T2.[SSotRecordId] = T1.[SSotRecordId])" ;
         // First dynamic filter slot. Unlike slots 2 and 3, it has no enabled flag, so only its
         // selector, operator and value decide whether it applies. For text fields, operator 0
         // compares the column with the parameter as a plain LIKE pattern. Operator 1 puts '%'
         // before the parameter, so the match may begin anywhere in the column.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonservicesalesdetailwwds_3_tbcountry1)) ) )
         {
            // The parameter is written with an lV prefix here, while exact and range comparisons
            // use AV. Every text LIKE condition in this method follows that pattern.
            AddWhere(sWhereString, "(T1.[tbCountry] like @lV154Jsonservicesalesdetailwwds_3_tbcountry1)");
         }
         else
         {
            // This else branch runs when the selector is something else, the operator is not 0, or
            // the value is blank. Index 0 is then marked so the returned flags show that this
            // condition is missing from the SQL.
            GXv_int1[0] = 1;
         }
         // Same selector and value test as the check above but with operator 1. At most one of
         // indices 0 and 1 stays 0, and both become 1 for any operator other than 0 or 1.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonservicesalesdetailwwds_3_tbcountry1)) ) )
         {
            // The '%' is joined to the parameter inside SQL, so the value bound to the parameter
            // is used unchanged after that wildcard.
            AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV154Jsonservicesalesdetailwwds_3_tbcountry1)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // The selector text CCSGRUPOID filters the column T1.[VELRANEXGrupoID]. The selector
         // string and the column name do not match, so search by the column name when tracing this
         // filter.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // Operator 1 for the CCSGRUPOID selector. It uses the same '%' prefix as the tbCountry
         // case, and flag index 3 records when it is skipped.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Numeric selectors use three operators: 0 means less than, 1 means equal and 2 means
         // greater than. A value of 0 turns the filter off. Example: selector "SSDOTEMPRESAID",
         // operator 2 and value 500 add only "T1.[SSDotEmpresaId] > @AV156...". Indices 4 and 5
         // become 1 and index 6 stays 0.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
         {
            // This is a strict comparison: operator 0 keeps rows whose value is below the
            // parameter, and rows equal to it are left out.
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
         }
         else
         {
            // Marks index 4. This also happens when the selector and operator match but the value
            // is 0. Because 0 means unset, "less than 0" cannot be requested through this slot.
            GXv_int1[4] = 1;
         }
         // Equality case for the company id. With a value of 0 it is skipped like the other two,
         // so a filter "equal to 0" cannot be expressed through this slot.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // The greater-than case. An operator of 3 or higher matches none of the three checks for
         // this selector, which leaves indices 4, 5 and 6 all set to 1.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // Branch id uses the same three-way operator scheme as the company id, on
         // T1.[SSotSucursalId], with flags 7, 8 and 9.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // Record id is a text filter on T1. Operator 0 is a plain LIKE and operator 1 is a LIKE
         // with a leading '%', recorded at flags 10 and 11. A value of only blanks counts as
         // empty, because RTrim runs before the emptiness test.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonservicesalesdetailwwds_7_ssotrecordid1)) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV158Jsonservicesalesdetailwwds_7_ssotrecordid1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonservicesalesdetailwwds_7_ssotrecordid1)) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV158Jsonservicesalesdetailwwds_7_ssotrecordid1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         // SSOTNUMERO filters the header column T2.[SSotNumero] and not the detail number. The
         // detail number T1.[SSDotNumero] can only be filtered through the column filters further
         // down.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonservicesalesdetailwwds_8_ssotnumero1)) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotNumero] like @lV159Jsonservicesalesdetailwwds_8_ssotnumero1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonservicesalesdetailwwds_8_ssotnumero1)) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV159Jsonservicesalesdetailwwds_8_ssotnumero1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // SSOT_HOMOLOGADO compares the header column T2.[SSot_Homologado] with operators 0, 1 and
         // 2. Because 0 means unset, rows cannot be chosen by comparing against 0 here, although
         // comparisons against other values can still include or exclude rows whose column is 0.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV160Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
         {
            AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV160Jsonservicesalesdetailwwds_9_ssot_homologado1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV160Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
         {
            AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV160Jsonservicesalesdetailwwds_9_ssot_homologado1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV160Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
         {
            AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV160Jsonservicesalesdetailwwds_9_ssot_homologado1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // Date selectors use four operators: 0 means before, 1 means on, 2 means after and 3
         // means between. A DateTime.MinValue bound turns that comparison off. Operators 0 to 2
         // use only the first date parameter.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         // Operator 3 handles the lower bound and the upper bound as separate conditions. Example:
         // a from date set and the to date left at MinValue adds only ">= from", so index 20 stays
         // 0 and index 21 becomes 1.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
         {
            // Both ends of the range are inclusive (>= and <=). When from is later than to, both
            // conditions are still added, and no row can satisfy them together.
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         // The upper bound checks its own parameter AV162 against MinValue and ignores the from
         // date. A to date alone still produces a "<=" condition.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV162Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV162Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // Invoice date, T1.[SSDotFechaFacturacion], uses the same four-operator date scheme as
         // the send date. Its flags are 22 to 26, and index 26 holds the upper bound of the range.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         // Range lower bound for the invoice date, paired with the separate upper-bound check that
         // follows.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         // Upper bound of the invoice date range. It is active only when the operator is 3 and
         // AV164 is not MinValue.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV164Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV164Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         // SSOTCARGAFECHA filters the header load date T2.[SSotCargaFecha] with the same four date
         // operators, using flags 27 to 31. The detail load date T1.[SSDotCargaFecha] is filtered
         // only by the column range checks near the end.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         // Upper bound of the header load date range. It is the last date check in slot 1.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV166Jsonservicesalesdetailwwds_15_ssotcargafecha_to1) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV166Jsonservicesalesdetailwwds_15_ssotcargafecha_to1)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         // Header load time, T2.[SSotCargaHora], is handled as text: operator 0 is a plain LIKE
         // and operator 1 puts '%' in front, with flags 32 and 33. These are the last checks of
         // slot 1.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_16_ssotcargahora1)) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV167Jsonservicesalesdetailwwds_16_ssotcargahora1)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_16_ssotcargahora1)) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV167Jsonservicesalesdetailwwds_16_ssotcargahora1)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         // Slot 2 starts here. Each check repeats slot 1 with the AV169-AV184 arguments, and all
         // of them first require dynamicfiltersenabled2 to be true. While that flag is false,
         // every index from 34 to 67 becomes 1, whatever the selector and values hold.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonservicesalesdetailwwds_20_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] like @lV171Jsonservicesalesdetailwwds_20_tbcountry2)");
         }
         else
         {
            // Flag positions in slot 2 are the slot 1 positions shifted by 34. For example, slot 1
            // index 0 matches slot 2 index 34.
            GXv_int1[34] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonservicesalesdetailwwds_20_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV171Jsonservicesalesdetailwwds_20_tbcountry2)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // Slot 2 CCSGRUPOID filters VELRANEXGrupoID with the slot 2 value AV172. It can apply
         // together with a slot 1 filter on the same column, and both conditions are then added.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         // Slot 2 company id uses the same less/equal/greater operators with AV173. Flags 38 to 40
         // match slot 1 flags 4 to 6.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         // Slot 2 record id LIKE checks, flagged at 44 and 45.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_24_ssotrecordid2)) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV175Jsonservicesalesdetailwwds_24_ssotrecordid2)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_24_ssotrecordid2)) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV175Jsonservicesalesdetailwwds_24_ssotrecordid2)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonservicesalesdetailwwds_25_ssotnumero2)) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotNumero] like @lV176Jsonservicesalesdetailwwds_25_ssotnumero2)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonservicesalesdetailwwds_25_ssotnumero2)) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV176Jsonservicesalesdetailwwds_25_ssotnumero2)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         // Slot 2 header homologation comparison, flagged at 48 to 50. Here too, a value of 0
         // disables all three comparisons.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV177Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
         {
            AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV177Jsonservicesalesdetailwwds_26_ssot_homologado2)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV177Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
         {
            AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV177Jsonservicesalesdetailwwds_26_ssot_homologado2)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV177Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
         {
            AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV177Jsonservicesalesdetailwwds_26_ssot_homologado2)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         // Slot 2 send-date checks, flags 51 to 55. Operator 3 splits into a lower bound on AV178
         // and an upper bound on AV179.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         // Lower bound of the slot 2 send-date range. Whether it is added does not depend on
         // whether the upper bound is added.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         // Upper bound of the slot 2 send-date range, flag 55.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV179Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV179Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         // Upper bound of the slot 2 invoice-date range, flag 60. It uses AV181 while the other
         // four invoice-date checks use AV180.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV181Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV181Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         // Upper bound of the slot 2 header load-date range, flag 65.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV183Jsonservicesalesdetailwwds_32_ssotcargafecha_to2) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV183Jsonservicesalesdetailwwds_32_ssotcargafecha_to2)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_33_ssotcargahora2)) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV184Jsonservicesalesdetailwwds_33_ssotcargahora2)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         // Last check of slot 2, flag 67: header load time with a leading '%'.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_33_ssotcargahora2)) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV184Jsonservicesalesdetailwwds_33_ssotcargahora2)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         // Slot 3 starts here and mirrors slot 2, gated by dynamicfiltersenabled3 and using the
         // AV186-AV201 arguments. Flags run from 68 to 101. Slot 3 does not depend on slot 2 being
         // enabled, so slot 3 can be active while slot 2 is off.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonservicesalesdetailwwds_37_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] like @lV188Jsonservicesalesdetailwwds_37_tbcountry3)");
         }
         else
         {
            // Slot 3 flags are the slot 1 positions shifted by 68. For example, tbCountry LIKE is
            // index 0 in slot 1 and index 68 here.
            GXv_int1[68] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonservicesalesdetailwwds_37_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV188Jsonservicesalesdetailwwds_37_tbcountry3)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // Slot 3 company id comparisons on AV190, flags 72 to 74.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         // Slot 3 record id LIKE checks, flags 78 and 79.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_41_ssotrecordid3)) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV192Jsonservicesalesdetailwwds_41_ssotrecordid3)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_41_ssotrecordid3)) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV192Jsonservicesalesdetailwwds_41_ssotrecordid3)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonservicesalesdetailwwds_42_ssotnumero3)) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotNumero] like @lV193Jsonservicesalesdetailwwds_42_ssotnumero3)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonservicesalesdetailwwds_42_ssotnumero3)) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV193Jsonservicesalesdetailwwds_42_ssotnumero3)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV194Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
         {
            AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV194Jsonservicesalesdetailwwds_43_ssot_homologado3)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV194Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
         {
            AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV194Jsonservicesalesdetailwwds_43_ssot_homologado3)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         // Slot 3 greater-than check on the header homologation value, flag 84.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV194Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
         {
            AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV194Jsonservicesalesdetailwwds_43_ssot_homologado3)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         // Lower bound of the slot 3 send-date range, flag 88, on AV195.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         // Upper bound of the slot 3 send-date range, flag 89, on AV196.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV196Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV196Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         // Upper bound of the slot 3 invoice-date range, flag 94, on AV198.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV198Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV198Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         // Lower bound of the slot 3 header load-date range, flag 98.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         // Upper bound of the slot 3 header load-date range, flag 99, on AV200.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV200Jsonservicesalesdetailwwds_49_ssotcargafecha_to3) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV200Jsonservicesalesdetailwwds_49_ssotcargafecha_to3)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_50_ssotcargahora3)) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV201Jsonservicesalesdetailwwds_50_ssotcargahora3)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         // Last dynamic-filter check, flag 101. Every check after this one is a per-column filter,
         // applied whatever the three slots hold.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_50_ssotcargahora3)) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV201Jsonservicesalesdetailwwds_50_ssotcargahora3)");
         }
         else
         {
            // Marks index 101, the last flag of the dynamic slots. The column filters begin at
            // index 102.
            GXv_int1[101] = 1;
         }
         // Column filters on text work as a pair. The pattern value AV202 is used only while the
         // exact value AV203 is blank. Example: AV203 "X" with AV202 "A%" adds only the equality
         // check, so index 102 becomes 1 and index 103 stays 0.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonservicesalesdetailwwds_51_tftbcountry)) ) )
         {
            // The pattern is used as it is bound, with no '%' added here. Any wildcard has to be
            // part of the parameter value.
            AddWhere(sWhereString, "(T1.[tbCountry] like @lV202Jsonservicesalesdetailwwds_51_tftbcountry)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         // A non-blank exact value always wins over the pattern from the check above. At most one
         // of indices 102 and 103 stays 0.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel)) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] = @AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel)");
         }
         else
         {
            // Marks index 103 when no exact country value is given. The LIKE check above may then
            // still apply.
            GXv_int1[103] = 1;
         }
         // The same pattern-versus-exact pair for VELRANEXGrupoID, flags 104 and 105. These
         // conditions are added alongside any slot filters on the same column.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonservicesalesdetailwwds_53_tfccsgrupoid)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV204Jsonservicesalesdetailwwds_53_tfccsgrupoid)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         // The exact group id overrides the group id pattern above, as with the country pair.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         // Numeric range filters set each end on its own and treat 0 as open. Example: from 10 and
         // to 0 add only ">= 10", so index 106 stays 0 and index 107 becomes 1.
         if ( ! (0==AV206Jsonservicesalesdetailwwds_55_tfssdotempresaid) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] >= @AV206Jsonservicesalesdetailwwds_55_tfssdotempresaid)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         // Inclusive upper bound on the company id. With from greater than to, both conditions are
         // still added and the query returns no rows.
         if ( ! (0==AV207Jsonservicesalesdetailwwds_56_tfssdotempresaid_to) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] <= @AV207Jsonservicesalesdetailwwds_56_tfssdotempresaid_to)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         // Branch id range, flags 108 and 109, with 0 leaving that end open.
         if ( ! (0==AV208Jsonservicesalesdetailwwds_57_tfssotsucursalid) )
         {
            AddWhere(sWhereString, "(T1.[SSotSucursalId] >= @AV208Jsonservicesalesdetailwwds_57_tfssotsucursalid)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         if ( ! (0==AV209Jsonservicesalesdetailwwds_58_tfssotsucursalid_to) )
         {
            AddWhere(sWhereString, "(T1.[SSotSucursalId] <= @AV209Jsonservicesalesdetailwwds_58_tfssotsucursalid_to)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         // Pattern-versus-exact pair for the record id, flags 110 and 111. The pattern applies
         // only while the exact value is blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Jsonservicesalesdetailwwds_59_tfssotrecordid)) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV210Jsonservicesalesdetailwwds_59_tfssotrecordid)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         // The exact record id overrides the pattern check above.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] = @AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         // This pair works on the detail number T1.[SSDotNumero], which none of the dynamic slots
         // can filter. It uses flags 112 and 113.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonservicesalesdetailwwds_61_tfssdotnumero)) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotNumero] like @lV212Jsonservicesalesdetailwwds_61_tfssdotnumero)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)) )
         {
            AddWhere(sWhereString, "(T1.[SSDotNumero] = @AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         // Inclusive range on T1.[SSDvtaNumeroDocumento], flags 114 and 115. Neither end can be 0,
         // because 0 leaves that end open.
         if ( ! (0==AV214Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento) )
         {
            AddWhere(sWhereString, "(T1.[SSDvtaNumeroDocumento] >= @AV214Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         if ( ! (0==AV215Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to) )
         {
            AddWhere(sWhereString, "(T1.[SSDvtaNumeroDocumento] <= @AV215Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         // Range on the detail homologation T1.[SSDot_Homologado], which is separate from the
         // header value that the slots compare. A bound of 0 is treated as unset, so a range from
         // 0 only sets its upper end.
         if ( ! (0==AV216Jsonservicesalesdetailwwds_65_tfssdot_homologado) )
         {
            AddWhere(sWhereString, "(T1.[SSDot_Homologado] >= @AV216Jsonservicesalesdetailwwds_65_tfssdot_homologado)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         if ( ! (0==AV217Jsonservicesalesdetailwwds_66_tfssdot_homologado_to) )
         {
            AddWhere(sWhereString, "(T1.[SSDot_Homologado] <= @AV217Jsonservicesalesdetailwwds_66_tfssdot_homologado_to)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         // Date ranges on the detail table have inclusive ends. A DateTime.MinValue bound leaves
         // that end open. Send date uses flags 118 and 119.
         if ( ! (DateTime.MinValue==AV218Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV218Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         // Upper end of the send-date column range. It is checked separately from the lower end
         // above.
         if ( ! (DateTime.MinValue==AV219Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV219Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         if ( ! (DateTime.MinValue==AV220Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV220Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( ! (DateTime.MinValue==AV221Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV221Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         // Detail load date T1.[SSDotCargaFecha] range, flags 122 and 123. This column cannot be
         // reached from the dynamic slots, which filter only the header load date.
         if ( ! (DateTime.MinValue==AV222Jsonservicesalesdetailwwds_71_tfssdotcargafecha) )
         {
            AddWhere(sWhereString, "(T1.[SSDotCargaFecha] >= @AV222Jsonservicesalesdetailwwds_71_tfssdotcargafecha)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         // Upper end of the detail load-date range.
         if ( ! (DateTime.MinValue==AV223Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to) )
         {
            AddWhere(sWhereString, "(T1.[SSDotCargaFecha] <= @AV223Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         // Detail load time T1.[SSDotCargaHora] is filtered as text with the same
         // pattern-versus-exact pair, flags 124 and 125.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Jsonservicesalesdetailwwds_73_tfssdotcargahora)) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotCargaHora] like @lV224Jsonservicesalesdetailwwds_73_tfssdotcargahora)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         // Last optional condition. Its flag at index 125 fills the last entry of the 126-entry
         // array.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)) )
         {
            AddWhere(sWhereString, "(T1.[SSDotCargaHora] = @AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)");
         }
         else
         {
            // After this line every entry of the flag array holds its final value, 0 for each
            // condition that was added and 1 for each one left out.
            GXv_int1[125] = 1;
         }
         // The three parts are joined in a fixed order: select list, then the FROM clause with its
         // join, then the where text.
         scmdbuf.Append(sSelectString);
         scmdbuf.Append(sFromString);
         // Appended unchanged. With no active filters it is empty, and the command goes straight
         // from the join to the ORDER BY.
         scmdbuf.Append(sWhereString);
         // Rows are always returned sorted by T1.[tbCountry] only. Rows with the same country have
         // no defined order among themselves.
         scmdbuf.Append(" ORDER BY T1.[tbCountry]");
         // The caller receives the SQL string at position 0 and the flag array at position 1. The
         // flags give the outcome of each condition in a fixed order.
         return new Object[] { scmdbuf.ToString(), GXv_int1 } ;
      }

   }

}
