/*
 * Builds the SQL text for one SELECT over the JsonStockSpareParts table. The result is narrowed by
 * up to three dynamic filters and a set of per-column filters, and it is always ordered by
 * SSPCodigo_Repuesto. conditional_P00A16 walks 81 condition slots in a fixed order. For each slot
 * whose inputs are set, it passes a WHERE fragment to AddWhere; for every other slot it marks a
 * flag array with 1. The command text and the flag array are returned together in a two-element
 * object array. Fragments refer to values only through @ parameter names, so the values themselves
 * must be bound under those names.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class jsonstocksparepartswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns an object array holding the command string and a short[81] of slot flags. The
		/// inputs come in groups. Three dynamic filters each carry a selector, an operator code, a
		/// value and, for dates, an upper bound; filters 2 and 3 also carry an enabled flag. The
		/// column filters carry either a like value with an exact _sel value, or a from/to pair. An
		/// input counts as unset when it is 0, DateTime.MinValue, or empty after RTrim, so no
		/// filter can ask for 0, MinValue or blank.
		/// </summary>
		protected Object[] conditional_P00A16( IGxContext context ,
                                         string AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1 ,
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
			// Collects the WHERE fragments. It stays empty if no slot adds a condition, and the
			// command is then the bare SELECT plus the ORDER BY.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			// One flag per condition slot: 0-18 for dynamic filter 1, 19-37 for filter 2, 38-56
			// for filter 3 and 57-80 for the column filters. Slots start at 0 and are set to 1
			// only when their condition is left out. Indices follow the order of the checks below,
			// so inserting, removing or moving a check shifts every later slot.
			short[] GXv_int74 = new short[81] ;
			// Return pair: index 0 holds the finished command string, index 1 holds the flag
			// array.
			Object[] GXv_Object75 = new Object[2] ;
			// The base query selects 13 columns. The WHERE fragments and the ORDER BY are appended
			// after it, in that order.
			scmdbuf = "SELECT [SSPCodigo_Repuesto], [SSPBodegaId], [SSPSucursal], [SSPEmpresaId], [SSPvtaProcesoFechaEnvio], [tbCountry], [SSPCargaHora], [SSPCargaFecha], [SSP_Homologado], [SSPRecordId], [SSPSucursalId], [SSPBodega], [VELRANEXGrupoID] FROM [JsonStockSpareParts]";
			// Dynamic filter 1 has no enabled flag, so its slots are evaluated on every call. Each
			// slot needs the selector, its operator code and a set value all at once. For
			// CCSGRUPOID, operator 0 is a plain like against the bound parameter, so any pattern
			// characters in that bound value decide the match.
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV125Jsonstocksparepartswwds_3_ccsgrupoid1))) ) )
			{
				// The fragment names parameter lV125…, not AV125…; the like forms in this method
				// bind to lV-prefixed names, while the comparison and equality forms use
				// AV-prefixed names.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV125Jsonstocksparepartswwds_3_ccsgrupoid1)");
			}
			else
			{
				// Each else branch in this method only records that the slot above added nothing.
				// Flags are per slot, not per filter, so a filter that adds one fragment still
				// leaves its other slots at 1.
				GXv_int74[0] = 1;
			}
			// Same selector as the slot above with operator 1. The two branches exclude each
			// other, so at most one VELRANEXGrupoID condition comes from filter 1.
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV125Jsonstocksparepartswwds_3_ccsgrupoid1))) ) )
			{
				// Operator 1 puts a literal '%' in front of the parameter, so the column may have
				// any text before whatever the bound value matches. Operators other than 0 and 1
				// add nothing for a text selector.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV125Jsonstocksparepartswwds_3_ccsgrupoid1)");
			}
			else
			{
				GXv_int74[1] = 1;
			}
			// SSPBODEGA uses the same two like forms on the SSPBodega column, in slots 2 and 3.
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV126Jsonstocksparepartswwds_4_sspbodega1))) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like @lV126Jsonstocksparepartswwds_4_sspbodega1)");
			}
			else
			{
				GXv_int74[2] = 1;
			}
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV126Jsonstocksparepartswwds_4_sspbodega1))) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like '%' + @lV126Jsonstocksparepartswwds_4_sspbodega1)");
			}
			else
			{
				GXv_int74[3] = 1;
			}
			// Numeric selectors use three operators: 0 is less than, 1 is equal and 2 is greater
			// than. For example, selector SSPSUCURSALID with operator 2 and value 5 adds only slot
			// 6 ([SSPSucursalId] > @AV127…) and flags slots 4 and 5. With value 0, all three slots
			// are flagged and the filter does nothing.
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] < @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
			}
			else
			{
				GXv_int74[4] = 1;
			}
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
			{
				// Equality on SSPSucursalId. The three operator checks test different codes, so at
				// most one of slots 4-6 adds a fragment.
				AddWhere(sWhereString, "([SSPSucursalId] = @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
			}
			else
			{
				GXv_int74[5] = 1;
			}
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] > @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
			}
			else
			{
				GXv_int74[6] = 1;
			}
			// SSPRECORDID uses the text pattern of slots 0 and 1 on SSPRecordId. Because of RTrim,
			// a value made only of trailing spaces counts as empty and adds nothing.
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV128Jsonstocksparepartswwds_6_ssprecordid1))) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV128Jsonstocksparepartswwds_6_ssprecordid1)");
			}
			else
			{
				GXv_int74[7] = 1;
			}
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV128Jsonstocksparepartswwds_6_ssprecordid1))) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV128Jsonstocksparepartswwds_6_ssprecordid1)");
			}
			else
			{
				GXv_int74[8] = 1;
			}
			// SSP_HOMOLOGADO uses the numeric operator scheme on a short value. Since 0 marks the
			// value as unset, comparisons against 0 cannot be expressed through this selector.
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] < @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
			}
			else
			{
				GXv_int74[9] = 1;
			}
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] = @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
			}
			else
			{
				GXv_int74[10] = 1;
			}
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] > @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
			}
			else
			{
				GXv_int74[11] = 1;
			}
			// Date selectors have four operators: 0 is less than, 1 is equal, 2 is greater than
			// and 3 is a range. DateTime.MinValue stands for no date, and the comparison uses the
			// full DateTime value.
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] < @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int74[12] = 1;
			}
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] = @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int74[13] = 1;
			}
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] > @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int74[14] = 1;
			}
			// Operator 3 splits into two independent slots: this one uses the from date and the
			// next uses the to date. If only one bound is set, only that side is added. For
			// example, a from date with to left at MinValue gives just [SSPCargaFecha] >= @AV130…,
			// with slot 15 at 0 and slot 16 at 1.
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int74[15] = 1;
			}
			// The upper bound reads its own _to argument but the same selector and operator. It
			// never applies under operators 0-2, even when a _to date is passed.
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV131Jsonstocksparepartswwds_9_sspcargafecha_to1) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV131Jsonstocksparepartswwds_9_sspcargafecha_to1)");
			}
			else
			{
				GXv_int74[16] = 1;
			}
			// SSPCARGAHORA is matched as text with the like forms of operators 0 and 1 only;
			// operators 2 and 3 add nothing for it.
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_10_sspcargahora1))) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV132Jsonstocksparepartswwds_10_sspcargahora1)");
			}
			else
			{
				GXv_int74[17] = 1;
			}
			if ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_10_sspcargahora1))) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV132Jsonstocksparepartswwds_10_sspcargahora1)");
			}
			else
			{
				GXv_int74[18] = 1;
			}
			// Dynamic filter 2 mirrors filter 1 in slots 19-37, with parameter names 134-143.
			// Every check also requires its enabled flag, so when that flag is false all 19 slots
			// are flagged 1, whatever selector or value is passed.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonstocksparepartswwds_14_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV136Jsonstocksparepartswwds_14_ccsgrupoid2)");
			}
			else
			{
				GXv_int74[19] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonstocksparepartswwds_14_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV136Jsonstocksparepartswwds_14_ccsgrupoid2)");
			}
			else
			{
				GXv_int74[20] = 1;
			}
			// SSPBodega like forms for filter 2, slots 21 and 22. They are the same shape as slots
			// 2 and 3 but use filter 2's value.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Jsonstocksparepartswwds_15_sspbodega2))) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like @lV137Jsonstocksparepartswwds_15_sspbodega2)");
			}
			else
			{
				GXv_int74[21] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Jsonstocksparepartswwds_15_sspbodega2))) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like '%' + @lV137Jsonstocksparepartswwds_15_sspbodega2)");
			}
			else
			{
				GXv_int74[22] = 1;
			}
			// Numeric operators for filter 2 on SSPSucursalId, slots 23-25. A value of 0 again
			// flags all three.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] < @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
			}
			else
			{
				GXv_int74[23] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] = @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
			}
			else
			{
				GXv_int74[24] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] > @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
			}
			else
			{
				GXv_int74[25] = 1;
			}
			// SSPRecordId text match for filter 2, slots 26 and 27.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPRECORDID") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonstocksparepartswwds_17_ssprecordid2))) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV139Jsonstocksparepartswwds_17_ssprecordid2)");
			}
			else
			{
				GXv_int74[26] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPRECORDID") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonstocksparepartswwds_17_ssprecordid2))) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV139Jsonstocksparepartswwds_17_ssprecordid2)");
			}
			else
			{
				GXv_int74[27] = 1;
			}
			// SSP_Homologado comparisons for filter 2, slots 28-30.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] < @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
			}
			else
			{
				GXv_int74[28] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] = @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
			}
			else
			{
				GXv_int74[29] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] > @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
			}
			else
			{
				GXv_int74[30] = 1;
			}
			// Filter 2 date checks occupy slots 31-35 and use the same range split as slots 15 and
			// 16. Under operator 3, slot 34 takes the from date and slot 35 takes the to date.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] < @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int74[31] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] = @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int74[32] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] > @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int74[33] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int74[34] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV142Jsonstocksparepartswwds_20_sspcargafecha_to2) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV142Jsonstocksparepartswwds_20_sspcargafecha_to2)");
			}
			else
			{
				GXv_int74[35] = 1;
			}
			// These are the last two slots of filter 2, 36 and 37; filter 3 starts at slot 38.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAHORA") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV143Jsonstocksparepartswwds_21_sspcargahora2))) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV143Jsonstocksparepartswwds_21_sspcargahora2)");
			}
			else
			{
				GXv_int74[36] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAHORA") == 0 && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV143Jsonstocksparepartswwds_21_sspcargahora2))) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV143Jsonstocksparepartswwds_21_sspcargahora2)");
			}
			else
			{
				GXv_int74[37] = 1;
			}
			// Dynamic filter 3 repeats the pattern in slots 38-56, guarded by its own enabled
			// flag. Nothing stops filters 1-3 from choosing the same selector, so one column can
			// receive several fragments from different filters in a single command.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Jsonstocksparepartswwds_25_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV147Jsonstocksparepartswwds_25_ccsgrupoid3)");
			}
			else
			{
				GXv_int74[38] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Jsonstocksparepartswwds_25_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV147Jsonstocksparepartswwds_25_ccsgrupoid3)");
			}
			else
			{
				GXv_int74[39] = 1;
			}
			// SSPBodega like forms for filter 3, slots 40 and 41.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPBODEGA") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonstocksparepartswwds_26_sspbodega3))) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like @lV148Jsonstocksparepartswwds_26_sspbodega3)");
			}
			else
			{
				GXv_int74[40] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPBODEGA") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonstocksparepartswwds_26_sspbodega3))) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like '%' + @lV148Jsonstocksparepartswwds_26_sspbodega3)");
			}
			else
			{
				GXv_int74[41] = 1;
			}
			// Numeric operators for filter 3 on SSPSucursalId, slots 42-44.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] < @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
			}
			else
			{
				GXv_int74[42] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] = @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
			}
			else
			{
				GXv_int74[43] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] > @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
			}
			else
			{
				GXv_int74[44] = 1;
			}
			// SSPRecordId text match for filter 3, slots 45 and 46.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPRECORDID") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Jsonstocksparepartswwds_28_ssprecordid3))) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV150Jsonstocksparepartswwds_28_ssprecordid3)");
			}
			else
			{
				GXv_int74[45] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPRECORDID") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Jsonstocksparepartswwds_28_ssprecordid3))) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV150Jsonstocksparepartswwds_28_ssprecordid3)");
			}
			else
			{
				GXv_int74[46] = 1;
			}
			// SSP_Homologado comparisons for filter 3, slots 47-49.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] < @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
			}
			else
			{
				GXv_int74[47] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] = @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
			}
			else
			{
				GXv_int74[48] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] > @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
			}
			else
			{
				GXv_int74[49] = 1;
			}
			// Filter 3 date checks take slots 50-54. Slots 53 and 54 are the from and to sides of
			// operator 3.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] < @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int74[50] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] = @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int74[51] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] > @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int74[52] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int74[53] = 1;
			}
			// This upper bound is skipped when the _to date is MinValue, even if the lower bound
			// in slot 53 was added.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV153Jsonstocksparepartswwds_31_sspcargafecha_to3) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV153Jsonstocksparepartswwds_31_sspcargafecha_to3)");
			}
			else
			{
				GXv_int74[54] = 1;
			}
			// Slots 55 and 56 close the dynamic filters; everything after this point applies
			// whether or not any dynamic filter is enabled.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_32_sspcargahora3))) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV154Jsonstocksparepartswwds_32_sspcargahora3)");
			}
			else
			{
				GXv_int74[55] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_32_sspcargahora3))) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV154Jsonstocksparepartswwds_32_sspcargahora3)");
			}
			else
			{
				GXv_int74[56] = 1;
			}
			// Column filters start at slot 57. Each text column uses a pair: the _sel value gives
			// an exact match, and only when _sel is empty does the plain value give a like match.
			// For example, an empty _sel with tftbcountry set adds slot 57 and flags slot 58.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_34_tftbcountry_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonstocksparepartswwds_33_tftbcountry))) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV155Jsonstocksparepartswwds_33_tftbcountry)");
			}
			else
			{
				GXv_int74[57] = 1;
			}
			// A set _sel value wins even when the like value is also set. In that case slot 57 is
			// flagged and only the equality is added, so the two slots never both add a fragment.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_34_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV156Jsonstocksparepartswwds_34_tftbcountry_sel)");
			}
			else
			{
				GXv_int74[58] = 1;
			}
			// The column group filter is applied in addition to any dynamic filter on VELRANEXGrupoID.
			// Both conditions can end up in the WHERE clause at once.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonstocksparepartswwds_35_tfccsgrupoid))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV157Jsonstocksparepartswwds_35_tfccsgrupoid)");
			}
			else
			{
				GXv_int74[59] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int74[60] = 1;
			}
			// Numeric column filters are a from/to pair, and each bound is checked on its own. The
			// long value is compared with decimal 0, so any nonzero value, negative ones included,
			// sets a bound. For example, from 10 with to 0 adds only [SSPSucursalId] >= @AV159….
			if ( ! (Convert.ToDecimal(0)==AV159Jsonstocksparepartswwds_37_tfsspsucursalid) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] >= @AV159Jsonstocksparepartswwds_37_tfsspsucursalid)");
			}
			else
			{
				GXv_int74[61] = 1;
			}
			// The bounds are not compared with each other here; both go into the text as given,
			// even if the to value is below the from value.
			if ( ! (Convert.ToDecimal(0)==AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] <= @AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to)");
			}
			else
			{
				GXv_int74[62] = 1;
			}
			// SSPRecordId uses the exact-or-like pair of slots 63 and 64, with the same _sel
			// precedence as tbCountry.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_40_tfssprecordid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV161Jsonstocksparepartswwds_39_tfssprecordid))) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV161Jsonstocksparepartswwds_39_tfssprecordid)");
			}
			else
			{
				GXv_int74[63] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_40_tfssprecordid_sel))) )
			{
				AddWhere(sWhereString, "([SSPRecordId] = @AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)");
			}
			else
			{
				GXv_int74[64] = 1;
			}
			// SSPvtaProcesoFechaEnvio is filtered only through this from/to pair, slots 65 and 66,
			// with MinValue meaning no bound on that side.
			if ( ! (DateTime.MinValue==AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SSPvtaProcesoFechaEnvio] >= @AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int74[65] = 1;
			}
			if ( ! (DateTime.MinValue==AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SSPvtaProcesoFechaEnvio] <= @AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int74[66] = 1;
			}
			// SSPEmpresaId range, slots 67 and 68. A bound of 0 cannot be requested because 0
			// means unset.
			if ( ! (Convert.ToDecimal(0)==AV165Jsonstocksparepartswwds_43_tfsspempresaid) )
			{
				AddWhere(sWhereString, "([SSPEmpresaId] >= @AV165Jsonstocksparepartswwds_43_tfsspempresaid)");
			}
			else
			{
				GXv_int74[67] = 1;
			}
			if ( ! (Convert.ToDecimal(0)==AV166Jsonstocksparepartswwds_44_tfsspempresaid_to) )
			{
				AddWhere(sWhereString, "([SSPEmpresaId] <= @AV166Jsonstocksparepartswwds_44_tfsspempresaid_to)");
			}
			else
			{
				GXv_int74[68] = 1;
			}
			// SSPSucursal text pair, slots 69 and 70; _sel takes precedence over the like value.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonstocksparepartswwds_45_tfsspsucursal))) )
			{
				AddWhere(sWhereString, "([SSPSucursal] like @lV167Jsonstocksparepartswwds_45_tfsspsucursal)");
			}
			else
			{
				GXv_int74[69] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel))) )
			{
				AddWhere(sWhereString, "([SSPSucursal] = @AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)");
			}
			else
			{
				GXv_int74[70] = 1;
			}
			// SSPBodegaId range, slots 71 and 72, with each bound independent.
			if ( ! (Convert.ToDecimal(0)==AV169Jsonstocksparepartswwds_47_tfsspbodegaid) )
			{
				AddWhere(sWhereString, "([SSPBodegaId] >= @AV169Jsonstocksparepartswwds_47_tfsspbodegaid)");
			}
			else
			{
				GXv_int74[71] = 1;
			}
			if ( ! (Convert.ToDecimal(0)==AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to) )
			{
				AddWhere(sWhereString, "([SSPBodegaId] <= @AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to)");
			}
			else
			{
				GXv_int74[72] = 1;
			}
			// SSPCodigo_Repuesto text pair, slots 73 and 74. This is also the column the result is
			// ordered by.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto))) )
			{
				AddWhere(sWhereString, "([SSPCodigo_Repuesto] like @lV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto)");
			}
			else
			{
				GXv_int74[73] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel))) )
			{
				AddWhere(sWhereString, "([SSPCodigo_Repuesto] = @AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)");
			}
			else
			{
				GXv_int74[74] = 1;
			}
			// SSP_Homologado range, slots 75 and 76. It can stack with any dynamic SSP_HOMOLOGADO
			// comparison already added above.
			if ( ! (0==AV173Jsonstocksparepartswwds_51_tfssp_homologado) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] >= @AV173Jsonstocksparepartswwds_51_tfssp_homologado)");
			}
			else
			{
				GXv_int74[75] = 1;
			}
			if ( ! (0==AV174Jsonstocksparepartswwds_52_tfssp_homologado_to) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] <= @AV174Jsonstocksparepartswwds_52_tfssp_homologado_to)");
			}
			else
			{
				GXv_int74[76] = 1;
			}
			// SSPCargaFecha range, slots 77 and 78. It applies independently of the dynamic
			// SSPCARGAFECHA slots, so the same column can get several date conditions at once.
			if ( ! (DateTime.MinValue==AV175Jsonstocksparepartswwds_53_tfsspcargafecha) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV175Jsonstocksparepartswwds_53_tfsspcargafecha)");
			}
			else
			{
				GXv_int74[77] = 1;
			}
			if ( ! (DateTime.MinValue==AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to)");
			}
			else
			{
				GXv_int74[78] = 1;
			}
			// SSPCargaHora text pair, slots 79 and 80, the last two slots of the array.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonstocksparepartswwds_55_tfsspcargahora))) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV177Jsonstocksparepartswwds_55_tfsspcargahora)");
			}
			else
			{
				GXv_int74[79] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel))) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] = @AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)");
			}
			else
			{
				GXv_int74[80] = 1;
			}
			// Appending the builder adds its accumulated text. With no fragments, only the ORDER
			// BY follows the base SELECT.
			scmdbuf += sWhereString;
			// Sorting is always by SSPCodigo_Repuesto, whichever filters are set.
			scmdbuf += " ORDER BY [SSPCodigo_Repuesto]";
			// Index 0 receives the finished command string, including the WHERE text and the ORDER
			// BY.
			GXv_Object75[0] = scmdbuf;
			// Index 1 receives the flag array. A 0 at a slot means that slot's fragment, and so
			// its parameter name, is present in the command text.
			GXv_Object75[1] = GXv_int74;
			return GXv_Object75 ;
		}

	}

}
