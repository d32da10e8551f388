/*
 * Builds the SQL text and a matching array of flags for a query that reads JsonServiceSalesDetail
 * rows joined to their JsonServiceSales header rows. One method, conditional_P009A5, starts from a
 * fixed SELECT with an inner join. It then tests 126 conditions in a fixed order: three rows of
 * dynamic filters, each picked by a selector string and an operator code, followed by per-column
 * filters. Each condition either passes a parameterized clause to the inherited AddWhere along
 * with one shared StringBuilder, or sets its own slot in a short array to 1. The finished text,
 * ending in a fixed ORDER BY, goes back to the caller together with the flag array in a
 * two-element object array.
 */
using System ;
using System.Text;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class jsonservicesalesdetailwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      protected object[] conditional_P009A5(IGxContext context ,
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
         // Every clause in the method goes through this one builder, in the order the checks run.
         // Its contents are appended to the command only once, after the last check, so the order
         // of the clauses in the text is the order of the if blocks. If AddWhere is never called,
         // the builder stays empty and the command has no filter at all.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // One flag per condition. The array is built with new, so every slot starts at 0. A slot
         // is set to 1 only in the else branch of its own check, which means 1 marks a condition
         // whose clause was left out of the text.
         short[] GXv_int1 ;
         // The size must equal the number of conditions tested below: 34 for row 1 (slots 0–33),
         // 34 for row 2 (34–67), 34 for row 3 (68–101) and 24 column filters (102–125). Adding or
         // removing a condition means changing this size and renumbering every later index so the
         // slots stay consecutive. An index past 125 would throw IndexOutOfRangeException.
         GXv_int1 = new short [126] ;
         // The return value is a plain object array with exactly two entries. Whoever reads it
         // must cast slot 0 to string and slot 1 to short[].
         Object[] GXv_Object2 ;
         GXv_Object2 = new Object [2] ;
         // The SELECT list holds 16 columns. Ten come from the detail table T1 and six from the
         // header table T2 (SSotCargaHora, SSotCargaFecha, SSot_Homologado, SSotNumero plus the
         // join keys read through T1). Moving a column changes its position in every result row.
         // The INNER JOIN matches on four columns, tbCountry, VELRANEXGrupoID, SSotSucursalId and
         // SSotRecordId, so a detail row with no header row sharing all four values is never
         // returned. The text ends without a WHERE keyword, so whatever joins the clauses comes
         // from sWhereString as AddWhere leaves it.
         scmdbuf = "SELECT T1.[SSDotNumero], T1.[SSDotCargaHora], T1.[SSDotCargaFecha], T1.[SSDot_Homologado], T1.[SSDvtaNumeroDocumento], T2.[SSotCargaHora], T2.[SSotCargaFecha], T1.[SSDotFechaFacturacion], T1.[SSDotProcesoFechaEnvio], T2.[SSot_Homologado], T2.[SSotNumero], T1.[SSotRecordId], T1.[SSotSucursalId], T1.[SSDotEmpresaId], T1.[VELRANEXGrupoID], T1.[tbCountry] FROM ([JsonServiceSalesDetail] T1 INNER JOIN [JsonServiceSales] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID] AND T2.[SSotSucursalId] = T1.[SSotSucursalId] AND T2.[SSotRecordId] = T1.[SSotRecordId])";
         // Dynamic filter row 1 has no enabled flag: it is active whenever its selector matches.
         // For text columns a value counts as missing when it is null, empty, or only trailing
         // spaces after RTrim; "   " therefore adds nothing. Text selectors use only operators 0
         // and 1. Any other operator code with a text selector adds no clause, and both of that
         // column's slots become 1.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonservicesalesdetailwwds_3_tbcountry1)))) )
         {
            // Operator 0 on a text column adds a plain LIKE against a parameter whose name starts
            // with lV, not AV. The clause has no wildcard of its own, so any pattern characters
            // must already be in the value bound to that name.
            AddWhere(sWhereString, "(T1.[tbCountry] like @lV154Jsonservicesalesdetailwwds_3_tbcountry1)");
         }
         else
         {
            // Example: selector "TBCOUNTRY", operator 1, value "X". This check fails, so slot 0
            // becomes 1. The next check adds the leading-wildcard clause and leaves slot 1 at 0.
            GXv_int1[0] = 1;
         }
         // Same selector and value test as above, with operator 1. Operators 0 and 1 exclude each
         // other for a single row, so one row adds at most one tbCountry clause.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonservicesalesdetailwwds_3_tbcountry1)))) )
         {
            // Operator 1 puts '%' in front of the bound value inside the SQL, so any text before
            // the value matches. What may follow the value depends on the value bound to the lV
            // name.
            AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV154Jsonservicesalesdetailwwds_3_tbcountry1)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // The selector text "CCSGRUPOID" maps to the column VELRANEXGrupoID. Selector strings and
         // column names are written independently here, so renaming either one means editing every
         // branch that pairs them, across all three rows and the column filters.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)))) )
         {
            // Same LIKE form as the tbCountry branch, here on VELRANEXGrupoID from the detail
            // table T1.
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // Operator 1 for the same selector. It reuses the value argument AV155 and only changes
         // the clause to the leading-wildcard form.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)))) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Numeric selectors treat 0 as "no value", so a row can never filter on the value 0
         // itself. Operators map to 0 → less than, 1 → equal, 2 → greater than. Example: selector
         // "SSDOTEMPRESAID", operator 1, value 42 adds only the equality clause on the next
         // branch. Slots 4 and 6 become 1 and slot 5 stays 0.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
         {
            // Strict less-than; a row whose SSDotEmpresaId equals the given value is not matched
            // by operator 0.
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
         }
         else
         {
            // Slot 4 belongs to the less-than form of SSDotEmpresaId in row 1.
            GXv_int1[4] = 1;
         }
         // All three SSDotEmpresaId branches of row 1 bind the same argument, AV156. Only the
         // comparison sign in the clause changes with the operator.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Operator 2 is the last numeric form. Operator 3 has no branch for numeric selectors, so
         // with operator 3 all three SSDotEmpresaId slots (4, 5, 6) end up as 1 and no clause is
         // added.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // SSotSucursalId is read from T1 even though it is also a join key to T2. Because of the
         // join both tables hold the same value, so filtering on T1 gives the same rows.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
         {
            // Same zero-means-absent rule and the same operator mapping as SSDotEmpresaId, with
            // slots 7, 8 and 9.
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
         // Example: value 7 with operator 2 keeps only rows whose SSotSucursalId is 8 or more,
         // since the comparison is strict. Slots 7 and 8 become 1 and slot 9 stays 0.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // SSotRecordId is compared as text, so it follows the two LIKE forms rather than the
         // numeric <, =, > forms, even though it is an identifier. Slots 10 and 11.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonservicesalesdetailwwds_7_ssotrecordid1)))) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV158Jsonservicesalesdetailwwds_7_ssotrecordid1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // Leading-wildcard form for SSotRecordId; it still binds the lV158 name like operator 0
         // does.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonservicesalesdetailwwds_7_ssotrecordid1)))) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV158Jsonservicesalesdetailwwds_7_ssotrecordid1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         // SSotNumero is the first row-1 filter that targets the header table T2. It can only
         // match because the inner join has already paired each detail row with its header.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonservicesalesdetailwwds_8_ssotnumero1)))) )
         {
            // Slots 12 and 13 cover the two text forms of SSotNumero. A value made only of spaces
            // leaves both slots at 1.
            AddWhere(sWhereString, "(T2.[SSotNumero] like @lV159Jsonservicesalesdetailwwds_8_ssotnumero1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonservicesalesdetailwwds_8_ssotnumero1)))) )
         {
            AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV159Jsonservicesalesdetailwwds_8_ssotnumero1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // SSot_Homologado is a short compared numerically, so the value 0 is treated as absent.
         // Operator 1 with value 0 therefore adds nothing, and rows whose SSot_Homologado is 0
         // cannot be picked out through this row. Slots 14–16.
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
            // Strict greater-than on the header column. Example: value 1 keeps only headers with
            // SSot_Homologado of 2 or more.
            AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV160Jsonservicesalesdetailwwds_9_ssot_homologado1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // Date selectors treat DateTime.MinValue as absent and accept four operators: 0 less
         // than, 1 equal, 2 greater than, and 3 a range built from two separate checks. Slots
         // 17–21 belong to SSDotProcesoFechaEnvio in row 1.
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
            // Equality compares the full DateTime held by the parameter with the stored column
            // value. Whether a time part is present depends on what the caller binds and how the
            // column is typed.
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
         // Operator 3 is the lower bound of a range and uses the "from" argument AV161. Its upper
         // bound is tested separately on the next check against AV162, so each end can be present
         // or absent on its own.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         // Example: operator 3 with AV161 set and AV162 equal to MinValue adds only the >= clause.
         // Slot 20 stays 0 and slot 21 becomes 1. With both set, both clauses are added and slots
         // 20 and 21 both stay 0.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV162Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV162Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // SSDotFechaFacturacion repeats the date pattern with arguments AV163 and AV164 and slots
         // 22–26. Operator 3 again splits into a lower-bound check on AV163 and an upper-bound
         // check on AV164.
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
         // The range lower bound is inclusive (>=), unlike operator 2's strict >. So a date equal
         // to the "from" value is kept only under operator 3.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         // Upper end of the billing-date range. It tests AV164, not AV163, so a missing lower
         // bound does not block this clause.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV164Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV164Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         // SSotCargaFecha comes from the header table T2; the date forms are the same as above.
         // Slots 27–31 use AV165 for the single value and range start, and AV166 for the range
         // end.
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
         // Inclusive upper bound on the header's SSotCargaFecha. It is tested independently of the
         // lower bound, like the other date ranges.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV166Jsonservicesalesdetailwwds_15_ssotcargafecha_to1) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV166Jsonservicesalesdetailwwds_15_ssotcargafecha_to1)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         // SSotCargaHora is compared as text with the LIKE forms, not as a time value. Only
         // operators 0 and 1 apply. Slots 32 and 33 close row 1.
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_16_ssotcargahora1)))) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV167Jsonservicesalesdetailwwds_16_ssotcargahora1)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_16_ssotcargahora1)))) )
         {
            // Last row-1 condition. Every check from here to slot 67 belongs to row 2.
            AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV167Jsonservicesalesdetailwwds_16_ssotcargahora1)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         // Row 2 repeats row 1's 34 conditions in the same order, with one more leading test on
         // the enabled flag AV168. When the flag is false, && stops before the selector is
         // compared, and all of slots 34–67 become 1 whatever the other row-2 arguments hold.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonservicesalesdetailwwds_20_tbcountry2)))) )
         {
            // Rows can target the same column. Row 1 and row 2 both choosing TBCOUNTRY add two
            // separate tbCountry clauses, each with its own parameter name (lV154 and lV171).
            AddWhere(sWhereString, "(T1.[tbCountry] like @lV171Jsonservicesalesdetailwwds_20_tbcountry2)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonservicesalesdetailwwds_20_tbcountry2)))) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV171Jsonservicesalesdetailwwds_20_tbcountry2)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // Row-2 VELRANEXGrupoID check, slot 36. It has the same empty-value rule as row 1 but its
         // own argument AV172.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)))) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)))) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         // Row 2's numeric SSDotEmpresaId forms use slots 38–40. Example: enabled true, selector
         // "SSDOTEMPRESAID", operator 0, value 100 adds "< @AV173…". Slots 39 and 40 become 1.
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
         // Row 2's SSotSucursalId forms, slots 41–43, bound to AV174. The value 0 still means
         // absent.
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
         // Row 2's SSotRecordId text forms, slots 44 and 45.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_24_ssotrecordid2)))) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV175Jsonservicesalesdetailwwds_24_ssotrecordid2)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_24_ssotrecordid2)))) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV175Jsonservicesalesdetailwwds_24_ssotrecordid2)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         // Row 2's filter on the header's SSotNumero, slots 46 and 47.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonservicesalesdetailwwds_25_ssotnumero2)))) )
         {
            AddWhere(sWhereString, "(T2.[SSotNumero] like @lV176Jsonservicesalesdetailwwds_25_ssotnumero2)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonservicesalesdetailwwds_25_ssotnumero2)))) )
         {
            AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV176Jsonservicesalesdetailwwds_25_ssotnumero2)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         // Row 2's SSot_Homologado comparisons, slots 48–50. A 0 value adds nothing here either.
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
         // Row 2's SSDotProcesoFechaEnvio forms, slots 51–55. The single-value operators and the
         // range start all read AV178.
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
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         // Range end for row 2 reads AV179. Example: operator 3 with AV178 = MinValue and AV179
         // set adds only "<=" and leaves slot 54 as 1.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV179Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV179Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         // Row 2's SSDotFechaFacturacion forms, slots 56–60, with AV180 as the value or range
         // start.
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
         // Row 2's billing-date range end, AV181, slot 60.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV181Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV181Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         // Row 2's SSotCargaFecha forms on T2, slots 61–65.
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
         // Row 2's upper end on the header load date, read from AV183.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV183Jsonservicesalesdetailwwds_32_ssotcargafecha_to2) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV183Jsonservicesalesdetailwwds_32_ssotcargafecha_to2)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         // Row 2's SSotCargaHora text forms, slots 66 and 67, end row 2.
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_33_ssotcargahora2)))) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV184Jsonservicesalesdetailwwds_33_ssotcargahora2)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_33_ssotcargahora2)))) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV184Jsonservicesalesdetailwwds_33_ssotcargahora2)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         // Row 3 copies row 2 exactly, but is gated by its own enabled flag AV185 and reads
         // arguments AV186–AV201. Its slots run from 68 to 101. Row 3 does not look at AV168, so
         // row 3 can add clauses while row 2 is disabled.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonservicesalesdetailwwds_37_tbcountry3)))) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] like @lV188Jsonservicesalesdetailwwds_37_tbcountry3)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonservicesalesdetailwwds_37_tbcountry3)))) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV188Jsonservicesalesdetailwwds_37_tbcountry3)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         // Row 3's VELRANEXGrupoID text forms, slots 70 and 71.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)))) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)))) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // Row 3's SSDotEmpresaId numeric forms, slots 72–74. Operator 3 adds nothing for this
         // numeric column.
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
         // Row 3's SSotSucursalId forms, slots 75–77.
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
         // Row 3's SSotRecordId text forms, slots 78 and 79.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_41_ssotrecordid3)))) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV192Jsonservicesalesdetailwwds_41_ssotrecordid3)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_41_ssotrecordid3)))) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV192Jsonservicesalesdetailwwds_41_ssotrecordid3)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         // Row 3's header SSotNumero text forms, slots 80 and 81.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonservicesalesdetailwwds_42_ssotnumero3)))) )
         {
            AddWhere(sWhereString, "(T2.[SSotNumero] like @lV193Jsonservicesalesdetailwwds_42_ssotnumero3)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonservicesalesdetailwwds_42_ssotnumero3)))) )
         {
            AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV193Jsonservicesalesdetailwwds_42_ssotnumero3)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         // Row 3's SSot_Homologado forms, slots 82–84.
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
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV194Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
         {
            AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV194Jsonservicesalesdetailwwds_43_ssot_homologado3)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         // Row 3's SSDotProcesoFechaEnvio forms, slots 85–89. AV195 is the single value and range
         // start, AV196 the range end.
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
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         // Upper end of row 3's send-date range. It checks AV196 against MinValue, independently
         // of AV195.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV196Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV196Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         // Row 3's SSDotFechaFacturacion forms, slots 90–94.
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
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV198Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3) ) )
         {
            AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV198Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         // Row 3's SSotCargaFecha forms on T2, slots 95–99.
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
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV200Jsonservicesalesdetailwwds_49_ssotcargafecha_to3) ) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV200Jsonservicesalesdetailwwds_49_ssotcargafecha_to3)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         // Row 3's SSotCargaHora text forms, slots 100 and 101; these are the last dynamic-filter
         // slots.
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_50_ssotcargahora3)))) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV201Jsonservicesalesdetailwwds_50_ssotcargahora3)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_50_ssotcargahora3)))) )
         {
            AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV201Jsonservicesalesdetailwwds_50_ssotcargahora3)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         // Column filters begin here at slot 102 and have no selector or operator. Text columns
         // come as a pair: a free pattern (tftbcountry) and a selected value (_sel). The pattern's
         // LIKE is added only when _sel is empty. Example: pattern "A" and _sel "B" add just the
         // equality clause on the next check, and slot 102 becomes 1.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonservicesalesdetailwwds_51_tftbcountry))) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] like @lV202Jsonservicesalesdetailwwds_51_tftbcountry)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         // A non-empty _sel always gives an exact match and overrides the pattern. These column
         // filters also stack with any row filter on tbCountry.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel))) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] = @AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         // Same pattern-or-selected-value pair for VELRANEXGrupoID, slots 104 and 105.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonservicesalesdetailwwds_53_tfccsgrupoid))) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV204Jsonservicesalesdetailwwds_53_tfccsgrupoid)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         // Exact match on VELRANEXGrupoID, taken whenever AV205 holds anything besides trailing
         // spaces.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel))) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         // Numeric column filters are inclusive ranges whose ends are tested separately, with 0
         // meaning absent. Example: from 5 and to 0 adds only ">= 5". Slot 106 stays 0 and slot
         // 107 becomes 1.
         if ( ! (0==AV206Jsonservicesalesdetailwwds_55_tfssdotempresaid) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] >= @AV206Jsonservicesalesdetailwwds_55_tfssdotempresaid)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         // Upper end of the SSDotEmpresaId range. A lower bound of 0 cannot be expressed, since 0
         // skips the clause.
         if ( ! (0==AV207Jsonservicesalesdetailwwds_56_tfssdotempresaid_to) )
         {
            AddWhere(sWhereString, "(T1.[SSDotEmpresaId] <= @AV207Jsonservicesalesdetailwwds_56_tfssdotempresaid_to)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         // Inclusive range on SSotSucursalId, slots 108 and 109, with the same zero-means-absent
         // rule on each end.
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
         // Pattern-or-selected pair for SSotRecordId, slots 110 and 111.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Jsonservicesalesdetailwwds_59_tfssotrecordid))) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV210Jsonservicesalesdetailwwds_59_tfssotrecordid)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel))) )
         {
            AddWhere(sWhereString, "(T1.[SSotRecordId] = @AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         // SSDotNumero is only filterable through these column filters; no dynamic-filter selector
         // targets it. Slots 112 and 113 follow the same pattern-or-selected rule.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonservicesalesdetailwwds_61_tfssdotnumero))) )
         {
            AddWhere(sWhereString, "(T1.[SSDotNumero] like @lV212Jsonservicesalesdetailwwds_61_tfssdotnumero)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         // Exact match on SSDotNumero, which is also the column used in ORDER BY below.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel))) )
         {
            AddWhere(sWhereString, "(T1.[SSDotNumero] = @AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         // Inclusive range on SSDvtaNumeroDocumento, slots 114 and 115. Like SSDotNumero, this
         // column has no dynamic-filter selector.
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
         // Inclusive range on the detail table's SSDot_Homologado, slots 116 and 117. This is a
         // different column from the header's SSot_Homologado used by the dynamic rows.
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
         // Date column filters are inclusive ranges with MinValue as absent. Slots 118–123 cover
         // SSDotProcesoFechaEnvio, SSDotFechaFacturacion and SSDotCargaFecha, two slots each.
         if ( ! (DateTime.MinValue==AV218Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV218Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         if ( ! (DateTime.MinValue==AV219Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV219Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         // Lower end of the billing-date range, independent of the upper end tested next.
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
         // SSDotCargaFecha is the detail table's load date. The dynamic rows filter the header's
         // SSotCargaFecha instead, so the two can restrict different dates in the same query.
         if ( ! (DateTime.MinValue==AV222Jsonservicesalesdetailwwds_71_tfssdotcargafecha) )
         {
            AddWhere(sWhereString, "(T1.[SSDotCargaFecha] >= @AV222Jsonservicesalesdetailwwds_71_tfssdotcargafecha)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         if ( ! (DateTime.MinValue==AV223Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to) )
         {
            AddWhere(sWhereString, "(T1.[SSDotCargaFecha] <= @AV223Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         // Last pair, slots 124 and 125: a pattern or a selected value for the detail table's
         // SSDotCargaHora, compared as text.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Jsonservicesalesdetailwwds_73_tfssdotcargahora))) )
         {
            AddWhere(sWhereString, "(T1.[SSDotCargaHora] like @lV224Jsonservicesalesdetailwwds_73_tfssdotcargahora)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         // After this check all 126 slots have been decided. Each is 0 where its clause was added
         // and 1 where it was not.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel))) )
         {
            AddWhere(sWhereString, "(T1.[SSDotCargaHora] = @AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         // The builder's contents go right after the join, which has no WHERE of its own. With no
         // clause added the builder is empty, and the query returns every joined pair.
         scmdbuf = scmdbuf + sWhereString;
         // ORDER BY must come after the filter text to keep the SQL valid, so this append has to
         // stay after the line above. Rows come back sorted by the detail table's SSDotNumero.
         scmdbuf = scmdbuf + " ORDER BY T1.[SSDotNumero]";
         // Slot 0 holds the finished command text: SELECT, join, whatever the builder holds, then
         // ORDER BY.
         GXv_Object2[0] = scmdbuf;
         // Slot 1 holds the flag array. Slot i is 1 exactly when the i-th condition above added no
         // clause to the text.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

   }

}
