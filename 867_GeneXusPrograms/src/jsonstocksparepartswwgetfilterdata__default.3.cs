/*
 * Builds the text of a filtered SELECT over the JsonStockSpareParts table, sorted by SSPRecordId,
 * and returns it together with an array of 81 flags. The method runs through a fixed sequence of
 * candidate conditions. First come three dynamic filter slots, each made of a selector string, an
 * operator code and one value per column. Then come per-column filters, which are either a
 * like/equality pair on text or a lower/upper bound on numbers and dates. Each candidate either
 * goes through AddWhere into one shared StringBuilder or, when its test fails, sets its own slot
 * of the flag array to 1. Values appear only as named @ placeholders in the text, and the order of
 * the checks fixes each flag's index.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data.Common;
using GeneXus.Security;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class jsonstocksparepartswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: element 0 is the finished SQL string and element 1 is the
      /// short[81] flag array. The AV arguments fall into groups. Slot 1 has a selector, an
      /// operator and one value per column. Slots 2 and 3 have the same plus an enabled flag. The
      /// rest are *_sel/plain text pairs and from/to bounds. A text value counts as given only if
      /// it is non-empty after trailing spaces are trimmed, a number only if it is non-zero, and a
      /// date only if it differs from DateTime.MinValue.
      /// </summary>
      protected Object[] conditional_P00A14(IGxContext context, string AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1 ,
                                            short AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 ,
                                            string AV125Jsonstocksparepartswwds_3_ccsgrupoid1 ,
                                            string AV126Jsonstocksparepartswwds_4_sspbodega1 ,
                                            long AV127Jsonstocksparepartswwds_5_sspsucursalid1 ,
                                            string AV128Jsonstocksparepartswwds_6_ssprecordid1 ,
                                            short AV129Jsonstocksparepartswwds_7_ssp_homologado1 ,
                                            DateTime AV130Jsonstocksparepartswwds_8_sspcargafecha1 ,
                                            DateTime AV131Jsonstocksparepartswwds_9_sspcargafecha_to1 ,
                                            string AV132Jsonstocksparepartswwds_10_sspcargahora1 ,
                                            bool AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 ,
                                            string AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2 ,
                                            short AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 ,
                                            string AV136Jsonstocksparepartswwds_14_ccsgrupoid2 ,
                                            string AV137Jsonstocksparepartswwds_15_sspbodega2 ,
                                            long AV138Jsonstocksparepartswwds_16_sspsucursalid2 ,
                                            string AV139Jsonstocksparepartswwds_17_ssprecordid2 ,
                                            short AV140Jsonstocksparepartswwds_18_ssp_homologado2 ,
                                            DateTime AV141Jsonstocksparepartswwds_19_sspcargafecha2 ,
                                            DateTime AV142Jsonstocksparepartswwds_20_sspcargafecha_to2 ,
                                            string AV143Jsonstocksparepartswwds_21_sspcargahora2 ,
                                            bool AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 ,
                                            string AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3 ,
                                            short AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 ,
                                            string AV147Jsonstocksparepartswwds_25_ccsgrupoid3 ,
                                            string AV148Jsonstocksparepartswwds_26_sspbodega3 ,
                                            long AV149Jsonstocksparepartswwds_27_sspsucursalid3 ,
                                            string AV150Jsonstocksparepartswwds_28_ssprecordid3 ,
                                            short AV151Jsonstocksparepartswwds_29_ssp_homologado3 ,
                                            DateTime AV152Jsonstocksparepartswwds_30_sspcargafecha3 ,
                                            DateTime AV153Jsonstocksparepartswwds_31_sspcargafecha_to3 ,
                                            string AV154Jsonstocksparepartswwds_32_sspcargahora3 ,
                                            string AV156Jsonstocksparepartswwds_34_tftbcountry_sel ,
                                            string AV155Jsonstocksparepartswwds_33_tftbcountry ,
                                            string AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel ,
                                            string AV157Jsonstocksparepartswwds_35_tfccsgrupoid ,
                                            long AV159Jsonstocksparepartswwds_37_tfsspsucursalid ,
                                            long AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to ,
                                            string AV162Jsonstocksparepartswwds_40_tfssprecordid_sel ,
                                            string AV161Jsonstocksparepartswwds_39_tfssprecordid ,
                                            DateTime AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio ,
                                            DateTime AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to ,
                                            long AV165Jsonstocksparepartswwds_43_tfsspempresaid ,
                                            long AV166Jsonstocksparepartswwds_44_tfsspempresaid_to ,
                                            string AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel ,
                                            string AV167Jsonstocksparepartswwds_45_tfsspsucursal ,
                                            long AV169Jsonstocksparepartswwds_47_tfsspbodegaid ,
                                            long AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to ,
                                            string AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel ,
                                            string AV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto ,
                                            short AV173Jsonstocksparepartswwds_51_tfssp_homologado ,
                                            short AV174Jsonstocksparepartswwds_52_tfssp_homologado_to ,
                                            DateTime AV175Jsonstocksparepartswwds_53_tfsspcargafecha ,
                                            DateTime AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to ,
                                            string AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel ,
                                            string AV177Jsonstocksparepartswwds_55_tfsspcargahora ,
                                            string A2VELRANEXGrupoID ,
                                            string A189SSPBodega ,
                                            long A13SSPSucursalId ,
                                            string A12SSPRecordId ,
                                            short A1019SSP_Homologado ,
                                            DateTime A1166SSPCargaFecha ,
                                            string A1167SSPCargaHora ,
                                            string A1tbCountry ,
                                            DateTime A182SSPvtaProcesoFechaEnvio ,
                                            long A183SSPEmpresaId ,
                                            string A185SSPSucursal ,
                                            long A188SSPBodegaId ,
                                            string A192SSPCodigo_Repuesto )
      {
         // Collects only the conditions whose tests pass. It starts empty, so when no filter value
         // is given nothing is appended after the table name and the query selects every row,
         // still sorted.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Holds one flag per candidate condition, in the order the checks appear below. A new
         // short array starts at all zeros, and each check that does not add its condition stores
         // 1 at its own index, so a 0 means that condition is in the SQL. The size must equal the
         // number of checks: adding a check without enlarging the array would throw
         // IndexOutOfRangeException at the new last index. Moving or removing a check shifts the
         // meaning of every later index.
         short[] GXv_int38 = new short[81];
         // Carries the two results back to the caller, command text first and flag array second.
         Object[] GXv_Object39 = new Object[2];
         // The thirteen selected columns are listed in this fixed order, which is also the order
         // of values in each result row. Inserting, dropping or reordering a column shifts every
         // position after it.
         scmdbuf = "SELECT [SSPRecordId], [SSPCodigo_Repuesto], [SSPBodegaId], [SSPSucursal], [SSPEmpresaId], [SSPvtaProcesoFechaEnvio], [tbCountry], [SSPCargaHora], [SSPCargaFecha], [SSP_Homologado], [SSPSucursalId], [SSPBodega], [VELRANEXGrupoID] FROM [JsonStockSpareParts]";
         // Slot 1 has no enabled flag, unlike slots 2 and 3. It applies whenever its selector
         // names a column, its operator code matches and its value is set. For text columns,
         // operator 0 writes a plain like against the placeholder, so any wildcard must come from
         // the bound value. Example: selector "CCSGRUPOID", operator 0 and value "AB " trim to
         // "AB", which is non-empty, so the VELRANEXGrupoID condition is added and flag 0 stays 0.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV125Jsonstocksparepartswwds_3_ccsgrupoid1))) ) )
         {
            // The placeholder is named with the lV prefix rather than the AV name of the argument.
            // The value bound under that name is not produced in this method.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV125Jsonstocksparepartswwds_3_ccsgrupoid1)");
         }
         else
         {
            // Reached when the selector names another column, the operator is not 0, or the value
            // is empty or all spaces. Only one operator code can match per call, so for a given
            // slot and column at most one sibling check adds a condition and the others set their
            // flags. The one exception is the date range under operator 3, which adds two.
            GXv_int38[0] = 1;
         }
         // Operator 1 on text puts '%' in front of the placeholder inside the SQL, so the column
         // may hold any characters before the value. Whether anything may follow the value depends
         // on what is bound. This check uses the same selector and value as the one above and
         // differs only in the operator code, so the two never apply together.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV125Jsonstocksparepartswwds_3_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV125Jsonstocksparepartswwds_3_ccsgrupoid1)");
         }
         else
         {
            // Set whenever the leading-wildcard form for VELRANEXGrupoID in slot 1 is not used,
            // including every call where the plain-like form above was used.
            GXv_int38[1] = 1;
         }
         // Selector "SSPBODEGA" targets the SSPBodega text column with the same two forms, plain
         // like for operator 0 and leading-wildcard like for operator 1. Any other operator code
         // adds nothing for this column and sets both flags 2 and 3.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV126Jsonstocksparepartswwds_4_sspbodega1))) ) )
         {
            AddWhere(sWhereString, "([SSPBodega] like @lV126Jsonstocksparepartswwds_4_sspbodega1)");
         }
         else
         {
            GXv_int38[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV126Jsonstocksparepartswwds_4_sspbodega1))) ) )
         {
            AddWhere(sWhereString, "([SSPBodega] like '%' + @lV126Jsonstocksparepartswwds_4_sspbodega1)");
         }
         else
         {
            GXv_int38[3] = 1;
         }
         // Numeric columns map three operator codes to comparisons rather than like: 0 writes <, 1
         // writes = and 2 writes >. A value of 0 counts as unset, so branch id 0 cannot be
         // searched through this slot. Example: selector "SSPSUCURSALID", operator 2 and value 40
         // add only the > condition, leaving flag 6 at 0 and setting flags 4 and 5 to 1.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
         {
            // The placeholder carries the AV name of the argument itself, in contrast with the lV
            // names used by like conditions.
            AddWhere(sWhereString, "([SSPSucursalId] < @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
         }
         else
         {
            GXv_int38[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] = @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
         }
         else
         {
            GXv_int38[5] = 1;
         }
         // Operator 2 is the last code with meaning for numeric columns. A code of 3 or higher
         // adds nothing here and sets all three flags 4, 5 and 6.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] > @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
         }
         else
         {
            GXv_int38[6] = 1;
         }
         // Selector "SSPRECORDID" follows the text pattern on the SSPRecordId column: plain like
         // for operator 0, leading-wildcard like for operator 1.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV128Jsonstocksparepartswwds_6_ssprecordid1))) ) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like @lV128Jsonstocksparepartswwds_6_ssprecordid1)");
         }
         else
         {
            GXv_int38[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV128Jsonstocksparepartswwds_6_ssprecordid1))) ) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV128Jsonstocksparepartswwds_6_ssprecordid1)");
         }
         else
         {
            GXv_int38[8] = 1;
         }
         // SSP_Homologado is compared as a number with <, = and > for operators 0, 1 and 2.
         // Because 0 means unset, a search for 0 cannot be expressed in this slot. Negative values
         // pass the test and are compared as given.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] < @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
         }
         else
         {
            GXv_int38[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] = @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
         }
         else
         {
            GXv_int38[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] > @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
         }
         else
         {
            GXv_int38[11] = 1;
         }
         // Dates have four operator codes: 0 writes <, 1 writes =, 2 writes >, and 3 opens a
         // range. The only unset value is DateTime.MinValue, so any other value, including one
         // that carries a time of day, counts as set.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] < @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
         }
         else
         {
            GXv_int38[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] = @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
         }
         else
         {
            GXv_int38[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] > @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
         }
         else
         {
            GXv_int38[14] = 1;
         }
         // Operator 3 is the only case where two checks on the same slot and column fire together.
         // This one tests the from date and the next tests the to date, each on its own. Example:
         // from set and to left at MinValue adds only the >= condition, leaving flag 15 at 0 and
         // setting flag 16 to 1. Both set adds >= and <=, an inclusive range.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] >= @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
         }
         else
         {
            GXv_int38[15] = 1;
         }
         // Reads the sspcargafecha_to value but still requires operator 3. Under operators 0 to 2
         // a filled-in to date is ignored and flag 16 is set.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV131Jsonstocksparepartswwds_9_sspcargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] <= @AV131Jsonstocksparepartswwds_9_sspcargafecha_to1)");
         }
         else
         {
            GXv_int38[16] = 1;
         }
         // Selector "SSPCARGAHORA" matches the SSPCargaHora column with like, as text. The
         // operator 0/1 pattern of the other text columns applies, and any other code adds
         // nothing.
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_10_sspcargahora1))) ) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like @lV132Jsonstocksparepartswwds_10_sspcargahora1)");
         }
         else
         {
            GXv_int38[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_10_sspcargahora1))) ) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV132Jsonstocksparepartswwds_10_sspcargahora1)");
         }
         else
         {
            GXv_int38[18] = 1;
         }
         // Slot 2 repeats slot 1 check for check, with its own selector, operator and values plus
         // the enabled flag placed first. Because && short-circuits, a disabled slot never reads
         // its selector, and all 19 of its flags, indices 19 to 37, become 1. When enabled, its
         // conditions are written alongside any from slot 1, so the same column can receive a
         // condition from each slot.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonstocksparepartswwds_14_ccsgrupoid2))) ) )
         {
            // Uses the lV136 placeholder, the slot 2 counterpart of the lV125 name used by slot 1.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV136Jsonstocksparepartswwds_14_ccsgrupoid2)");
         }
         else
         {
            GXv_int38[19] = 1;
         }
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonstocksparepartswwds_14_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV136Jsonstocksparepartswwds_14_ccsgrupoid2)");
         }
         else
         {
            GXv_int38[20] = 1;
         }
         // SSPBodega for slot 2, with plain like for operator 0 and leading-wildcard like for
         // operator 1, as in slot 1.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Jsonstocksparepartswwds_15_sspbodega2))) ) )
         {
            AddWhere(sWhereString, "([SSPBodega] like @lV137Jsonstocksparepartswwds_15_sspbodega2)");
         }
         else
         {
            GXv_int38[21] = 1;
         }
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Jsonstocksparepartswwds_15_sspbodega2))) ) )
         {
            AddWhere(sWhereString, "([SSPBodega] like '%' + @lV137Jsonstocksparepartswwds_15_sspbodega2)");
         }
         else
         {
            GXv_int38[22] = 1;
         }
         // Same <, =, > mapping as slot 1. If slot 1 also targets SSPSucursalId, for example
         // operator 2 with 10 there and operator 0 with 50 here, both comparisons are written into
         // the same builder.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] < @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
         }
         else
         {
            GXv_int38[23] = 1;
         }
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] = @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
         }
         else
         {
            GXv_int38[24] = 1;
         }
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] > @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
         }
         else
         {
            GXv_int38[25] = 1;
         }
         // SSPRecordId for slot 2. An empty or all-space value skips both forms even when the
         // selector and operator match.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPRECORDID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonstocksparepartswwds_17_ssprecordid2))) ) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like @lV139Jsonstocksparepartswwds_17_ssprecordid2)");
         }
         else
         {
            GXv_int38[26] = 1;
         }
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPRECORDID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonstocksparepartswwds_17_ssprecordid2))) ) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV139Jsonstocksparepartswwds_17_ssprecordid2)");
         }
         else
         {
            GXv_int38[27] = 1;
         }
         // SSP_Homologado for slot 2, with 0 again meaning unset.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] < @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
         }
         else
         {
            GXv_int38[28] = 1;
         }
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] = @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
         }
         else
         {
            GXv_int38[29] = 1;
         }
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] > @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
         }
         else
         {
            GXv_int38[30] = 1;
         }
         // Slot 2 date checks follow slot 1 exactly: codes 0 to 2 use the sspcargafecha2 value
         // alone, and code 3 splits into a from check and a to check.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] < @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
         }
         else
         {
            GXv_int38[31] = 1;
         }
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] = @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
         }
         else
         {
            GXv_int38[32] = 1;
         }
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] > @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
         }
         else
         {
            GXv_int38[33] = 1;
         }
         // Range start for slot 2. It still applies when the slot 2 to date is unset, giving an
         // open-ended lower bound.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] >= @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
         }
         else
         {
            GXv_int38[34] = 1;
         }
         // Range end for slot 2. It applies even when the from date is unset, giving only an upper
         // bound.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV142Jsonstocksparepartswwds_20_sspcargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] <= @AV142Jsonstocksparepartswwds_20_sspcargafecha_to2)");
         }
         else
         {
            GXv_int38[35] = 1;
         }
         // SSPCargaHora for slot 2, the last slot 2 check at index 37.
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAHORA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV143Jsonstocksparepartswwds_21_sspcargahora2))) ) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like @lV143Jsonstocksparepartswwds_21_sspcargahora2)");
         }
         else
         {
            GXv_int38[36] = 1;
         }
         if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAHORA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV143Jsonstocksparepartswwds_21_sspcargahora2))) ) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV143Jsonstocksparepartswwds_21_sspcargahora2)");
         }
         else
         {
            GXv_int38[37] = 1;
         }
         // Slot 3 has its own enabled flag and fills indices 38 to 56. Its test never reads slot
         // 2's flag, so slot 3 can apply while slot 2 is disabled.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Jsonstocksparepartswwds_25_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV147Jsonstocksparepartswwds_25_ccsgrupoid3)");
         }
         else
         {
            GXv_int38[38] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Jsonstocksparepartswwds_25_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV147Jsonstocksparepartswwds_25_ccsgrupoid3)");
         }
         else
         {
            GXv_int38[39] = 1;
         }
         // SSPBodega for slot 3, with the same two text forms.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPBODEGA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonstocksparepartswwds_26_sspbodega3))) ) )
         {
            AddWhere(sWhereString, "([SSPBodega] like @lV148Jsonstocksparepartswwds_26_sspbodega3)");
         }
         else
         {
            GXv_int38[40] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPBODEGA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonstocksparepartswwds_26_sspbodega3))) ) )
         {
            AddWhere(sWhereString, "([SSPBodega] like '%' + @lV148Jsonstocksparepartswwds_26_sspbodega3)");
         }
         else
         {
            GXv_int38[41] = 1;
         }
         // SSPSucursalId for slot 3, with the same <, =, > mapping and 0 meaning unset.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] < @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
         }
         else
         {
            GXv_int38[42] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] = @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
         }
         else
         {
            GXv_int38[43] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) ) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] > @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
         }
         else
         {
            GXv_int38[44] = 1;
         }
         // SSPRecordId for slot 3.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPRECORDID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Jsonstocksparepartswwds_28_ssprecordid3))) ) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like @lV150Jsonstocksparepartswwds_28_ssprecordid3)");
         }
         else
         {
            GXv_int38[45] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPRECORDID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Jsonstocksparepartswwds_28_ssprecordid3))) ) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV150Jsonstocksparepartswwds_28_ssprecordid3)");
         }
         else
         {
            GXv_int38[46] = 1;
         }
         // SSP_Homologado for slot 3.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] < @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
         }
         else
         {
            GXv_int38[47] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] = @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
         }
         else
         {
            GXv_int38[48] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) ) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] > @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
         }
         else
         {
            GXv_int38[49] = 1;
         }
         // Slot 3 date checks. Code 3 again spreads over this group's fourth and fifth checks,
         // flags 53 and 54.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] < @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
         }
         else
         {
            GXv_int38[50] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] = @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
         }
         else
         {
            GXv_int38[51] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] > @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
         }
         else
         {
            GXv_int38[52] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] >= @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
         }
         else
         {
            GXv_int38[53] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV153Jsonstocksparepartswwds_31_sspcargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] <= @AV153Jsonstocksparepartswwds_31_sspcargafecha_to3)");
         }
         else
         {
            GXv_int38[54] = 1;
         }
         // SSPCargaHora for slot 3 closes the dynamic part at index 56.
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_32_sspcargahora3))) ) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like @lV154Jsonstocksparepartswwds_32_sspcargahora3)");
         }
         else
         {
            GXv_int38[55] = 1;
         }
         if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_32_sspcargahora3))) ) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV154Jsonstocksparepartswwds_32_sspcargahora3)");
         }
         else
         {
            GXv_int38[56] = 1;
         }
         // The per-column filters start here and apply whatever the slot flags say. For text
         // columns, the _sel value wins: this like check needs _sel to be empty, and the equality
         // check after it needs _sel to be non-empty. Example: tftbcountry "Ar" with an empty _sel
         // adds the like, leaving flag 57 at 0 and setting flag 58 to 1. With _sel filled,
         // tftbcountry is ignored and only flag 57 is set. Both empty sets both flags.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_34_tftbcountry_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonstocksparepartswwds_33_tftbcountry))) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV155Jsonstocksparepartswwds_33_tftbcountry)");
         }
         else
         {
            GXv_int38[57] = 1;
         }
         // Exact match on tbCountry, the only check in this pair that can apply while _sel is set.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_34_tftbcountry_sel))) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV156Jsonstocksparepartswwds_34_tftbcountry_sel)");
         }
         else
         {
            GXv_int38[58] = 1;
         }
         // The same like/equality pair for VELRANEXGrupoID. These conditions are written in
         // addition to any slot condition on that column.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonstocksparepartswwds_35_tfccsgrupoid))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV157Jsonstocksparepartswwds_35_tfccsgrupoid)");
         }
         else
         {
            GXv_int38[59] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int38[60] = 1;
         }
         // Numeric range filters take two independent inclusive bounds, each ignored when 0.
         // Example: from 5 and to 0 give only SSPSucursalId >= 5, leaving flag 61 at 0 and setting
         // flag 62 to 1. From 5 and to 9 give both bounds. The method does not compare the two
         // bounds, so a from above the to is written as given.
         if ( ! (0==AV159Jsonstocksparepartswwds_37_tfsspsucursalid) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] >= @AV159Jsonstocksparepartswwds_37_tfsspsucursalid)");
         }
         else
         {
            GXv_int38[61] = 1;
         }
         // Upper bound on SSPSucursalId. It applies even when the lower bound is 0.
         if ( ! (0==AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to) )
         {
            AddWhere(sWhereString, "([SSPSucursalId] <= @AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to)");
         }
         else
         {
            GXv_int38[62] = 1;
         }
         // The like/equality pair for SSPRecordId. A non-empty _sel turns off the like form.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_40_tfssprecordid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV161Jsonstocksparepartswwds_39_tfssprecordid))) )
         {
            AddWhere(sWhereString, "([SSPRecordId] like @lV161Jsonstocksparepartswwds_39_tfssprecordid)");
         }
         else
         {
            GXv_int38[63] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_40_tfssprecordid_sel))) )
         {
            AddWhere(sWhereString, "([SSPRecordId] = @AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)");
         }
         else
         {
            GXv_int38[64] = 1;
         }
         // Date range on SSPvtaProcesoFechaEnvio, with MinValue meaning an open end. Both
         // comparisons are inclusive.
         if ( ! (DateTime.MinValue==AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio) )
         {
            AddWhere(sWhereString, "([SSPvtaProcesoFechaEnvio] >= @AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio)");
         }
         else
         {
            GXv_int38[65] = 1;
         }
         if ( ! (DateTime.MinValue==AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "([SSPvtaProcesoFechaEnvio] <= @AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to)");
         }
         else
         {
            GXv_int38[66] = 1;
         }
         // Inclusive range on SSPEmpresaId. As with the other numeric bounds, 0 cannot serve as a
         // real bound.
         if ( ! (0==AV165Jsonstocksparepartswwds_43_tfsspempresaid) )
         {
            AddWhere(sWhereString, "([SSPEmpresaId] >= @AV165Jsonstocksparepartswwds_43_tfsspempresaid)");
         }
         else
         {
            GXv_int38[67] = 1;
         }
         if ( ! (0==AV166Jsonstocksparepartswwds_44_tfsspempresaid_to) )
         {
            AddWhere(sWhereString, "([SSPEmpresaId] <= @AV166Jsonstocksparepartswwds_44_tfsspempresaid_to)");
         }
         else
         {
            GXv_int38[68] = 1;
         }
         // The like/equality pair for SSPSucursal, the text column, distinct from the numeric
         // SSPSucursalId range above.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonstocksparepartswwds_45_tfsspsucursal))) )
         {
            AddWhere(sWhereString, "([SSPSucursal] like @lV167Jsonstocksparepartswwds_45_tfsspsucursal)");
         }
         else
         {
            GXv_int38[69] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel))) )
         {
            AddWhere(sWhereString, "([SSPSucursal] = @AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)");
         }
         else
         {
            GXv_int38[70] = 1;
         }
         // Inclusive range on SSPBodegaId, independent of the SSPBodega text conditions from the
         // slots.
         if ( ! (0==AV169Jsonstocksparepartswwds_47_tfsspbodegaid) )
         {
            AddWhere(sWhereString, "([SSPBodegaId] >= @AV169Jsonstocksparepartswwds_47_tfsspbodegaid)");
         }
         else
         {
            GXv_int38[71] = 1;
         }
         if ( ! (0==AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to) )
         {
            AddWhere(sWhereString, "([SSPBodegaId] <= @AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to)");
         }
         else
         {
            GXv_int38[72] = 1;
         }
         // The like/equality pair for SSPCodigo_Repuesto.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto))) )
         {
            AddWhere(sWhereString, "([SSPCodigo_Repuesto] like @lV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto)");
         }
         else
         {
            GXv_int38[73] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel))) )
         {
            AddWhere(sWhereString, "([SSPCodigo_Repuesto] = @AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)");
         }
         else
         {
            GXv_int38[74] = 1;
         }
         // Inclusive range on SSP_Homologado. A bound of 0 is treated as absent, so a lower bound
         // of 0 adds nothing while -1 adds a condition.
         if ( ! (0==AV173Jsonstocksparepartswwds_51_tfssp_homologado) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] >= @AV173Jsonstocksparepartswwds_51_tfssp_homologado)");
         }
         else
         {
            GXv_int38[75] = 1;
         }
         if ( ! (0==AV174Jsonstocksparepartswwds_52_tfssp_homologado_to) )
         {
            AddWhere(sWhereString, "([SSP_Homologado] <= @AV174Jsonstocksparepartswwds_52_tfssp_homologado_to)");
         }
         else
         {
            GXv_int38[76] = 1;
         }
         // Inclusive date range on SSPCargaFecha. It is written alongside any SSPCargaFecha
         // conditions the three slots added.
         if ( ! (DateTime.MinValue==AV175Jsonstocksparepartswwds_53_tfsspcargafecha) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] >= @AV175Jsonstocksparepartswwds_53_tfsspcargafecha)");
         }
         else
         {
            GXv_int38[77] = 1;
         }
         if ( ! (DateTime.MinValue==AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to) )
         {
            AddWhere(sWhereString, "([SSPCargaFecha] <= @AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to)");
         }
         else
         {
            GXv_int38[78] = 1;
         }
         // The like/equality pair for SSPCargaHora. Its equality check is the last of the 81, at
         // index 80.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonstocksparepartswwds_55_tfsspcargahora))) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] like @lV177Jsonstocksparepartswwds_55_tfsspcargahora)");
         }
         else
         {
            GXv_int38[79] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel))) )
         {
            AddWhere(sWhereString, "([SSPCargaHora] = @AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)");
         }
         else
         {
            GXv_int38[80] = 1;
         }
         // Appends the collected conditions directly after the FROM clause. When no check added
         // anything, the builder is empty and the text ends at the table name.
         scmdbuf = scmdbuf + sWhereString;
         // Added after all filtering, so the sort order is the same for every combination of
         // filters.
         scmdbuf = scmdbuf + " ORDER BY [SSPRecordId]";
         // The consumer of the result reads the command text from index 0.
         GXv_Object39[0] = scmdbuf;
         // The flag array goes out unchanged, as index 1, next to the text it describes.
         GXv_Object39[1] = GXv_int38;
         return GXv_Object39 ;
      }

   }

}
