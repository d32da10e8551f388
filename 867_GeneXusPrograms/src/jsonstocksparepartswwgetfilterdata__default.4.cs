/*
 * Builds the SQL text for a filtered read of the JsonStockSpareParts table. The query is a fixed
 * column list, a WHERE part made of up to 81 optional conditions, and an ORDER BY on SSPSucursal.
 * Conditions come from three dynamic filter rows (a selector string, an operator code and one
 * value per column) and from per-column filters that give a text pattern, an exact selection or a
 * from/to range. Each test either hands its condition to AddWhere from DataStoreHelperBase or
 * flags its slot in a short array as left out. The text and that array are returned together.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public partial class jsonstocksparepartswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Writes no fields and builds a new result array on each call, so repeated calls with the
		/// same arguments give the same text. A value counts as unset when a string is empty after
		/// RTrim, a number is 0 or a DateTime equals DateTime.MinValue. An unset value drops its
		/// condition, so 0 or MinValue can never be the searched value. Conditions are passed to
		/// AddWhere in the fixed test order below, and that order is also the slot order of the
		/// flag array.
		/// </summary>
		protected Object[] conditional_P00A15( IGxContext context ,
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
			// Gathers the conditions chosen by the tests. If no test passes it stays empty, and
			// the command is then the plain SELECT followed directly by the ORDER BY.
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;

			// Each slot of this array stands for one optional clause below, in the fixed order the
			// clauses are tested: slot 0 is the first VELRANEXGrupoID test and slot 80 the last
			// SSPCargaHora selection test. A slot is set to 1 only when its clause is left out, so
			// a caller can tell which parameters do not appear in the text. Adding, removing or
			// reordering a clause shifts every later slot, and the array size of 81 must equal the
			// number of clauses.
			short[] GXv_int1 = new short[81];
			// Two-slot result. Slot 0 receives the finished SQL text and slot 1 the skip flags.
			// Both are filled only after every test has run.
			Object[] GXv_Object2 = new Object[2];
			// The select list order fixes the column position of every result row: SSPSucursal is
			// column 0 and VELRANEXGrupoID is column 12. Inserting or moving a column here changes the
			// position of every column after it.
			scmdbuf = "SELECT [SSPSucursal], [SSPCodigo_Repuesto], [SSPBodegaId], [SSPEmpresaId], [SSPvtaProcesoFechaEnvio], [tbCountry], [SSPCargaHora], [SSPCargaFecha], [SSP_Homologado], [SSPRecordId], [SSPSucursalId], [SSPBodega], [VELRANEXGrupoID] FROM [JsonStockSpareParts]";
			// The first dynamic row has no enabled flag, so its tests are checked on every call.
			// Rows two and three are gated. Selector CCSGRUPOID filters the VELRANEXGrupoID
			// column, and operator 0 compares it with LIKE against the parameter exactly as bound.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Jsonstocksparepartswwds_3_ccsgrupoid1)) ) )
			{
				// Only the parameter name goes into the text and the value itself is never spliced
				// in. Slots 0 and 1 name the same parameter, but at most one of them is added per
				// call because the operator holds a single code.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV125Jsonstocksparepartswwds_3_ccsgrupoid1)");
			}
			else
			{
				// The flag is set on every path that leaves the condition out: a different
				// selector, a different operator, or an empty value.
				GXv_int1[0] = 1;
			}
			// Operator 1 puts a '%' wildcard in front of the parameter inside the SQL, so the
			// value may follow any leading text. For example, a bound value of 'AB%' becomes the
			// pattern '%AB%' and matches 'XXAB1'.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Jsonstocksparepartswwds_3_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV125Jsonstocksparepartswwds_3_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// SSPBODEGA works like CCSGRUPOID but on the SSPBodega text column, with the same two
			// LIKE operators and the same rule that a value empty after RTrim is skipped.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Jsonstocksparepartswwds_4_sspbodega1)) ) )
			{
				// Operator 0 here has no leading wildcard, so only the bound parameter decides
				// where the value may sit in the column.
				AddWhere(sWhereString, "([SSPBodega] like @lV126Jsonstocksparepartswwds_4_sspbodega1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPBODEGA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Jsonstocksparepartswwds_4_sspbodega1)) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like '%' + @lV126Jsonstocksparepartswwds_4_sspbodega1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Numeric selectors use three operator codes: 0 is less than, 1 is equal, 2 is greater
			// than. Example: selector SSPSUCURSALID, operator 2 and value 15 add only
			// [SSPSucursalId] > @AV127… and flag slots 4 and 5. A value of 0 flags all three slots
			// whatever the operator.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] < @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
			{
				// Equality on SSPSucursalId. Together with the < and > tests around it, exactly
				// one of slots 4, 5 and 6 can carry a condition, or none.
				AddWhere(sWhereString, "([SSPSucursalId] = @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPSUCURSALID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV127Jsonstocksparepartswwds_5_sspsucursalid1) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] > @AV127Jsonstocksparepartswwds_5_sspsucursalid1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// Like the other text selectors, SSPRECORDID knows only operators 0 and 1. Codes 2 or
			// 3 match neither test and leave both slots flagged.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Jsonstocksparepartswwds_6_ssprecordid1)) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV128Jsonstocksparepartswwds_6_ssprecordid1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPRECORDID") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Jsonstocksparepartswwds_6_ssprecordid1)) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like '%' + @lV128Jsonstocksparepartswwds_6_ssprecordid1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// SSP_HOMOLOGADO uses the numeric less, equal, greater scheme on a short value. A
			// value of 0 counts as unset and flags slots 9 to 11.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] < @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] = @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSP_HOMOLOGADO") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV129Jsonstocksparepartswwds_7_ssp_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] > @AV129Jsonstocksparepartswwds_7_ssp_homologado1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// Dates take four operator codes: 0 less than, 1 equal, 2 greater than, and 3 a range.
			// Codes 0 to 2 all reuse the from parameter, and only one of them can apply per call.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] < @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] = @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] > @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			// Operator 3 splits into two independent bounds: this test adds the lower bound from
			// the from date, and the next test adds the upper bound from the to date. Each bound
			// is dropped on its own when its date is MinValue. Example: a set from date and a
			// MinValue to date give slot 15 a >= condition and flag slot 16.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV130Jsonstocksparepartswwds_8_sspcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV130Jsonstocksparepartswwds_8_sspcargafecha1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			// The upper bound tests only the to date, so it can be added while the from date is
			// unset, leaving an open lower end.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAFECHA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV131Jsonstocksparepartswwds_9_sspcargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV131Jsonstocksparepartswwds_9_sspcargafecha_to1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// SSPCARGAHORA is compared as text with LIKE, with the same two operators and empty
			// rule as the other string selectors.
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_10_sspcargahora1)) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV132Jsonstocksparepartswwds_10_sspcargahora1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV123Jsonstocksparepartswwds_1_dynamicfiltersselector1, "SSPCARGAHORA") == 0 ) && ( AV124Jsonstocksparepartswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Jsonstocksparepartswwds_10_sspcargahora1)) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV132Jsonstocksparepartswwds_10_sspcargahora1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			// The second dynamic row repeats the first row's tests in the same selector and
			// operator order, on slots 19 to 37. Every test also requires the row's enabled flag.
			// When that flag is false, all nineteen slots are flagged whatever the other row
			// values hold.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonstocksparepartswwds_14_ccsgrupoid2)) ) )
			{
				// Rows add up rather than replace one another. If rows one and two both pick
				// CCSGRUPOID, each adds its own condition with its own parameter, and a record
				// must satisfy both.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV136Jsonstocksparepartswwds_14_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonstocksparepartswwds_14_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV136Jsonstocksparepartswwds_14_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// Same SSPBodega LIKE tests as row one, bound to this row's AV137 parameter.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Jsonstocksparepartswwds_15_sspbodega2)) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like @lV137Jsonstocksparepartswwds_15_sspbodega2)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPBODEGA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Jsonstocksparepartswwds_15_sspbodega2)) ) )
			{
				AddWhere(sWhereString, "([SSPBodega] like '%' + @lV137Jsonstocksparepartswwds_15_sspbodega2)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// Example: the flag is on, selector SSPSUCURSALID, operator 0 and value 40 add
			// [SSPSucursalId] < @AV138…, and slots 24 and 25 are flagged.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] < @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] = @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPSUCURSALID") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV138Jsonstocksparepartswwds_16_sspsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] > @AV138Jsonstocksparepartswwds_16_sspsucursalid2)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			// SSPRecordId LIKE tests for row two on slots 26 and 27. Any operator other than 0 or
			// 1 flags both.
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
			// The three SSP_Homologado comparisons for row two share one parameter, so at most one
			// of slots 28 to 30 is used.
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
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSP_HOMOLOGADO") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV140Jsonstocksparepartswwds_18_ssp_homologado2) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] > @AV140Jsonstocksparepartswwds_18_ssp_homologado2)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			// Row two's date tests use AV141 for the single-value operators and the lower bound,
			// and AV142 only for the upper bound of operator 3.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] < @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] = @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] > @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV141Jsonstocksparepartswwds_19_sspcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV141Jsonstocksparepartswwds_19_sspcargafecha2)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			// The upper bound of row two's range is in slot 35. It depends on AV142 alone, apart
			// from the flag, selector and operator.
			if ( AV133Jsonstocksparepartswwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV134Jsonstocksparepartswwds_12_dynamicfiltersselector2, "SSPCARGAFECHA") == 0 ) && ( AV135Jsonstocksparepartswwds_13_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV142Jsonstocksparepartswwds_20_sspcargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV142Jsonstocksparepartswwds_20_sspcargafecha_to2)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Row two ends with the SSPCargaHora LIKE pair on slots 36 and 37.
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
			// The third dynamic row, on slots 38 to 56, is gated by its own enabled flag,
			// independent of row two. Row three can therefore apply while row two is switched off.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Jsonstocksparepartswwds_25_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV147Jsonstocksparepartswwds_25_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Jsonstocksparepartswwds_25_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV147Jsonstocksparepartswwds_25_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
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
			// Numeric SSPSucursalId comparisons for row three. A value of 0 flags slots 42 to 44
			// even when the flag is on.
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
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPSUCURSALID") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV149Jsonstocksparepartswwds_27_sspsucursalid3) ) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] > @AV149Jsonstocksparepartswwds_27_sspsucursalid3)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			// SSPRecordId LIKE pair for row three on slots 45 and 46.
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
			// SSP_Homologado comparisons for row three on slots 47 to 49, all tied to AV151.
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
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSP_HOMOLOGADO") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV151Jsonstocksparepartswwds_29_ssp_homologado3) ) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] > @AV151Jsonstocksparepartswwds_29_ssp_homologado3)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			// Row three's date tests use AV152 for operators 0 to 2 and for the lower bound of
			// operator 3.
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
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] > @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			// The same range split as the earlier rows: slot 53 carries the lower bound from AV152
			// and slot 54 the upper bound from AV153.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV152Jsonstocksparepartswwds_30_sspcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV152Jsonstocksparepartswwds_30_sspcargafecha3)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAFECHA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV153Jsonstocksparepartswwds_31_sspcargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV153Jsonstocksparepartswwds_31_sspcargafecha_to3)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			// Row three's SSPCargaHora LIKE pair on slots 55 and 56 closes the dynamic filters.
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_32_sspcargahora3)) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV154Jsonstocksparepartswwds_32_sspcargahora3)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			if ( AV144Jsonstocksparepartswwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV145Jsonstocksparepartswwds_23_dynamicfiltersselector3, "SSPCARGAHORA") == 0 ) && ( AV146Jsonstocksparepartswwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonstocksparepartswwds_32_sspcargahora3)) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like '%' + @lV154Jsonstocksparepartswwds_32_sspcargahora3)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			// Column filters start here and are tested on every call, with no enabled flag. For
			// text columns an exact selection wins: the LIKE test runs only when the selection is
			// empty, so at most one of the two tbCountry conditions is added. Example: selection
			// 'AA' with text 'A' adds only the equality and flags slot 57.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_34_tftbcountry_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonstocksparepartswwds_33_tftbcountry)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV155Jsonstocksparepartswwds_33_tftbcountry)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			// Here the selection is compared with = instead of a pattern, so it must equal the
			// column value under the database's comparison rules.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonstocksparepartswwds_34_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV156Jsonstocksparepartswwds_34_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			// This is the same selection-over-text rule as for tbCountry. It is also added on top
			// of any VELRANEXGrupoID dynamic condition, so both must match.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonstocksparepartswwds_35_tfccsgrupoid)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV157Jsonstocksparepartswwds_35_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			// Exact VELRANEXGrupoID selection. When set, it also suppresses the LIKE test just
			// above.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV158Jsonstocksparepartswwds_36_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			// Numeric column ranges have two inclusive bounds, each skipped when 0. Example: from
			// 10 and to 0 give only [SSPSucursalId] >= @AV159… and flag slot 62. From 10 and to 5
			// add both bounds, and no row can satisfy them.
			if ( ! (0==AV159Jsonstocksparepartswwds_37_tfsspsucursalid) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] >= @AV159Jsonstocksparepartswwds_37_tfsspsucursalid)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			// The upper bound is tested separately from the lower one, so a range with only an
			// upper limit is possible.
			if ( ! (0==AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to) )
			{
				AddWhere(sWhereString, "([SSPSucursalId] <= @AV160Jsonstocksparepartswwds_38_tfsspsucursalid_to)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			// SSPRecordId follows the tbCountry rule on slots 63 and 64: the pattern applies only
			// when no exact selection is given.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV161Jsonstocksparepartswwds_39_tfssprecordid)) ) )
			{
				AddWhere(sWhereString, "([SSPRecordId] like @lV161Jsonstocksparepartswwds_39_tfssprecordid)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)) )
			{
				AddWhere(sWhereString, "([SSPRecordId] = @AV162Jsonstocksparepartswwds_40_tfssprecordid_sel)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			// A date range on SSPvtaProcesoFechaEnvio, a column no dynamic row can filter. A
			// MinValue on either side drops only that bound.
			if ( ! (DateTime.MinValue==AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SSPvtaProcesoFechaEnvio] >= @AV163Jsonstocksparepartswwds_41_tfsspvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			if ( ! (DateTime.MinValue==AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SSPvtaProcesoFechaEnvio] <= @AV164Jsonstocksparepartswwds_42_tfsspvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			// SSPEmpresaId can be filtered only through this range, on slots 67 and 68.
			if ( ! (0==AV165Jsonstocksparepartswwds_43_tfsspempresaid) )
			{
				AddWhere(sWhereString, "([SSPEmpresaId] >= @AV165Jsonstocksparepartswwds_43_tfsspempresaid)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			if ( ! (0==AV166Jsonstocksparepartswwds_44_tfsspempresaid_to) )
			{
				AddWhere(sWhereString, "([SSPEmpresaId] <= @AV166Jsonstocksparepartswwds_44_tfsspempresaid_to)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			// SSPSucursal text filter on slots 69 and 70, with selection taking precedence over
			// the pattern. Filtering this column does not change the sort, which is also on
			// SSPSucursal.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonstocksparepartswwds_45_tfsspsucursal)) ) )
			{
				AddWhere(sWhereString, "([SSPSucursal] like @lV167Jsonstocksparepartswwds_45_tfsspsucursal)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)) )
			{
				AddWhere(sWhereString, "([SSPSucursal] = @AV168Jsonstocksparepartswwds_46_tfsspsucursal_sel)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			// The SSPBodegaId range filters the numeric id column. Dynamic rows filter the text
			// SSPBodega column instead, so both can apply together.
			if ( ! (0==AV169Jsonstocksparepartswwds_47_tfsspbodegaid) )
			{
				AddWhere(sWhereString, "([SSPBodegaId] >= @AV169Jsonstocksparepartswwds_47_tfsspbodegaid)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			if ( ! (0==AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to) )
			{
				AddWhere(sWhereString, "([SSPBodegaId] <= @AV170Jsonstocksparepartswwds_48_tfsspbodegaid_to)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			// SSPCodigo_Repuesto is reachable only through this pair of column filters, slots 73
			// and 74.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto)) ) )
			{
				AddWhere(sWhereString, "([SSPCodigo_Repuesto] like @lV171Jsonstocksparepartswwds_49_tfsspcodigo_repuesto)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)) )
			{
				AddWhere(sWhereString, "([SSPCodigo_Repuesto] = @AV172Jsonstocksparepartswwds_50_tfsspcodigo_repuesto_sel)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			// These bounds stack with any dynamic SSP_HOMOLOGADO condition. For example, a dynamic
			// greater than 2 and a range upper bound of 5 leave the short values 3, 4 and 5.
			if ( ! (0==AV173Jsonstocksparepartswwds_51_tfssp_homologado) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] >= @AV173Jsonstocksparepartswwds_51_tfssp_homologado)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			if ( ! (0==AV174Jsonstocksparepartswwds_52_tfssp_homologado_to) )
			{
				AddWhere(sWhereString, "([SSP_Homologado] <= @AV174Jsonstocksparepartswwds_52_tfssp_homologado_to)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			// The SSPCargaFecha column range, slots 77 and 78, is added on top of any dynamic
			// SSPCARGAFECHA condition rather than replacing it.
			if ( ! (DateTime.MinValue==AV175Jsonstocksparepartswwds_53_tfsspcargafecha) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] >= @AV175Jsonstocksparepartswwds_53_tfsspcargafecha)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			if ( ! (DateTime.MinValue==AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to) )
			{
				AddWhere(sWhereString, "([SSPCargaFecha] <= @AV176Jsonstocksparepartswwds_54_tfsspcargafecha_to)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			// The last text filter, on SSPCargaHora, uses slots 79 and 80, the final entries of
			// the 81-slot array.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonstocksparepartswwds_55_tfsspcargahora)) ) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] like @lV177Jsonstocksparepartswwds_55_tfsspcargahora)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)) )
			{
				AddWhere(sWhereString, "([SSPCargaHora] = @AV178Jsonstocksparepartswwds_56_tfsspcargahora_sel)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			// Appends the gathered conditions after the FROM clause. When no test passed, nothing
			// is appended.
			scmdbuf = scmdbuf + sWhereString;
			// ORDER BY has to follow the WHERE part, so it is appended last. The sort uses
			// SSPSucursal only, so rows with equal values come back in no fixed relative order.
			scmdbuf = scmdbuf + " ORDER BY [SSPSucursal]";
			// The slot order of the result is what the caller relies on: text first, flags second.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			// Returns the pair. The flag array records exactly which of the 81 conditions are
			// missing from the text.
			return GXv_Object2 ;
		}

	}

}
