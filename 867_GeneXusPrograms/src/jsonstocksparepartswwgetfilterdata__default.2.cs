/*
 * Builds the SQL text of one SELECT over the JsonStockSpareParts table, keeping only the filter
 * conditions whose inputs carry a value. conditional_P00A13 is the only method here; it belongs to
 * a partial data-store helper class and calls AddWhere, inherited from DataStoreHelperBase, to
 * collect conditions into a StringBuilder. Inputs form three dynamic filter slots, each a selector
 * naming a column, an operator code and a value, followed by per-column filters given either as a
 * text pattern with an exact-match override or as a from/to range. Each candidate condition is
 * tested in a fixed order, its outcome is recorded in a flag array, and both are returned with the
 * finished command.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;

namespace GeneXus.Programs {
	public partial class jsonstocksparepartswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		/// <summary>
		/// Returns a two-element object array: the SQL command at index 0 and 81 skip flags at
		/// index 1. Parameters arrive in groups: dynamic slot 1 (AV123 to AV132), slot 2 with its
		/// enable flag (AV133 to AV143), slot 3 with its enable flag (AV144 to AV154), then the
		/// column filters (AV155 to AV178). In each pattern pair the _sel value is listed before
		/// the pattern. The body reads only the AV-prefixed parameters; the command refers to them
		/// by @-prefixed names, so renaming one means changing the matching name inside the SQL
		/// string too.
		/// </summary>
		protected object[] conditional_P00A13(IGxContext context , string AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1 ,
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
			// Starts empty. If no condition passes its test, nothing is added here, and the
			// command ends up as the bare SELECT ... FROM followed by the ORDER BY, which returns
			// every row of the table.
			StringBuilder sWhereString = new StringBuilder();
			// Grows in three steps: the column list and FROM clause, then the collected
			// conditions, then the ORDER BY, in that order.
			String scmdbuf;
			// Holds one flag per optional condition, 81 in all, indexed in the order the
			// conditions are tested below, from 0 for the first VELRANEXGrupoID test to 80 for the
			// SSPCargaHora exact match. A slot left at 0 means its condition went into the
			// command; a slot set to 1 means it was left out. Adding, removing or reordering a
			// condition means resizing this array and renumbering every later slot.
			short[] GXv_int9 = new short[81];
			// The return value. The command text and its flag array go back together in this one
			// array, so each flag set stays paired with the text it was built alongside.
			Object[] GXv_Object10 = new Object[2];
			// The thirteen columns are listed in a fixed order. Reordering, adding or removing one
			// moves the column positions of every row this query returns.
			scmdbuf = "SELECT [VELRANEXGrupoID], [SSPCodigo_Repuesto], [SSPBodegaId], [SSPSucursal], [SSPEmpresaId], [SSPvtaProcesoFechaEnvio], [tbCountry], [SSPCargaHora], [SSPCargaFecha], [SSP_Homologado], [SSPRecordId], [SSPSucursalId], [SSPBodega]";
			// No WHERE clause is written here; all filtering comes from sWhereString, which is
			// appended after the tests below.
			scmdbuf += " FROM [JsonStockSpareParts]";
			// Dynamic slot 1 has no enable flag, so its tests run on every call and depend only on
			// the selector, the operator and the matching value. A selector matches only when
			// StringUtil.StrCmp returns 0 against the literal name. A value counts as given only
			// when RTrim leaves it non-empty, so an all-blank value adds nothing.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Jsonstocksparepartswwds_3_ccsgrupoid1)) )
			{
				// Operator 0 on a text column uses the value as the LIKE pattern just as it is
				// bound; this code adds no wildcard, so any wildcard has to come from the value
				// itself.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV125Jsonstocksparepartswwds_3_ccsgrupoid1)");
			}
			else
			{
				// Every skipped test sets its own slot. This also covers a selector naming another
				// column and an operator code this test does not handle.
				GXv_int9[0] = 1;
			}
			// Operator 1 puts '%' in front of the value inside the SQL. For example, a value of 12
			// with no wildcards of its own matches a column ending in 12, such as A12, but not
			// 12A.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Jsonstocksparepartswwds_3_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV125Jsonstocksparepartswwds_3_ccsgrupoid1)");
			}
			else
			{
				GXv_int9[1] = 1;
			}
			// Same operator 0 and 1 pair as for the group id, applied to SSPBodega with the slot 1
			// bodega value; flags 2 and 3.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Jsonstocksparepartswwds_4_sspbodega1)) )
			{
				AddWhere(sWhereString, "([SSPBodega] like @lV126Jsonstocksparepartswwds_4_sspbodega1)");
			}
			else
			{
				GXv_int9[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Jsonstocksparepartswwds_4_sspbodega1)) )
			{
				AddWhere(sWhereString, "([SSPBodega] like '%' + @lV126Jsonstocksparepartswwds_4_sspbodega1)");
			}
			else
			{
				GXv_int9[3] = 1;
			}
			// Numeric selectors use three operators: 0 gives <, 1 gives = and 2 gives >. A value
			// of 0 is treated as no value, so these tests cannot express a comparison with 0
			// itself, such as SSPSucursalId = 0.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) )
			{
				// For example, operator 0 with value 10 keeps rows whose SSPSucursalId is below
				// 10. Flag 4 stays 0 while flags 5 and 6 become 1, because their operator tests
				// fail.
				AddWhere(sWhereString, "([SSPSucursalId] < @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
			}
			else
			{
				GXv_int9[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) )
			{
				// Operator 1 is an exact match on SSPSucursalId; flag 5.
				AddWhere(sWhereString, "([SSPSucursalId] = @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
			}
			else
			{
				GXv_int9[5] = 1;
			}
			// Worked case: selector SSPSUCURSALID, operator 2, value 15. Only this test passes
			// among flags 4 to 6, giving the condition that SSPSucursalId is greater than 15, and
			// slots 4 and 5 are set to 1. Any operator above 2 passes none of the three, so this
			// selector then adds nothing.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] > @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
			}
			else
			{
				GXv_int9[6] = 1;
			}
			// SSPRecordId is handled as text, so only operators 0 and 1 apply; flags 7 and 8.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Jsonstocksparepartswwds_6_ssprecordid1)) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV128Jsonstocksparepartswwds_6_ssprecordid1)");
			}
			else
			{
				GXv_int9[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Jsonstocksparepartswwds_6_ssprecordid1)) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV128Jsonstocksparepartswwds_6_ssprecordid1)");
			}
			else
			{
				GXv_int9[8] = 1;
			}
			// SSP_Homologado is a short compared with the same 0, 1 and 2 operator codes as
			// SSPSucursalId, with 0 again meaning no value; flags 9 to 11.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] < @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
			}
			else
			{
				GXv_int9[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] = @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
			}
			else
			{
				GXv_int9[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] > @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
			}
			else
			{
				GXv_int9[11] = 1;
			}
			// Date selectors treat DateTime.MinValue as no date. Operators 0, 1 and 2 compare with
			// the single date through <, = and >; operator 3 is a range that uses both this date
			// and the separate to date.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] < @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int9[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
			{
				// Equality here compares the full DateTime value bound as the parameter with the
				// stored column; flag 13.
				AddWhere(sWhereString, "([SSPCargaFecha] = @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int9[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] > @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int9[14] = 1;
			}
			// Operator 3 adds its lower bound and upper bound in two independent tests, so either
			// end may be missing. The lower bound uses the from date; flag 15.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int9[15] = 1;
			}
			// The upper bound tests only the to date. Example: with a from date set and a to date
			// of MinValue, flag 15 stays 0 and flag 16 becomes 1, which leaves an open-ended range
			// of dates on or after the from date. With both at MinValue, neither bound is added.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV131Jsonstocksparepartswwds_9_sspcargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV131Jsonstocksparepartswwds_9_sspcargafecha_to1)");
			}
			else
			{
				GXv_int9[16] = 1;
			}
			// SSPCargaHora is filtered as text, with the same operator 0 and 1 LIKE forms as the
			// other text columns; flags 17 and 18 end slot 1.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_10_sspcargahora1)) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV132Jsonstocksparepartswwds_10_sspcargahora1)");
			}
			else
			{
				GXv_int9[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_10_sspcargahora1)) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV132Jsonstocksparepartswwds_10_sspcargahora1)");
			}
			else
			{
				GXv_int9[18] = 1;
			}
			// Slot 2 starts here and covers flags 19 to 37. Each of its tests also requires the
			// slot 2 enable flag, so when that flag is false every slot from 19 to 37 becomes 1,
			// whatever selector or value is passed.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonstocksparepartswwds_14_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV136Jsonstocksparepartswwds_14_ccsgrupoid2)");
			}
			else
			{
				GXv_int9[19] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonstocksparepartswwds_14_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV136Jsonstocksparepartswwds_14_ccsgrupoid2)");
			}
			else
			{
				GXv_int9[20] = 1;
			}
			// Bodega LIKE tests for slot 2; flags 21 and 22.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Jsonstocksparepartswwds_15_sspbodega2)) )
			{
				AddWhere(sWhereString, "([SSPBodega] like @lV137Jsonstocksparepartswwds_15_sspbodega2)");
			}
			else
			{
				GXv_int9[21] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Jsonstocksparepartswwds_15_sspbodega2)) )
			{
				AddWhere(sWhereString, "([SSPBodega] like '%' + @lV137Jsonstocksparepartswwds_15_sspbodega2)");
			}
			else
			{
				GXv_int9[22] = 1;
			}
			// Slot 2 can name the same column as slot 1, and both conditions are then added. For
			// example, slot 1 with SSPSUCURSALID greater than 5 and slot 2 with SSPSUCURSALID less
			// than 20 both end up in the same command.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] < @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
			}
			else
			{
				GXv_int9[23] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] = @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
			}
			else
			{
				GXv_int9[24] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] > @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
			}
			else
			{
				GXv_int9[25] = 1;
			}
			// Record id LIKE tests for slot 2; flags 26 and 27.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPRECORDID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonstocksparepartswwds_17_ssprecordid2)) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV139Jsonstocksparepartswwds_17_ssprecordid2)");
			}
			else
			{
				GXv_int9[26] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPRECORDID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonstocksparepartswwds_17_ssprecordid2)) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV139Jsonstocksparepartswwds_17_ssprecordid2)");
			}
			else
			{
				GXv_int9[27] = 1;
			}
			// Homologado comparisons for slot 2, with 0 again meaning no value; flags 28 to 30.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] < @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
			}
			else
			{
				GXv_int9[28] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] = @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
			}
			else
			{
				GXv_int9[29] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] > @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
			}
			else
			{
				GXv_int9[30] = 1;
			}
			// Date comparisons for slot 2 follow the slot 1 rules, with MinValue meaning no date;
			// flags 31 to 33 for operators 0 to 2.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] < @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int9[31] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] = @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int9[32] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] > @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int9[33] = 1;
			}
			// Range lower bound for slot 2 operator 3; flag 34. The upper bound below is tested
			// independently on the slot 2 to date.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int9[34] = 1;
			}
			// Range upper bound for slot 2; flag 35.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV142Jsonstocksparepartswwds_20_sspcargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV142Jsonstocksparepartswwds_20_sspcargafecha_to2)");
			}
			else
			{
				GXv_int9[35] = 1;
			}
			// Hora LIKE tests for slot 2; flags 36 and 37.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAHORA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Jsonstocksparepartswwds_21_sspcargahora2)) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV143Jsonstocksparepartswwds_21_sspcargahora2)");
			}
			else
			{
				GXv_int9[36] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAHORA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Jsonstocksparepartswwds_21_sspcargahora2)) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV143Jsonstocksparepartswwds_21_sspcargahora2)");
			}
			else
			{
				GXv_int9[37] = 1;
			}
			// Slot 3 covers flags 38 to 56 and is gated only by its own enable flag. It does not
			// check the slot 2 flag, so slot 3 can add conditions even while slot 2 is disabled.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Jsonstocksparepartswwds_25_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV147Jsonstocksparepartswwds_25_ccsgrupoid3)");
			}
			else
			{
				GXv_int9[38] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Jsonstocksparepartswwds_25_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV147Jsonstocksparepartswwds_25_ccsgrupoid3)");
			}
			else
			{
				GXv_int9[39] = 1;
			}
			// Bodega LIKE tests for slot 3; flags 40 and 41.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPBODEGA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonstocksparepartswwds_26_sspbodega3)) )
			{
				AddWhere(sWhereString, "([SSPBodega] like @lV148Jsonstocksparepartswwds_26_sspbodega3)");
			}
			else
			{
				GXv_int9[40] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPBODEGA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonstocksparepartswwds_26_sspbodega3)) )
			{
				AddWhere(sWhereString, "([SSPBodega] like '%' + @lV148Jsonstocksparepartswwds_26_sspbodega3)");
			}
			else
			{
				GXv_int9[41] = 1;
			}
			// SucursalId comparisons for slot 3; flags 42 to 44.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] < @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
			}
			else
			{
				GXv_int9[42] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] = @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
			}
			else
			{
				GXv_int9[43] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] > @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
			}
			else
			{
				GXv_int9[44] = 1;
			}
			// Record id LIKE tests for slot 3; flags 45 and 46.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPRECORDID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Jsonstocksparepartswwds_28_ssprecordid3)) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV150Jsonstocksparepartswwds_28_ssprecordid3)");
			}
			else
			{
				GXv_int9[45] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPRECORDID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Jsonstocksparepartswwds_28_ssprecordid3)) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV150Jsonstocksparepartswwds_28_ssprecordid3)");
			}
			else
			{
				GXv_int9[46] = 1;
			}
			// Homologado comparisons for slot 3; flags 47 to 49.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] < @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
			}
			else
			{
				GXv_int9[47] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] = @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
			}
			else
			{
				GXv_int9[48] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] > @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
			}
			else
			{
				GXv_int9[49] = 1;
			}
			// Date comparisons for slot 3; flags 50 to 52 for single dates, then 53 and 54 for the
			// two range bounds.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] < @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int9[50] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] = @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int9[51] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] > @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int9[52] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int9[53] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV153Jsonstocksparepartswwds_31_sspcargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV153Jsonstocksparepartswwds_31_sspcargafecha_to3)");
			}
			else
			{
				GXv_int9[54] = 1;
			}
			// Hora LIKE tests for slot 3; flags 55 and 56 close the dynamic slots.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_32_sspcargahora3)) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV154Jsonstocksparepartswwds_32_sspcargahora3)");
			}
			else
			{
				GXv_int9[55] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_32_sspcargahora3)) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV154Jsonstocksparepartswwds_32_sspcargahora3)");
			}
			else
			{
				GXv_int9[56] = 1;
			}
			// Column filters start here. Text columns come in pairs: the pattern is used only when
			// the _sel value is blank, and the exact match only when _sel is non-blank, so at most
			// one condition per pair is added. If _sel is X, the exact match on X wins and the
			// pattern is ignored; flag 57 becomes 1.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_34_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonstocksparepartswwds_33_tftbcountry)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV155Jsonstocksparepartswwds_33_tftbcountry)");
			}
			else
			{
				GXv_int9[57] = 1;
			}
			// Exact match on tbCountry; flag 58.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_34_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV156Jsonstocksparepartswwds_34_tftbcountry_sel)");
			}
			else
			{
				GXv_int9[58] = 1;
			}
			// These group id filters work on the same VELRANEXGrupoID column the CCSGRUPOID
			// dynamic selector uses; both can add conditions to the same command. Flags 59 and 60.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonstocksparepartswwds_35_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV157Jsonstocksparepartswwds_35_tfccsgrupoid)");
			}
			else
			{
				GXv_int9[59] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int9[60] = 1;
			}
			// Numeric ranges test each end on its own, and 0 means that end is open. For example,
			// from 3 and to 0 adds only SSPSucursalId >= 3, and from 3 and to 7 adds both bounds.
			// Flags 61 and 62.
			if ( ! (0==AV159Jsonstocksparepartswwds_37_tfsspsucursalid) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] >= @AV159Jsonstocksparepartswwds_37_tfsspsucursalid)");
			}
			else
			{
				GXv_int9[61] = 1;
			}
			if ( ! (0==AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] <= @AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to)");
			}
			else
			{
				GXv_int9[62] = 1;
			}
			// Record id pattern and exact-match pair; flags 63 and 64.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Jsonstocksparepartswwds_39_tfssprecordid)) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV161Jsonstocksparepartswwds_39_tfssprecordid)");
			}
			else
			{
				GXv_int9[63] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)) )
			{
				AddWhere(sWhereString, "([SSPRecordId] = @AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)");
			}
			else
			{
				GXv_int9[64] = 1;
			}
			// SSPvtaProcesoFechaEnvio is filtered only through this from/to range, with MinValue
			// leaving an end open; flags 65 and 66.
			if ( ! (DateTime.MinValue==AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SSPvtaProcesoFechaEnvio] >= @AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int9[65] = 1;
			}
			if ( ! (DateTime.MinValue==AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SSPvtaProcesoFechaEnvio] <= @AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int9[66] = 1;
			}
			// SSPEmpresaId range, with 0 leaving an end open; flags 67 and 68.
			if ( ! (0==AV165Jsonstocksparepartswwds_43_tfsspempresaid) )
			{
				AddWhere(sWhereString, "([SSPEmpresaId] >= @AV165Jsonstocksparepartswwds_43_tfsspempresaid)");
			}
			else
			{
				GXv_int9[67] = 1;
			}
			if ( ! (0==AV166Jsonstocksparepartswwds_44_tfsspempresaid_to) )
			{
				AddWhere(sWhereString, "([SSPEmpresaId] <= @AV166Jsonstocksparepartswwds_44_tfsspempresaid_to)");
			}
			else
			{
				GXv_int9[68] = 1;
			}
			// SSPSucursal pattern and exact-match pair, filtering the text column rather than the
			// numeric SSPSucursalId; flags 69 and 70.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonstocksparepartswwds_45_tfsspsucursal)) )
			{
				AddWhere(sWhereString, "([SSPSucursal] like @lV167Jsonstocksparepartswwds_45_tfsspsucursal)");
			}
			else
			{
				GXv_int9[69] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)) )
			{
				AddWhere(sWhereString, "([SSPSucursal] = @AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)");
			}
			else
			{
				GXv_int9[70] = 1;
			}
			// SSPBodegaId range, filtering the numeric id rather than the SSPBodega text the
			// dynamic selector uses; flags 71 and 72.
			if ( ! (0==AV169Jsonstocksparepartswwds_47_tfsspbodegaid) )
			{
				AddWhere(sWhereString, "([SSPBodegaId] >= @AV169Jsonstocksparepartswwds_47_tfsspbodegaid)");
			}
			else
			{
				GXv_int9[71] = 1;
			}
			if ( ! (0==AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to) )
			{
				AddWhere(sWhereString, "([SSPBodegaId] <= @AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to)");
			}
			else
			{
				GXv_int9[72] = 1;
			}
			// SSPCodigo_Repuesto has no dynamic selector, so this pair is its only filter; flags
			// 73 and 74.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto)) )
			{
				AddWhere(sWhereString, "([SSPCodigo_Repuesto] like @lV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto)");
			}
			else
			{
				GXv_int9[73] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)) )
			{
				AddWhere(sWhereString, "([SSPCodigo_Repuesto] = @AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)");
			}
			else
			{
				GXv_int9[74] = 1;
			}
			// Because 0 means an open end, this range cannot bound SSP_Homologado at exactly 0;
			// flags 75 and 76.
			if ( ! (0==AV173Jsonstocksparepartswwds_51_tfssp_homologado) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] >= @AV173Jsonstocksparepartswwds_51_tfssp_homologado)");
			}
			else
			{
				GXv_int9[75] = 1;
			}
			if ( ! (0==AV174Jsonstocksparepartswwds_52_tfssp_homologado_to) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] <= @AV174Jsonstocksparepartswwds_52_tfssp_homologado_to)");
			}
			else
			{
				GXv_int9[76] = 1;
			}
			// SSPCargaFecha range from the column filters; it can add conditions beside any
			// dynamic date conditions on the same column. Flags 77 and 78.
			if ( ! (DateTime.MinValue==AV175Jsonstocksparepartswwds_53_tfsspcargafecha) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV175Jsonstocksparepartswwds_53_tfsspcargafecha)");
			}
			else
			{
				GXv_int9[77] = 1;
			}
			if ( ! (DateTime.MinValue==AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to)");
			}
			else
			{
				GXv_int9[78] = 1;
			}
			// SSPCargaHora pattern and exact-match pair; flags 79 and 80.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonstocksparepartswwds_55_tfsspcargahora)) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV177Jsonstocksparepartswwds_55_tfsspcargahora)");
			}
			else
			{
				GXv_int9[79] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] = @AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)");
			}
			else
			{
				// Slot 80 is the last index of the 81-element array, so the count of tests and the
				// array size match exactly.
				GXv_int9[80] = 1;
			}
			// The collected conditions are inserted after FROM and before ORDER BY. Appending them
			// after the ORDER BY would produce invalid SQL.
			scmdbuf = scmdbuf + sWhereString;
			// Sorting by VELRANEXGrupoID puts rows of the same group next to each other in the result.
			scmdbuf = scmdbuf + " ORDER BY [VELRANEXGrupoID]";
			// The finished SQL command goes at index 0.
			GXv_Object10[0] = scmdbuf;
			// The array of skip flags goes at index 1; a 0 marks a condition that is in the
			// command, and a 1 marks one that was left out.
			GXv_Object10[1] = GXv_int9;
			return GXv_Object10 ;

		}

	}

}
