/*
 * Builds the text of one SQL Server query over the JsonStockSpareParts table from the filter
 * values a caller passes in. It returns that text together with a flag array telling which
 * candidate conditions were left out. The single method starts from a fixed SELECT of thirteen
 * columns and tests 81 candidate conditions in a fixed order. The first three groups come from up
 * to three dynamic filters, each a selector, an operator and a value. The last group comes from
 * per-column filters with "select" and range values. Each condition that applies is handed to the
 * inherited AddWhere. Each one that does not apply sets its own slot in the flag array to 1.
 * Finally the accumulated WHERE text and an ORDER BY on the load-hour column are appended.
 */
using System;
using System.Text;
using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class jsonstocksparepartswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array: element 0 is the finished SQL string and element 1 is a
		/// short[81] whose slot i is 1 when candidate condition i was not added and stays 0 when it
		/// was. Slots 0–18 belong to dynamic filter 1, slots 19–37 to filter 2, slots 38–56 to
		/// filter 3, and slots 57–80 to the column filters. The trailing A-prefixed arguments are
		/// not read in the body. The method binds no parameter values; it only writes placeholder
		/// names into the text.
		/// </summary>
		protected object[] conditional_P00A17( IGxContext context ,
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
			// Collects the condition strings passed to AddWhere; its content is appended verbatim
			// after the FROM clause, so it stays empty when no condition applies and the query
			// then returns every row.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// Each slot starts at 0, the language default for a new array, so only the else
			// branches below need to write to it. The array size must equal the number of
			// condition blocks (81); adding or removing a block means resizing it and keeping
			// every later index in step.
			short[] GXv_int180 = new short[81];
			// Holds the pair handed back to the caller: the command text first, the flag array
			// second.
			Object[] GXv_Object181 = new Object[2];
			// Column order here fixes the order of values in each fetched row, so anything reading
			// the row by position depends on it.
			scmdbuf = "SELECT [SSPCargaHora], [SSPCodigo_Repuesto], [SSPBodegaId], [SSPSucursal], [SSPEmpresaId], [SSPvtaProcesoFechaEnvio], [tbCountry], [SSPCargaFecha], [SSP_Homologado], [SSPRecordId], [SSPSucursalId], [SSPBodega], [VELRANEXGrupoID] FROM [JsonStockSpareParts]";
			// Dynamic filter 1 is always evaluated; unlike filters 2 and 3, it has no enabled
			// flag. A block fires only when the selector equals the literal under
			// StringUtil.StrCmp, the operator matches, and the value is not blank after
			// StringUtil.RTrim. A null or all-space text therefore adds nothing.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Jsonstocksparepartswwds_3_ccsgrupoid1)) ) )
			{
				// Operator 0 on a text field writes a plain LIKE against a placeholder prefixed lV
				// rather than the AV argument's own name, so the pattern that reaches the database
				// is whatever the caller binds under that name.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV125Jsonstocksparepartswwds_3_ccsgrupoid1)");
			}
			else
			{
				// Slot 0 is set on every path where the first condition was not written, including
				// when a different selector was chosen; exactly one slot per block records the
				// outcome.
				GXv_int180[0] = 1;
			}
			// For text selectors only operators 0 and 1 produce a condition; any other operator
			// value leaves both slots of that field set to 1 and filters nothing.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Jsonstocksparepartswwds_3_ccsgrupoid1)) ) )
			{
				// Operator 1 prepends a '%' wildcard in SQL before the bound value, so text may
				// precede the matched part; the two operators differ only in that leading
				// wildcard.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV125Jsonstocksparepartswwds_3_ccsgrupoid1)");
			}
			else
			{
				GXv_int180[1] = 1;
			}
			// Same pair of LIKE variants as above, applied to the warehouse-name column.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Jsonstocksparepartswwds_4_sspbodega1)) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like @lV126Jsonstocksparepartswwds_4_sspbodega1)");
			}
			else
			{
				GXv_int180[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Jsonstocksparepartswwds_4_sspbodega1)) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like '%' + @lV126Jsonstocksparepartswwds_4_sspbodega1)");
			}
			else
			{
				GXv_int180[3] = 1;
			}
			// Numeric selectors map operator 0 to <, 1 to =, and 2 to >. A value of 0 counts as
			// unset, so no comparison against 0 itself can be produced. For example, selector
			// "SSPSUCURSALID" with operator 2 and value 15 adds only "[SSPSucursalId] > @AV127…",
			// and slot 6 is the only slot among 0–18 that stays 0.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] < @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
			}
			else
			{
				GXv_int180[4] = 1;
			}
			// Operator 1 gives an exact match; it still requires a non-zero value.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] = @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
			}
			else
			{
				GXv_int180[5] = 1;
			}
			// Operator 2 gives a strict greater-than; operators above 2 match none of these three
			// blocks for numeric fields.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] > @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
			}
			else
			{
				GXv_int180[6] = 1;
			}
			// The record-id column uses the text LIKE pair, so its operator codes mean
			// prefix-style and leading-wildcard matching rather than numeric comparisons.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Jsonstocksparepartswwds_6_ssprecordid1)) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV128Jsonstocksparepartswwds_6_ssprecordid1)");
			}
			else
			{
				GXv_int180[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Jsonstocksparepartswwds_6_ssprecordid1)) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV128Jsonstocksparepartswwds_6_ssprecordid1)");
			}
			else
			{
				GXv_int180[8] = 1;
			}
			// The homologation field is a short but follows the same <, =, > scheme as the branch
			// id, and likewise treats 0 as unset.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] < @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
			}
			else
			{
				GXv_int180[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] = @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
			}
			else
			{
				GXv_int180[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] > @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
			}
			else
			{
				GXv_int180[11] = 1;
			}
			// Date selectors use DateTime.MinValue as the "unset" marker. Operators 0, 1 and 2
			// give <, = and >, and operator 3 is a range handled by the next two blocks.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] < @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int180[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] = @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int180[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] > @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int180[14] = 1;
			}
			// Operator 3 writes the lower bound only if the from-date is set. Either end of the
			// range can be present on its own, so a from-date without a to-date becomes an
			// open-ended >= condition.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int180[15] = 1;
			}
			// The upper bound of operator 3 reads the separate to-date argument and is tested
			// independently of the from-date. When both are set, two conditions are added and
			// slots 15 and 16 both stay 0.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV131Jsonstocksparepartswwds_9_sspcargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV131Jsonstocksparepartswwds_9_sspcargafecha_to1)");
			}
			else
			{
				GXv_int180[16] = 1;
			}
			// The load-hour column is compared as text with LIKE, not as a time value, so matching
			// follows the stored string format.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_10_sspcargahora1)) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV132Jsonstocksparepartswwds_10_sspcargahora1)");
			}
			else
			{
				GXv_int180[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_10_sspcargahora1)) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV132Jsonstocksparepartswwds_10_sspcargahora1)");
			}
			else
			{
				GXv_int180[18] = 1;
			}
			// Filter 2 repeats filter 1's eighteen-plus-one block layout on its own arguments, but
			// every test first requires the enabled flag. When the flag is false, slots 19–37 are
			// all set to 1 whatever the selector, operator or value hold.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonstocksparepartswwds_14_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV136Jsonstocksparepartswwds_14_ccsgrupoid2)");
			}
			else
			{
				// Slot numbers continue from filter 1; the offset is 19 for every block in this
				// group, for example slot 20 pairs with slot 1.
				GXv_int180[19] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonstocksparepartswwds_14_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV136Jsonstocksparepartswwds_14_ccsgrupoid2)");
			}
			else
			{
				GXv_int180[20] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Jsonstocksparepartswwds_15_sspbodega2)) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like @lV137Jsonstocksparepartswwds_15_sspbodega2)");
			}
			else
			{
				GXv_int180[21] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Jsonstocksparepartswwds_15_sspbodega2)) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like '%' + @lV137Jsonstocksparepartswwds_15_sspbodega2)");
			}
			else
			{
				GXv_int180[22] = 1;
			}
			// The numeric operator scheme is unchanged for filter 2, including 0 meaning unset.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] < @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
			}
			else
			{
				GXv_int180[23] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] = @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
			}
			else
			{
				GXv_int180[24] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] > @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
			}
			else
			{
				GXv_int180[25] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPRECORDID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonstocksparepartswwds_17_ssprecordid2)) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV139Jsonstocksparepartswwds_17_ssprecordid2)");
			}
			else
			{
				GXv_int180[26] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPRECORDID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonstocksparepartswwds_17_ssprecordid2)) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV139Jsonstocksparepartswwds_17_ssprecordid2)");
			}
			else
			{
				GXv_int180[27] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] < @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
			}
			else
			{
				GXv_int180[28] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] = @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
			}
			else
			{
				GXv_int180[29] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] > @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
			}
			else
			{
				GXv_int180[30] = 1;
			}
			// Date handling for filter 2 mirrors filter 1: MinValue means unset, and operator 3 is
			// split across this group's next two blocks.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] < @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int180[31] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] = @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int180[32] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] > @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int180[33] = 1;
			}
			// The lower bound of the filter 2 range; it is independent of whether the to-date
			// below is set.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int180[34] = 1;
			}
			// The upper bound of the filter 2 range reads its own to-date argument.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV142Jsonstocksparepartswwds_20_sspcargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV142Jsonstocksparepartswwds_20_sspcargafecha_to2)");
			}
			else
			{
				GXv_int180[35] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAHORA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Jsonstocksparepartswwds_21_sspcargahora2)) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV143Jsonstocksparepartswwds_21_sspcargahora2)");
			}
			else
			{
				GXv_int180[36] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAHORA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Jsonstocksparepartswwds_21_sspcargahora2)) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV143Jsonstocksparepartswwds_21_sspcargahora2)");
			}
			else
			{
				GXv_int180[37] = 1;
			}
			// Filter 3 is gated by its own enabled flag, separate from filter 2's. Filter 3 can
			// therefore apply while filter 2 is disabled. Two or three dynamic filters may select
			// the same column, and then each adds its own condition.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Jsonstocksparepartswwds_25_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV147Jsonstocksparepartswwds_25_ccsgrupoid3)");
			}
			else
			{
				// Filter 3 slots are offset by 38 from the matching filter 1 slot.
				GXv_int180[38] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Jsonstocksparepartswwds_25_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV147Jsonstocksparepartswwds_25_ccsgrupoid3)");
			}
			else
			{
				GXv_int180[39] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPBODEGA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonstocksparepartswwds_26_sspbodega3)) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like @lV148Jsonstocksparepartswwds_26_sspbodega3)");
			}
			else
			{
				GXv_int180[40] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPBODEGA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonstocksparepartswwds_26_sspbodega3)) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like '%' + @lV148Jsonstocksparepartswwds_26_sspbodega3)");
			}
			else
			{
				GXv_int180[41] = 1;
			}
			// Numeric comparisons for filter 3 follow the same <, =, > mapping.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] < @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
			}
			else
			{
				GXv_int180[42] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] = @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
			}
			else
			{
				GXv_int180[43] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] > @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
			}
			else
			{
				GXv_int180[44] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPRECORDID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Jsonstocksparepartswwds_28_ssprecordid3)) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV150Jsonstocksparepartswwds_28_ssprecordid3)");
			}
			else
			{
				GXv_int180[45] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPRECORDID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Jsonstocksparepartswwds_28_ssprecordid3)) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV150Jsonstocksparepartswwds_28_ssprecordid3)");
			}
			else
			{
				GXv_int180[46] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] < @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
			}
			else
			{
				GXv_int180[47] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] = @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
			}
			else
			{
				GXv_int180[48] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] > @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
			}
			else
			{
				GXv_int180[49] = 1;
			}
			// Date comparisons for filter 3 use the same MinValue-as-unset rule and operator
			// codes.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] < @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int180[50] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] = @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int180[51] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] > @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int180[52] = 1;
			}
			// The range lower bound for filter 3; the to-date block below is tested separately.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int180[53] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV153Jsonstocksparepartswwds_31_sspcargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV153Jsonstocksparepartswwds_31_sspcargafecha_to3)");
			}
			else
			{
				GXv_int180[54] = 1;
			}
			// The last dynamic-filter pair ends at slot 56; the column filters start at slot 57.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_32_sspcargahora3)) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV154Jsonstocksparepartswwds_32_sspcargahora3)");
			}
			else
			{
				GXv_int180[55] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_32_sspcargahora3)) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV154Jsonstocksparepartswwds_32_sspcargahora3)");
			}
			else
			{
				GXv_int180[56] = 1;
			}
			// The column text filters pair a free-text value with a _sel value. The LIKE on the
			// free text is added only when _sel is blank, so a chosen exact value always overrides
			// typed text. For example, tbCountry text "AR" with an empty _sel adds the LIKE and
			// sets slot 58. With _sel "Chile", slot 57 is set and the equality below is used.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_34_tftbcountry_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonstocksparepartswwds_33_tftbcountry)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV155Jsonstocksparepartswwds_33_tftbcountry)");
			}
			else
			{
				GXv_int180[57] = 1;
			}
			// The exact-match condition depends only on _sel being non-blank. At most one of slots
			// 57 and 58 stays 0, and both are 1 when both inputs are blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_34_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV156Jsonstocksparepartswwds_34_tftbcountry_sel)");
			}
			else
			{
				GXv_int180[58] = 1;
			}
			// Same LIKE-or-exact pairing for the group id column, in slots 59 and 60. These column
			// conditions can coexist with a dynamic filter on the same column.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonstocksparepartswwds_35_tfccsgrupoid)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV157Jsonstocksparepartswwds_35_tfccsgrupoid)");
			}
			else
			{
				GXv_int180[59] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int180[60] = 1;
			}
			// Numeric column ranges add a >= for the from value and a <= for the to value
			// independently, each only when non-zero. From 10 with to 0 gives only
			// "[SSPSucursalId] >= …", slot 61 stays 0 and slot 62 becomes 1. From greater than to
			// yields conditions that no row can satisfy together.
			if ( ! (0==AV159Jsonstocksparepartswwds_37_tfsspsucursalid) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] >= @AV159Jsonstocksparepartswwds_37_tfsspsucursalid)");
			}
			else
			{
				GXv_int180[61] = 1;
			}
			// The upper bound is tested on its own argument; a non-zero to value with a zero from
			// value gives an open-ended <= filter.
			if ( ! (0==AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] <= @AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to)");
			}
			else
			{
				GXv_int180[62] = 1;
			}
			// The record id uses the same select-overrides-text pairing, in slots 63 and 64.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Jsonstocksparepartswwds_39_tfssprecordid)) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV161Jsonstocksparepartswwds_39_tfssprecordid)");
			}
			else
			{
				GXv_int180[63] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)) )
			{
				AddWhere(sWhereString, "([SSPRecordId] = @AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)");
			}
			else
			{
				GXv_int180[64] = 1;
			}
			// Date column ranges treat DateTime.MinValue as an absent bound and test each end
			// independently.
			if ( ! (DateTime.MinValue==AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SSPvtaProcesoFechaEnvio] >= @AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int180[65] = 1;
			}
			if ( ! (DateTime.MinValue==AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SSPvtaProcesoFechaEnvio] <= @AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int180[66] = 1;
			}
			// The company id range follows the numeric rule, so 0 on either end means that end is
			// open.
			if ( ! (0==AV165Jsonstocksparepartswwds_43_tfsspempresaid) )
			{
				AddWhere(sWhereString, "([SSPEmpresaId] >= @AV165Jsonstocksparepartswwds_43_tfsspempresaid)");
			}
			else
			{
				GXv_int180[67] = 1;
			}
			if ( ! (0==AV166Jsonstocksparepartswwds_44_tfsspempresaid_to) )
			{
				AddWhere(sWhereString, "([SSPEmpresaId] <= @AV166Jsonstocksparepartswwds_44_tfsspempresaid_to)");
			}
			else
			{
				GXv_int180[68] = 1;
			}
			// The branch-name text and _sel pair occupies slots 69 and 70.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonstocksparepartswwds_45_tfsspsucursal)) ) )
			{
				AddWhere(sWhereString, "([SSPSucursal] like @lV167Jsonstocksparepartswwds_45_tfsspsucursal)");
			}
			else
			{
				GXv_int180[69] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)) )
			{
				AddWhere(sWhereString, "([SSPSucursal] = @AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)");
			}
			else
			{
				GXv_int180[70] = 1;
			}
			// The warehouse id range occupies slots 71 and 72, with 0 meaning an open end.
			if ( ! (0==AV169Jsonstocksparepartswwds_47_tfsspbodegaid) )
			{
				AddWhere(sWhereString, "([SSPBodegaId] >= @AV169Jsonstocksparepartswwds_47_tfsspbodegaid)");
			}
			else
			{
				GXv_int180[71] = 1;
			}
			if ( ! (0==AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to) )
			{
				AddWhere(sWhereString, "([SSPBodegaId] <= @AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to)");
			}
			else
			{
				GXv_int180[72] = 1;
			}
			// The part-code pairing occupies slots 73 and 74; a non-blank _sel suppresses the LIKE
			// on the typed code.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto)) ) )
			{
				AddWhere(sWhereString, "([SSPCodigo_Repuesto] like @lV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto)");
			}
			else
			{
				GXv_int180[73] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)) )
			{
				AddWhere(sWhereString, "([SSPCodigo_Repuesto] = @AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)");
			}
			else
			{
				GXv_int180[74] = 1;
			}
			// The homologation range is inclusive at both ends when set. Because 0 is the unset
			// marker, a range that starts or ends exactly at 0 cannot be expressed and is left
			// open on that side.
			if ( ! (0==AV173Jsonstocksparepartswwds_51_tfssp_homologado) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] >= @AV173Jsonstocksparepartswwds_51_tfssp_homologado)");
			}
			else
			{
				GXv_int180[75] = 1;
			}
			if ( ! (0==AV174Jsonstocksparepartswwds_52_tfssp_homologado_to) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] <= @AV174Jsonstocksparepartswwds_52_tfssp_homologado_to)");
			}
			else
			{
				GXv_int180[76] = 1;
			}
			// The load-date column range is inclusive, and each end is skipped when it equals
			// DateTime.MinValue.
			if ( ! (DateTime.MinValue==AV175Jsonstocksparepartswwds_53_tfsspcargafecha) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV175Jsonstocksparepartswwds_53_tfsspcargafecha)");
			}
			else
			{
				GXv_int180[77] = 1;
			}
			if ( ! (DateTime.MinValue==AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to)");
			}
			else
			{
				GXv_int180[78] = 1;
			}
			// The final pairing on the load-hour text uses slots 79 and 80, completing all 81
			// slots.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonstocksparepartswwds_55_tfsspcargahora)) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV177Jsonstocksparepartswwds_55_tfsspcargahora)");
			}
			else
			{
				GXv_int180[79] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] = @AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)");
			}
			else
			{
				// Slot 80 is the last index of the 81-element array; a further block would need
				// the array enlarged first.
				GXv_int180[80] = 1;
			}
			// The condition text goes straight after the table name. The SELECT constant must
			// therefore end at the FROM clause, with no trailing clause of its own.
			scmdbuf += sWhereString;
			// The ORDER BY is appended last so it follows any WHERE text. Because the load-hour
			// column is compared as text elsewhere, ordering is by its string value.
			scmdbuf += " ORDER BY [SSPCargaHora]";
			// Element 0 carries the finished command text, including all written placeholder
			// names.
			GXv_Object181[0] = scmdbuf;
			// Element 1 carries the flag array itself, with a 1 in the slot of each condition
			// absent from the text.
			GXv_Object181[1] = GXv_int180;
			// The caller receives both pieces together and can match each placeholder in the text
			// to the slots still at 0.
			return GXv_Object181 ;
		}

	}

}
