/*
 * Builds the SQL text for a filtered read of the JsonStockSpareParts table and copies fetched rows
 * into caller buffers. conditional_P00A12 starts from a fixed SELECT and tests three
 * selector-driven filter slots plus a set of per-column text, exact-value and range filters. It
 * hands each condition that applies to AddWhere, then appends the accumulated text and an ORDER BY
 * on tbCountry. It returns that text together with an 81-entry flag array marking which conditions
 * were left out. getCursors wraps cursor definition 0 in a ForEachCursor, and getResults copies
 * the current row of cursor 0 into the caller's buffers.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class jsonstocksparepartswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array holding the finished command text and a short array with one
      /// entry per candidate condition. An entry is 0 when its condition went into the text and 1
      /// when it did not. Slot 1's filters apply whenever its selector, operator and value match;
      /// slots 2 and 3 also need their enabled flag. A value counts as absent when a string is
      /// empty after trailing blanks are trimmed, a number is 0, or a date equals
      /// DateTime.MinValue. Conditions never cancel one another, so several can target the same
      /// column.
      /// </summary>
      protected Object[] conditional_P00A12( IGxContext context ,
                                             String AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1 ,
                                             short AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 ,
                                             String AV125Jsonstocksparepartswwds_3_ccsgrupoid1 ,
                                             String AV126Jsonstocksparepartswwds_4_sspbodega1 ,
                                             long AV127Jsonstocksparepartswwds_5_sspsucursalid1 ,
                                             String AV128Jsonstocksparepartswwds_6_ssprecordid1 ,
                                             short AV129Jsonstocksparepartswwds_7_ssp_homologado1 ,
                                             DateTime AV130Jsonstocksparepartswwds_8_sspcargafecha1 ,
                                             DateTime AV131Jsonstocksparepartswwds_9_sspcargafecha_to1 ,
                                             String AV132Jsonstocksparepartswwds_10_sspcargahora1 ,
                                             bool AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ,
                                             String AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2 ,
                                             short AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 ,
                                             String AV136Jsonstocksparepartswwds_14_ccsgrupoid2 ,
                                             String AV137Jsonstocksparepartswwds_15_sspbodega2 ,
                                             long AV138Jsonstocksparepartswwds_16_sspsucursalid2 ,
                                             String AV139Jsonstocksparepartswwds_17_ssprecordid2 ,
                                             short AV140Jsonstocksparepartswwds_18_ssp_homologado2 ,
                                             DateTime AV141Jsonstocksparepartswwds_19_sspcargafecha2 ,
                                             DateTime AV142Jsonstocksparepartswwds_20_sspcargafecha_to2 ,
                                             String AV143Jsonstocksparepartswwds_21_sspcargahora2 ,
                                             bool AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ,
                                             String AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3 ,
                                             short AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 ,
                                             String AV147Jsonstocksparepartswwds_25_ccsgrupoid3 ,
                                             String AV148Jsonstocksparepartswwds_26_sspbodega3 ,
                                             long AV149Jsonstocksparepartswwds_27_sspsucursalid3 ,
                                             String AV150Jsonstocksparepartswwds_28_ssprecordid3 ,
                                             short AV151Jsonstocksparepartswwds_29_ssp_homologado3 ,
                                             DateTime AV152Jsonstocksparepartswwds_30_sspcargafecha3 ,
                                             DateTime AV153Jsonstocksparepartswwds_31_sspcargafecha_to3 ,
                                             String AV154Jsonstocksparepartswwds_32_sspcargahora3 ,
                                             String AV156Jsonstocksparepartswwds_34_tftbcountry_sel ,
                                             String AV155Jsonstocksparepartswwds_33_tftbcountry ,
                                             String AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel ,
                                             String AV157Jsonstocksparepartswwds_35_tfccsgrupoid ,
                                             long AV159Jsonstocksparepartswwds_37_tfsspsucursalid ,
                                             long AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to ,
                                             String AV162Jsonstocksparepartswwds_40_tfssprecordid_sel ,
                                             String AV161Jsonstocksparepartswwds_39_tfssprecordid ,
                                             DateTime AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio ,
                                             DateTime AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to ,
                                             long AV165Jsonstocksparepartswwds_43_tfsspempresaid ,
                                             long AV166Jsonstocksparepartswwds_44_tfsspempresaid_to ,
                                             String AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel ,
                                             String AV167Jsonstocksparepartswwds_45_tfsspsucursal ,
                                             long AV169Jsonstocksparepartswwds_47_tfsspbodegaid ,
                                             long AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to ,
                                             String AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel ,
                                             String AV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto ,
                                             short AV173Jsonstocksparepartswwds_51_tfssp_homologado ,
                                             short AV174Jsonstocksparepartswwds_52_tfssp_homologado_to ,
                                             DateTime AV175Jsonstocksparepartswwds_53_tfsspcargafecha ,
                                             DateTime AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to ,
                                             String AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel ,
                                             String AV177Jsonstocksparepartswwds_55_tfsspcargahora ,
                                             String A2VELRANEXGrupoID ,
                                             String A189SSPBodega ,
                                             long A13SSPSucursalId ,
                                             String A12SSPRecordId ,
                                             short A1019SSP_Homologado ,
                                             DateTime A1166SSPCargaFecha ,
                                             String A1167SSPCargaHora ,
                                             String A1tbCountry ,
                                             DateTime A182SSPvtaProcesoFechaEnvio ,
                                             long A183SSPEmpresaId ,
                                             String A185SSPSucursal ,
                                             long A188SSPBodegaId ,
                                             String A192SSPCodigo_Repuesto )
      {
         // Receives only what AddWhere writes, in the order the checks below run. When no
         // condition applies it stays empty and the bare SELECT is used.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         String scmdbuf;
         // Sized 81 because there are exactly 81 condition blocks, indices 0 to 80: 19 for each of
         // the three selector slots and 24 for the column filters. Entries start at 0, the C#
         // default, and only the else branches change them. A new condition block needs its own
         // new index here.
         short[] GXv_int1 = new short[81];
         // Result pair returned to the caller: position 0 gets the command text and position 1 the
         // flag array.
         Object[] GXv_Object2 = new Object[2];
         // Every filter below only narrows the rows of this fixed column list. The selected
         // columns never depend on any argument.
         scmdbuf = "SELECT [tbCountry], [SSPCodigo_Repuesto], [SSPBodegaId], [SSPSucursal], [SSPEmpresaId], [SSPvtaProcesoFechaEnvio], [SSPCargaHora], [SSPCargaFecha], [SSP_Homologado], [SSPRecordId], [SSPSucursalId], [SSPBodega], [VELRANEXGrupoID] FROM [JsonStockSpareParts]";
         // Slot 1, selector CCSGRUPOID, operator 0: a plain LIKE in which the bound value is the
         // whole pattern, because no wildcard is added in the SQL text. The selector is compared
         // with StrCmp against the literal name, so a selector holding any other text adds nothing
         // from this slot.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Jsonstocksparepartswwds_3_ccsgrupoid1)) ) )
         {
            // LIKE clauses bind parameters whose names carry the lV prefix, while the comparison
            // and equality clauses further down bind AV-named parameters.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV125Jsonstocksparepartswwds_3_ccsgrupoid1)");
         }
         else
         {
            // Reached when the selector differs, the operator is not 0, or the value is blank
            // after trimming. The 1 records that this condition, and so its parameter, is absent
            // from the text.
            GXv_int1[0] = 1;
         }
         // Operator 1 prepends '%' inside the SQL, giving an ends-with match. For a value of 12
         // with no wildcard of its own, column values A12 and 112 match but 120 does not. The two
         // CCSGRUPOID checks test different operator values, so at most one of them is added.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Jsonstocksparepartswwds_3_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV125Jsonstocksparepartswwds_3_ccsgrupoid1)");
         }
         else
         {
            // With selector CCSGRUPOID and an operator such as 2, neither LIKE form is added, so
            // entries 0 and 1 both end up 1.
            GXv_int1[1] = 1;
         }
         // SSPBODEGA follows the same two-operator text pattern on [SSPBodega]. Operator 0 puts no
         // wildcard in the text, and operator 1 adds a leading '%'.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Jsonstocksparepartswwds_4_sspbodega1)) ) )
         {
            AddWhere(sWhereString, "([SSPBodega] like @lV126Jsonstocksparepartswwds_4_sspbodega1)");
         }
         else
         {
            // Entry 2 becomes 1 whenever the starts-as-given SSPBodega condition is not added,
            // including when the selector is SSPBODEGA but the value is only blanks.
            GXv_int1[2] = 1;
         }
         // Blank-only input such as three spaces trims to empty, so neither SSPBodega condition is
         // added and entries 2 and 3 are both 1.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Jsonstocksparepartswwds_4_sspbodega1)) ) )
         {
            AddWhere(sWhereString, "([SSPBodega] like '%' + @lV126Jsonstocksparepartswwds_4_sspbodega1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Numeric selectors use three operators: 0 is less than, 1 is equal, and 2 is greater
         // than. With operator 0 and value 7, the clause keeps rows whose SSPSucursalId is below
         // 7, excluding 7 itself.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] < @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // Operator 1 is strict equality on the id. With value 7 only rows holding exactly 7
         // remain.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] = @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Operator 2 with value 7 keeps ids above 7. A value of 0 stands for unset, so 0 with any
         // operator leaves entries 4, 5 and 6 all at 1.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] > @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // SSPRECORDID returns to the two-operator text form: 0 uses the value as the whole LIKE
         // pattern, and 1 prefixes '%'.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Jsonstocksparepartswwds_6_ssprecordid1)) ) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like @lV128Jsonstocksparepartswwds_6_ssprecordid1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // Entries 7 and 8 cannot both be 0 at once, because the operator cannot be 0 and 1
         // together.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Jsonstocksparepartswwds_6_ssprecordid1)) ) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV128Jsonstocksparepartswwds_6_ssprecordid1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // SSP_HOMOLOGADO compares a short with the same three numeric operators as SSPSUCURSALID.
         // As there, a value of 0 means no filter from this slot.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] < @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // Operator 1 with value 2 keeps only rows whose SSP_Homologado equals 2.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] = @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // Operator 3 or higher is not handled for this selector, so entries 9 to 11 all become 1
         // and the slot adds no condition.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] > @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         // Dates use four operators: 0 is before, 1 is on, 2 is after, and 3 is a range between
         // two dates. DateTime.MinValue marks an unset date, and in that case the condition is
         // dropped.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] < @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         // Operator 1 compares the stored SSPCargaFecha for equality with the given date. Whether
         // a time part could affect the match depends on what the column holds.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] = @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // Operator 2 is strictly after: a date of the 10th keeps the 11th onward but not the
         // 10th.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] > @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         // Operator 3 splits into two independent bounds, this one from the first date and the
         // next from the _to date. With the from date set and _to left at MinValue, only the >=
         // clause is added and entry 16 becomes 1.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] >= @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         // The upper bound checks only the _to date, so a range with just an end date still
         // filters, leaving entry 15 at 1. If the from date is later than the _to date, both
         // clauses are still added and no row can satisfy them.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV131Jsonstocksparepartswwds_9_sspcargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] <= @AV131Jsonstocksparepartswwds_9_sspcargafecha_to1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // SSPCARGAHORA filters the hour column as text, with the same LIKE pair as the other text
         // selectors, not as a time comparison.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_10_sspcargahora1)) ) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like @lV132Jsonstocksparepartswwds_10_sspcargahora1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         // Entry 18 closes slot 1. Slot 1 therefore owns entries 0 to 18, whatever the values of
         // the enabled flags.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_10_sspcargahora1)) ) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV132Jsonstocksparepartswwds_10_sspcargahora1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         // Slot 2 repeats slot 1's 19 checks against its own selector, operator and values, and
         // each check also requires the enabled flag. When that flag is false, entries 19 to 37
         // all become 1, whatever the other slot 2 arguments hold.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonstocksparepartswwds_14_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV136Jsonstocksparepartswwds_14_ccsgrupoid2)");
         }
         else
         {
            // Entry 19 mirrors entry 0: the starts-as-given LIKE on VELRANEXGrupoID, taken this
            // time from slot 2.
            GXv_int1[19] = 1;
         }
         // Slot 1 and slot 2 may both select CCSGRUPOID; in that case each adds its own clause,
         // one from each slot.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonstocksparepartswwds_14_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV136Jsonstocksparepartswwds_14_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         // Slot 2's SSPBodega pair uses entries 21 and 22, offset by 19 from slot 1's entries 2
         // and 3.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Jsonstocksparepartswwds_15_sspbodega2)) ) )
         {
            AddWhere(sWhereString, "([SSPBodega] like @lV137Jsonstocksparepartswwds_15_sspbodega2)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // Operator 1 in slot 2 again adds the leading '%'. With value 01 and no wildcards of its
         // own, it matches bodega values ending in 01.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Jsonstocksparepartswwds_15_sspbodega2)) ) )
         {
            AddWhere(sWhereString, "([SSPBodega] like '%' + @lV137Jsonstocksparepartswwds_15_sspbodega2)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         // Slots can constrain the same column together. Slot 1 with SSPSUCURSALID operator 2 and
         // value 3, plus slot 2 with operator 0 and value 9, adds both clauses; neither replaces
         // the other.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] < @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // Equality in slot 2 alongside a range from slot 1 on SSPSucursalId is allowed. Both
         // fragments go to AddWhere.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] = @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         // Entry 25 becomes 1 when slot 2 is disabled, even if its selector, operator and value
         // would otherwise match.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] > @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         // Slot 2 text filter on [SSPRecordId]. A value that is null or empty after trimming keeps
         // entries 26 and 27 at 1.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPRECORDID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonstocksparepartswwds_17_ssprecordid2)) ) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like @lV139Jsonstocksparepartswwds_17_ssprecordid2)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPRECORDID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonstocksparepartswwds_17_ssprecordid2)) ) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV139Jsonstocksparepartswwds_17_ssprecordid2)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         // Slot 2 numeric filter on SSP_Homologado, entries 28 to 30. A zero value skips all three
         // clauses.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] < @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] = @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         // Operator 2 with value 1 keeps rows whose SSP_Homologado is 2 or more.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] > @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         // Slot 2 date filters follow slot 1's four-operator scheme, using entries 31 to 35.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] < @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         // Entry 32 is the on-date equality for slot 2.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] = @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         // A MinValue date with operator 2 adds nothing and sets entry 33 to 1.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] > @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         // Slot 2's range uses entries 34 and 35, which mirror entries 15 and 16 of slot 1. Each
         // bound is checked on its own date argument.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] >= @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         // Only the _to date is tested here, so slot 2 can hold an end bound while its start date
         // is MinValue.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV142Jsonstocksparepartswwds_20_sspcargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] <= @AV142Jsonstocksparepartswwds_20_sspcargafecha_to2)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // Slot 2 hour text filter, entries 36 and 37, which close slot 2.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAHORA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Jsonstocksparepartswwds_21_sspcargahora2)) ) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like @lV143Jsonstocksparepartswwds_21_sspcargahora2)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAHORA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Jsonstocksparepartswwds_21_sspcargahora2)) ) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV143Jsonstocksparepartswwds_21_sspcargahora2)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         // Slot 3 is gated by its own enabled flag and uses entries 38 to 56. It does not depend
         // on slot 2: slot 3 can be enabled while slot 2 is off, and its conditions are still
         // added.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Jsonstocksparepartswwds_25_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV147Jsonstocksparepartswwds_25_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         // Ends-with form for VELRANEXGrupoID in slot 3, entry 39.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Jsonstocksparepartswwds_25_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV147Jsonstocksparepartswwds_25_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         // Slot 3 SSPBodega pair, entries 40 and 41, with the same blank test through RTrim.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPBODEGA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonstocksparepartswwds_26_sspbodega3)) ) )
         {
            AddWhere(sWhereString, "([SSPBodega] like @lV148Jsonstocksparepartswwds_26_sspbodega3)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPBODEGA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonstocksparepartswwds_26_sspbodega3)) ) )
         {
            AddWhere(sWhereString, "([SSPBodega] like '%' + @lV148Jsonstocksparepartswwds_26_sspbodega3)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         // Slot 3 numeric id filters, entries 42 to 44. Operator values above 2 add nothing.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] < @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] = @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         // With all three slots set to SSPSUCURSALID and operator 2, three separate greater-than
         // clauses are added.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] > @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         // Slot 3 record id text filter, entries 45 and 46.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPRECORDID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Jsonstocksparepartswwds_28_ssprecordid3)) ) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like @lV150Jsonstocksparepartswwds_28_ssprecordid3)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPRECORDID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Jsonstocksparepartswwds_28_ssprecordid3)) ) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV150Jsonstocksparepartswwds_28_ssprecordid3)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         // Slot 3 SSP_Homologado comparisons, entries 47 to 49, with the value 0 meaning unset.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] < @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] = @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         // Operator 2 here writes a strict greater-than, as in the other slots.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] > @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         // Slot 3 date operators, entries 50 to 54. The selector must be SSPCARGAFECHA exactly, as
         // StrCmp matches it.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] < @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] = @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         // Strictly after the slot 3 date, entry 52.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] > @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         // Lower bound of slot 3's range, taken from the first date. It is inclusive, so a row on
         // that date is kept.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] >= @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         // Inclusive upper bound from the _to date. Together with the line above, a range from the
         // 1st to the 5th keeps five days of dates.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV153Jsonstocksparepartswwds_31_sspcargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] <= @AV153Jsonstocksparepartswwds_31_sspcargafecha_to3)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         // Slot 3 hour text filter, entries 55 and 56, which end the selector slots.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_32_sspcargahora3)) ) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like @lV154Jsonstocksparepartswwds_32_sspcargahora3)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         // Entry 56 is the last selector-slot index; column filters continue from 57.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_32_sspcargahora3)) ) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV154Jsonstocksparepartswwds_32_sspcargahora3)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         // Column filters start here and ignore the selector slots. For text columns the _sel
         // value wins: this LIKE is added only when _sel is blank and the typed text is not. With
         // _sel blank and text AB, the LIKE goes in; with _sel AB, equality is used and entry 57
         // becomes 1 even if text is set.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_34_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonstocksparepartswwds_33_tftbcountry)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV155Jsonstocksparepartswwds_33_tftbcountry)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         // Equality on _sel is added whenever _sel is non-blank. Exactly one of entries 57 and 58
         // is 0 when either value is set, and both are 1 when neither is.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_34_tftbcountry_sel)) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV156Jsonstocksparepartswwds_34_tftbcountry_sel)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         // The same _sel-over-text rule on VELRANEXGrupoID, entries 59 and 60. It can stack with
         // selector-slot CCSGRUPOID filters on the same column.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonstocksparepartswwds_35_tfccsgrupoid)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV157Jsonstocksparepartswwds_35_tfccsgrupoid)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         // With a _sel value, the column must equal it exactly, while a selector slot on the same
         // column may still add its own LIKE.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         // Numeric column ranges: each bound is optional and applied on its own, both inclusive.
         // From 10 with _to 0 gives only >= 10; from 0 with _to 20 gives only <= 20; from 30 with
         // _to 20 adds both and selects nothing.
         if ( ! (0==AV159Jsonstocksparepartswwds_37_tfsspsucursalid) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] >= @AV159Jsonstocksparepartswwds_37_tfsspsucursalid)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         // Entry 62 is 1 whenever the _to id is 0, so no upper limit of 0 can be set.
         if ( ! (0==AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] <= @AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         // The _sel-over-text rule on SSPRecordId, entries 63 and 64.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Jsonstocksparepartswwds_39_tfssprecordid)) ) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like @lV161Jsonstocksparepartswwds_39_tfssprecordid)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         // An exact record id from _sel; trailing blanks only decide whether it counts as set,
         // since the comparison binds the argument as passed.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)) )
         {
            AddWhere(sWhereString, "([SSPRecordId] = @AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         // Inclusive date range on SSPvtaProcesoFechaEnvio, entries 65 and 66. Either end left at
         // MinValue is skipped.
         if ( ! (DateTime.MinValue==AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio) )
         {
            AddWhere(sWhereString, "([SSPvtaProcesoFechaEnvio] >= @AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         // Upper send-date bound alone, when only the _to date is given.
         if ( ! (DateTime.MinValue==AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "([SSPvtaProcesoFechaEnvio] <= @AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         // Inclusive SSPEmpresaId range, entries 67 and 68. A zero bound is treated as unset.
         if ( ! (0==AV165Jsonstocksparepartswwds_43_tfsspempresaid) )
         {
            AddWhere(sWhereString, "([SSPEmpresaId] >= @AV165Jsonstocksparepartswwds_43_tfsspempresaid)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         // Upper company id bound. From 5 with _to 5 keeps only id 5.
         if ( ! (0==AV166Jsonstocksparepartswwds_44_tfsspempresaid_to) )
         {
            AddWhere(sWhereString, "([SSPEmpresaId] <= @AV166Jsonstocksparepartswwds_44_tfsspempresaid_to)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         // The _sel-over-text rule on SSPSucursal, entries 69 and 70.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonstocksparepartswwds_45_tfsspsucursal)) ) )
         {
            AddWhere(sWhereString, "([SSPSucursal] like @lV167Jsonstocksparepartswwds_45_tfsspsucursal)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         // Exact SSPSucursal from _sel, independent of the numeric SSPSucursalId filters above.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)) )
         {
            AddWhere(sWhereString, "([SSPSucursal] = @AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         // Inclusive SSPBodegaId range, entries 71 and 72, a numeric column distinct from the text
         // SSPBodega.
         if ( ! (0==AV169Jsonstocksparepartswwds_47_tfsspbodegaid) )
         {
            AddWhere(sWhereString, "([SSPBodegaId] >= @AV169Jsonstocksparepartswwds_47_tfsspbodegaid)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // Upper SSPBodegaId bound, skipped at 0.
         if ( ! (0==AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to) )
         {
            AddWhere(sWhereString, "([SSPBodegaId] <= @AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         // The _sel-over-text rule on SSPCodigo_Repuesto, entries 73 and 74.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto)) ) )
         {
            AddWhere(sWhereString, "([SSPCodigo_Repuesto] like @lV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         // Exact spare-part code from _sel; the typed text is then ignored for this column.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)) )
         {
            AddWhere(sWhereString, "([SSPCodigo_Repuesto] = @AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         // Inclusive SSP_Homologado range, entries 75 and 76. It can combine with selector-slot
         // comparisons on the same column.
         if ( ! (0==AV173Jsonstocksparepartswwds_51_tfssp_homologado) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] >= @AV173Jsonstocksparepartswwds_51_tfssp_homologado)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         // An upper bound of 0 reads as unset, so this clause is skipped and entry 76 becomes 1.
         if ( ! (0==AV174Jsonstocksparepartswwds_52_tfssp_homologado_to) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] <= @AV174Jsonstocksparepartswwds_52_tfssp_homologado_to)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         // Inclusive SSPCargaFecha range, entries 77 and 78. It is added alongside any slot date
         // filters on the same column.
         if ( ! (DateTime.MinValue==AV175Jsonstocksparepartswwds_53_tfsspcargafecha) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] >= @AV175Jsonstocksparepartswwds_53_tfsspcargafecha)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         // Upper load-date bound, dropped when it equals MinValue.
         if ( ! (DateTime.MinValue==AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] <= @AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         // The _sel-over-text rule on SSPCargaHora, entries 79 and 80, the last two indices of the
         // flag array.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonstocksparepartswwds_55_tfsspcargahora)) ) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like @lV177Jsonstocksparepartswwds_55_tfsspcargahora)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         // Entry 80 is the final check. Every index from 0 to 80 has now been handled by exactly
         // one block.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] = @AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         // The fragments go straight after the FROM clause. No separator or keyword is inserted
         // here, so whatever the joined text needs comes from what AddWhere wrote.
         scmdbuf = scmdbuf + sWhereString;
         // The ORDER BY follows the conditions, so rows are sorted by tbCountry whatever filters
         // apply. Rows sharing a country have no further sort key in this text.
         scmdbuf += " ORDER BY [tbCountry]";
         GXv_Object2[0] = scmdbuf;
         // The flag array is returned alongside the text; its positions line up with the condition
         // blocks above.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the cursor list for this helper: a single ForEachCursor over definition 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Runs before def[0] is read in the statement below.
         cursorDefinitions();
         // One cursor, at index 0, which matches the single case handled in getResults.
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Writes each column of the current row into element 0 of the matching buf entry, casting each
    /// entry to the array type expected at that position. Buf position i receives result column i +
    /// 1.
    /// </summary>
    public override void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
    {
          // Only cursor 0 is handled; any other cursor number leaves buf untouched.
          switch ( cursor )
          {
                // Columns are read by 1-based position, not by name, so these reads must stay in
                // step with the column order of cursor 0's query. String reads pass a length as
                // the second argument. Dates are read with getGXDate, and whole numbers with
                // getLong or getShort according to the target array type.
                case 0 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 3);
                   ((String[]) buf[1])[0] = rslt.getString(2, 50);
                   ((String[]) buf[2])[0] = rslt.getString(3, 40);
                   ((long[]) buf[3])[0] = rslt.getLong(4);
                   ((long[]) buf[4])[0] = rslt.getLong(5);
                   ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                   ((long[]) buf[6])[0] = rslt.getLong(7);
                   ((String[]) buf[7])[0] = rslt.getString(8, 7);
                   ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                   ((short[]) buf[9])[0] = rslt.getShort(10);
                   ((String[]) buf[10])[0] = rslt.getString(11, 15);
                   ((long[]) buf[11])[0] = rslt.getLong(12);
                   ((String[]) buf[12])[0] = rslt.getString(13, 40);
                   ((String[]) buf[13])[0] = rslt.getString(14, 40);
                   // Ends case 0. The method returns nothing, and all output reaches the caller
                   // through buf.
                   break;
          }
    }

 }

}
