/*
 * Builds the SQL text for one read of the JsonServiceSales table, and records which of its
 * optional conditions were left out. The single method takes two kinds of filter: three rows of
 * dynamic filters, each a selector naming a column plus an operator code and per-column values,
 * and a block of per-column values whose names start with tf. Every filter that is set becomes one
 * condition added through AddWhere. A value counts as unset when it is blank text after RTrim, a
 * zero number or DateTime.MinValue. The result pairs the finished statement, ordered by country,
 * with a 145-slot array that marks each skipped condition with 1.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Data.SqlClient;

using GeneXus.Utils;
namespace GeneXus.Programs 
{
	public partial class jsonservicesaleswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper	{
		 
		/// <summary>
		/// Returns a two-element object array: element 0 holds the SQL string and element 1 holds
		/// the short[] of skip flags. The body is a flat run of 145 separate if/else tests, one per
		/// possible condition, in a fixed order. No test depends on another test's outcome, so one
		/// call can add several conditions, and more than one filter row can constrain the same
		/// column. The filter values never enter the string. Each condition refers to an @-prefixed
		/// parameter name, and SqlClient matches bound values to the command by that name.
		/// </summary>
		protected Object[] conditional_P00992(GeneXus.Application.IGxContext context ,
		                                      string AV233Jsonservicesaleswwds_1_dynamicfiltersselector1 ,
		                                      short AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 ,
		                                      string AV235Jsonservicesaleswwds_3_tbcountry1 ,
		                                      string AV236Jsonservicesaleswwds_4_ccsgrupoid1 ,
		                                      long AV237Jsonservicesaleswwds_5_ssotempresaid1 ,
		                                      long AV238Jsonservicesaleswwds_6_ssotsucursalid1 ,
		                                      string AV239Jsonservicesaleswwds_7_ssotrecordid1 ,
		                                      string AV240Jsonservicesaleswwds_8_ssotnumero1 ,
		                                      short AV241Jsonservicesaleswwds_9_ssot_homologado1 ,
		                                      DateTime AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1 ,
		                                      DateTime AV243Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1 ,
		                                      DateTime AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1 ,
		                                      DateTime AV245Jsonservicesaleswwds_13_ssotfechaingresotaller_to1 ,
		                                      DateTime AV246Jsonservicesaleswwds_14_ssotfechadocumento1 ,
		                                      DateTime AV247Jsonservicesaleswwds_15_ssotfechadocumento_to1 ,
		                                      DateTime AV248Jsonservicesaleswwds_16_ssotcargafecha1 ,
		                                      DateTime AV249Jsonservicesaleswwds_17_ssotcargafecha_to1 ,
		                                      string AV250Jsonservicesaleswwds_18_ssotcargahora1 ,
		                                      bool AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 ,
		                                      string AV252Jsonservicesaleswwds_20_dynamicfiltersselector2 ,
		                                      short AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 ,
		                                      string AV254Jsonservicesaleswwds_22_tbcountry2 ,
		                                      string AV255Jsonservicesaleswwds_23_ccsgrupoid2 ,
		                                      long AV256Jsonservicesaleswwds_24_ssotempresaid2 ,
		                                      long AV257Jsonservicesaleswwds_25_ssotsucursalid2 ,
		                                      string AV258Jsonservicesaleswwds_26_ssotrecordid2 ,
		                                      string AV259Jsonservicesaleswwds_27_ssotnumero2 ,
		                                      short AV260Jsonservicesaleswwds_28_ssot_homologado2 ,
		                                      DateTime AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2 ,
		                                      DateTime AV262Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2 ,
		                                      DateTime AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2 ,
		                                      DateTime AV264Jsonservicesaleswwds_32_ssotfechaingresotaller_to2 ,
		                                      DateTime AV265Jsonservicesaleswwds_33_ssotfechadocumento2 ,
		                                      DateTime AV266Jsonservicesaleswwds_34_ssotfechadocumento_to2 ,
		                                      DateTime AV267Jsonservicesaleswwds_35_ssotcargafecha2 ,
		                                      DateTime AV268Jsonservicesaleswwds_36_ssotcargafecha_to2 ,
		                                      string AV269Jsonservicesaleswwds_37_ssotcargahora2 ,
		                                      bool AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 ,
		                                      string AV271Jsonservicesaleswwds_39_dynamicfiltersselector3 ,
		                                      short AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 ,
		                                      string AV273Jsonservicesaleswwds_41_tbcountry3 ,
		                                      string AV274Jsonservicesaleswwds_42_ccsgrupoid3 ,
		                                      long AV275Jsonservicesaleswwds_43_ssotempresaid3 ,
		                                      long AV276Jsonservicesaleswwds_44_ssotsucursalid3 ,
		                                      string AV277Jsonservicesaleswwds_45_ssotrecordid3 ,
		                                      string AV278Jsonservicesaleswwds_46_ssotnumero3 ,
		                                      short AV279Jsonservicesaleswwds_47_ssot_homologado3 ,
		                                      DateTime AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3 ,
		                                      DateTime AV281Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3 ,
		                                      DateTime AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3 ,
		                                      DateTime AV283Jsonservicesaleswwds_51_ssotfechaingresotaller_to3 ,
		                                      DateTime AV284Jsonservicesaleswwds_52_ssotfechadocumento3 ,
		                                      DateTime AV285Jsonservicesaleswwds_53_ssotfechadocumento_to3 ,
		                                      DateTime AV286Jsonservicesaleswwds_54_ssotcargafecha3 ,
		                                      DateTime AV287Jsonservicesaleswwds_55_ssotcargafecha_to3 ,
		                                      string AV288Jsonservicesaleswwds_56_ssotcargahora3 ,
		                                      string AV290Jsonservicesaleswwds_58_tftbcountry_sel ,
		                                      string AV289Jsonservicesaleswwds_57_tftbcountry ,
		                                      string AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel ,
		                                      string AV291Jsonservicesaleswwds_59_tfccsgrupoid ,
		                                      long AV293Jsonservicesaleswwds_61_tfssotempresaid ,
		                                      long AV294Jsonservicesaleswwds_62_tfssotempresaid_to ,
		                                      long AV295Jsonservicesaleswwds_63_tfssotsucursalid ,
		                                      long AV296Jsonservicesaleswwds_64_tfssotsucursalid_to ,
		                                      string AV298Jsonservicesaleswwds_66_tfssotrecordid_sel ,
		                                      string AV297Jsonservicesaleswwds_65_tfssotrecordid ,
		                                      string AV300Jsonservicesaleswwds_68_tfssotnumero_sel ,
		                                      string AV299Jsonservicesaleswwds_67_tfssotnumero ,
		                                      short AV301Jsonservicesaleswwds_69_tfssot_homologado ,
		                                      short AV302Jsonservicesaleswwds_70_tfssot_homologado_to ,
		                                      DateTime AV303Jsonservicesaleswwds_71_tfssotprocesofechaenvio ,
		                                      DateTime AV304Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to ,
		                                      DateTime AV305Jsonservicesaleswwds_73_tfssotfechaingresotaller ,
		                                      DateTime AV306Jsonservicesaleswwds_74_tfssotfechaingresotaller_to ,
		                                      DateTime AV307Jsonservicesaleswwds_75_tfssotfechadocumento ,
		                                      DateTime AV308Jsonservicesaleswwds_76_tfssotfechadocumento_to ,
		                                      DateTime AV309Jsonservicesaleswwds_77_tfssotclientefechanacimiento ,
		                                      DateTime AV310Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to ,
		                                      DateTime AV311Jsonservicesaleswwds_79_tfssotreversafechadocumento ,
		                                      DateTime AV312Jsonservicesaleswwds_80_tfssotreversafechadocumento_to ,
		                                      DateTime AV313Jsonservicesaleswwds_81_tfssotcargafecha ,
		                                      DateTime AV314Jsonservicesaleswwds_82_tfssotcargafecha_to ,
		                                      string AV316Jsonservicesaleswwds_84_tfssotcargahora_sel ,
		                                      string AV315Jsonservicesaleswwds_83_tfssotcargahora ,
		                                      string A1tbCountry ,
		                                      string A2VELRANEXGrupoID ,
		                                      long A215SSotEmpresaId ,
		                                      long A17SSotSucursalId ,
		                                      string A16SSotRecordId ,
		                                      string A214SSotNumero ,
		                                      short A982SSot_Homologado ,
		                                      DateTime A322SSotProcesoFechaEnvio ,
		                                      DateTime A224SSotFechaIngresoTaller ,
		                                      DateTime A272SSotFechaDocumento ,
		                                      DateTime A1179SSotCargaFecha ,
		                                      string A1180SSotCargaHora ,
		                                      DateTime A253SSotClienteFechaNacimiento ,
		                                      DateTime A270SSotReversaFechaDocumento )
		{
			// Collects the conditions passed to AddWhere, the helper inherited from the base
			// class. The final concatenation adds no WHERE keyword and no connective between
			// conditions, so any such text comes from AddWhere itself. When no filter is set,
			// AddWhere is never called, the builder stays empty, and the statement reads every row
			// of the table.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// Holds one flag per possible condition, indexed in the order the conditions appear
			// below. Slots 0 to 38 belong to dynamic row 1, 39 to 77 to row 2, 78 to 116 to row 3,
			// and 117 to 144 to the tf block. A new short array starts at all zeros, so a slot
			// left at 0 means its condition was added and a slot set to 1 means it was skipped.
			// Inserting a condition means growing the array and shifting every later index.
			short[] GXv_int1 = new short [145];
			// Result holder with exactly two entries: index 0 gets the command text and index 1
			// gets the flag array. Both are filled only after every test below has run.
			Object[] GXv_Object2 = new Object[2];
			// Selects fourteen columns, and their positions in the result set follow this list:
			// tbCountry is first and VELRANEXGrupoID last. That order is unrelated to the order of
			// the WHERE tests or of the method parameters. The statement has no TOP or paging
			// clause, so only the conditions added below limit how many rows come back.
			scmdbuf = "SELECT [tbCountry], [SSotReversaFechaDocumento], [SSotClienteFechaNacimiento], [SSotCargaHora], [SSotCargaFecha], [SSotFechaDocumento]," +
			" [SSotFechaIngresoTaller], [SSotProcesoFechaEnvio], [SSot_Homologado], [SSotNumero], [SSotRecordId], [SSotSucursalId]," +
			" [SSotEmpresaId], [VELRANEXGrupoID] FROM [JsonServiceSales]";
			// Row 1 has no enabled flag, unlike rows 2 and 3, so its selector and operator are
			// examined on every call. For a text column, operator 0 produces a plain like against
			// the lV-prefixed parameter, whose pattern content comes from the caller. RTrim runs
			// before IsNullOrEmpty, so a value of only spaces counts as empty: the test adds
			// nothing and sets slot 0 to 1.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Jsonservicesaleswwds_3_tbcountry1)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV235Jsonservicesaleswwds_3_tbcountry1)");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			// Operator 1 on a text column builds the pattern inside SQL as '%' joined to the
			// parameter, so any characters may come before the supplied value. Both country tests
			// read the same value, and the operator cannot be 0 and 1 at once, so at most one of
			// slots 0 and 1 stays 0. Any other operator code, for example 2, sets both slots to 1
			// and leaves the country value unused.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Jsonservicesaleswwds_3_tbcountry1)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV235Jsonservicesaleswwds_3_tbcountry1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// Group ID follows the same two-operator text pattern as country, against VELRANEXGrupoID.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonservicesaleswwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV236Jsonservicesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// Each test compares the selector afresh. When the selector is CCSGRUPOID, the two
			// country tests above have already set slots 0 and 1 to 1. A single row can therefore
			// add conditions for one column at most, since every column is tied to a different
			// selector literal.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonservicesaleswwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV236Jsonservicesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Numeric columns take three operators, and each compares directly against the AV
			// parameter rather than an lV pattern. Operator 0 gives less-than, 1 gives equality
			// and 2 gives greater-than. A value of 0 means unset: with selector SSOTEMPRESAID,
			// operator 1 and value 0, no condition is added and slots 4, 5 and 6 all become 1. A
			// company id of 0 is therefore read as no filter.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] < @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// Equality for the company id uses the same parameter name as the less-than and
			// greater-than tests. Only one of the three can be true at a time, so that parameter
			// appears at most once in the text produced by row 1.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] = @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// Worked case: selector SSOTEMPRESAID, operator 2 and value 500 add the greater-than
			// condition and leave slot 6 at 0, while the two tests before it set slots 4 and 5 to
			// 1. Operator 3, which date columns use for ranges, matches none of the three numeric
			// tests, so here it adds nothing and all three slots become 1.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] > @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// The branch id repeats the company pattern on SSotSucursalId with its own value
			// parameter and slots 7 to 9. Both columns are long, so the zero-means-unset rule
			// applies the same way. A negative value is nonzero, so it still produces a real
			// comparison.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] < @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] = @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// Greater-than for the branch id sets slot 9, the last numeric slot before the text
			// tests on the record id.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] > @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// The record id is matched as text, not as a number. Only operators 0 and 1 do
			// anything for it, and only slots 10 and 11 exist for this column. RTrim is applied
			// only inside the emptiness check, so the value bound under the lV name is whatever
			// the caller supplied.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonservicesaleswwds_7_ssotrecordid1)) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like @lV239Jsonservicesaleswwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			// Operator 1 on the record id lets any prefix come before the supplied text. With
			// value 77, a stored record id that ends in 77 can qualify, subject to whatever the
			// bound value itself contains.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonservicesaleswwds_7_ssotrecordid1)) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like '%' + @lV239Jsonservicesaleswwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// SSotNumero is also handled as text with like, even though its name suggests a
			// number. A digit string under operator 0 is matched as a pattern, not compared
			// numerically, so ordering operators are not available for this column. It uses slots
			// 12 and 13.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesaleswwds_8_ssotnumero1)) )
			{
				AddWhere(sWhereString, "([SSotNumero] like @lV240Jsonservicesaleswwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesaleswwds_8_ssotnumero1)) )
			{
				AddWhere(sWhereString, "([SSotNumero] like '%' + @lV240Jsonservicesaleswwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// The homologado column is a short but follows the three-operator numeric pattern,
			// with slots 14 to 16. Because 0 is the unset marker, a request for rows equal to 0,
			// or less than 0, is dropped. Only a nonzero comparison value reaches the SQL.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] < @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] = @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			// Greater-than on homologado, slot 16, closes the numeric tests of row 1. The date
			// columns that follow have one more operator each.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] > @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// Date columns accept four operators: 0, 1 and 2 give less-than, equality and
			// greater-than, and 3 gives a range. DateTime.MinValue marks an unset date, so a
			// default DateTime adds nothing. Equality compares full values, so operator 1 matches
			// only rows whose stored value equals the parameter exactly, including any time part
			// the column holds.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] < @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			// Equality on the process send date, slot 18, uses the same parameter as the less-than
			// and greater-than tests around it.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] = @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] > @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			// Operator 3 gives the lower end of the range. It uses the same value parameter as the
			// other date operators and produces an inclusive bound, recorded in slot 20. No
			// separate from parameter exists.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] >= @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// The upper end of the range reads the separate _to value and is tested independently
			// of the lower end. With operator 3, the from value set and _to left at MinValue, only
			// the lower bound is added and slot 21 becomes 1, leaving the range open above. With
			// only _to set, only the upper bound is added.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV243Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] <= @AV243Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			// The workshop-entry date repeats the five-test date pattern against
			// SSotFechaIngresoTaller, in slots 22 to 26. The last of these tests reads the _to
			// parameter for the upper end of the range.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] < @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] = @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] > @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			// Operator 3 is shared by the lower-bound test here and the upper-bound test below, so
			// one operator value can add two conditions for the same column. It is the only case
			// in which a row adds more than one condition.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] >= @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV245Jsonservicesaleswwds_13_ssotfechaingresotaller_to1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] <= @AV245Jsonservicesaleswwds_13_ssotfechaingresotaller_to1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// The document date uses slots 27 to 31 with the same operator table. For a range, the
			// caller puts the start in the ordinary parameter and the end in the _to parameter.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] < @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] = @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] > @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] >= @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			// Upper range bound for the document date, slot 31. If both bounds are set, rows whose
			// document date lies between them, endpoints included, satisfy both conditions.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV247Jsonservicesaleswwds_15_ssotfechadocumento_to1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] <= @AV247Jsonservicesaleswwds_15_ssotfechadocumento_to1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			// The load date, slots 32 to 36, is the last date column the dynamic rows offer. The
			// client birth date and the reversal document date appear only in the tf block further
			// down.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] < @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] = @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] > @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] >= @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Upper end of the load-date range, slot 36. Like the other range ends, it is skipped
			// when its own _to value is MinValue, whatever the from value holds.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV249Jsonservicesaleswwds_17_ssotcargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] <= @AV249Jsonservicesaleswwds_17_ssotcargafecha_to1)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			// The load time is compared as text with like, so it follows the two-operator text
			// pattern rather than the date operators. A time such as 10:30 is matched as a string,
			// so ordering comparisons are not available for it. Its slots, 37 and 38, are the last
			// of row 1.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesaleswwds_18_ssotcargahora1)) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like @lV250Jsonservicesaleswwds_18_ssotcargahora1)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesaleswwds_18_ssotcargahora1)) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like '%' + @lV250Jsonservicesaleswwds_18_ssotcargahora1)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			// Row 2 repeats row 1 column for column, with its own selector, operator and value
			// parameters. Every test first checks dynamicfiltersenabled2, so when that is false
			// all 39 slots from 39 to 77 become 1, whatever the other row 2 values hold. Each slot
			// equals the matching row 1 slot plus 39: country operator 0 is slot 0 in row 1 and
			// slot 39 in row 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonservicesaleswwds_22_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV254Jsonservicesaleswwds_22_tbcountry2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonservicesaleswwds_22_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV254Jsonservicesaleswwds_22_tbcountry2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			// Rows are evaluated separately, so row 1 and row 2 may both select CCSGRUPOID. Then
			// two like conditions on VELRANEXGrupoID are added, each with its own parameter name,
			// and both appear in the statement.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonservicesaleswwds_23_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV255Jsonservicesaleswwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonservicesaleswwds_23_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV255Jsonservicesaleswwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			// The row 2 company-id tests keep the less, equal and greater mapping for operators 0,
			// 1 and 2, in slots 43 to 45. They still treat 0 as unset even when the row is
			// enabled.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] < @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] = @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] > @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// An enabled row whose selector names a column but whose value is empty, zero or
			// MinValue adds nothing. Enabling a row by itself never narrows the result. Branch id
			// here uses slots 46 to 48.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] < @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] = @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] > @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			// Row 2 record id, slots 49 and 50. It keeps the text rule that a value of only spaces
			// counts as empty.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Jsonservicesaleswwds_26_ssotrecordid2)) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like @lV258Jsonservicesaleswwds_26_ssotrecordid2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Jsonservicesaleswwds_26_ssotrecordid2)) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like '%' + @lV258Jsonservicesaleswwds_26_ssotrecordid2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonservicesaleswwds_27_ssotnumero2)) )
			{
				AddWhere(sWhereString, "([SSotNumero] like @lV259Jsonservicesaleswwds_27_ssotnumero2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonservicesaleswwds_27_ssotnumero2)) )
			{
				AddWhere(sWhereString, "([SSotNumero] like '%' + @lV259Jsonservicesaleswwds_27_ssotnumero2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			// Row 2 homologado, slots 53 to 55, where a zero value is again read as no filter.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] < @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] = @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] > @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			// Row 2 dates reuse the four-operator table. The && operator stops at the first false
			// operand, and the enabled flag comes first, so when row 2 is off the selector is
			// never compared for these tests.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] < @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] = @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] > @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] >= @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			// Upper bound for the process send date in row 2, slot 60, read from the _to
			// parameter. With operator 3 and only the _to value set, this is the only condition
			// row 2 adds: an inclusive upper limit with no lower limit.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV262Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] <= @AV262Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] < @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] = @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] > @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] >= @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			// Row 2 workshop-entry upper bound, slot 65, which mirrors slot 26 of row 1.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV264Jsonservicesaleswwds_32_ssotfechaingresotaller_to2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] <= @AV264Jsonservicesaleswwds_32_ssotfechaingresotaller_to2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] < @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] = @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] > @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] >= @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// Row 2 document-date upper bound, slot 70, read from its own _to parameter.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV266Jsonservicesaleswwds_34_ssotfechadocumento_to2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] <= @AV266Jsonservicesaleswwds_34_ssotfechadocumento_to2)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] < @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] = @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] > @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] >= @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			// Row 2 load-date upper bound, slot 75. It is added even when the lower bound above
			// was skipped.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV268Jsonservicesaleswwds_36_ssotcargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] <= @AV268Jsonservicesaleswwds_36_ssotcargafecha_to2)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			// Row 2 load time is matched as text, in slots 76 and 77, the last of row 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Jsonservicesaleswwds_37_ssotcargahora2)) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like @lV269Jsonservicesaleswwds_37_ssotcargahora2)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Jsonservicesaleswwds_37_ssotcargahora2)) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like '%' + @lV269Jsonservicesaleswwds_37_ssotcargahora2)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			// Row 3 is a third copy, gated by dynamicfiltersenabled3 and offset by 78 from row 1,
			// so its slots run from 78 to 116. Rows 2 and 3 are gated independently: row 3 can be
			// enabled while row 2 is off, and its conditions are still added.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonservicesaleswwds_41_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV273Jsonservicesaleswwds_41_tbcountry3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonservicesaleswwds_41_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV273Jsonservicesaleswwds_41_tbcountry3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonservicesaleswwds_42_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV274Jsonservicesaleswwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonservicesaleswwds_42_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV274Jsonservicesaleswwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			// Row 3 company id, slots 82 to 84, with 0 as the unset marker. For example, operator
			// 0 and value 5 add a less-than 5 condition and leave slot 82 at 0.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] < @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] = @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] > @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] < @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] = @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] > @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			// Row 3 record id, slots 88 and 89, text only.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonservicesaleswwds_45_ssotrecordid3)) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like @lV277Jsonservicesaleswwds_45_ssotrecordid3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonservicesaleswwds_45_ssotrecordid3)) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like '%' + @lV277Jsonservicesaleswwds_45_ssotrecordid3)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonservicesaleswwds_46_ssotnumero3)) )
			{
				AddWhere(sWhereString, "([SSotNumero] like @lV278Jsonservicesaleswwds_46_ssotnumero3)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonservicesaleswwds_46_ssotnumero3)) )
			{
				AddWhere(sWhereString, "([SSotNumero] like '%' + @lV278Jsonservicesaleswwds_46_ssotnumero3)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			// Row 3 homologado, slots 92 to 94.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] < @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] = @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] > @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			// Row 3 dates start at slot 95 with the same four operators. A row 3 date condition
			// can coexist with conditions from rows 1 and 2 on the same column.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] < @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] = @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] > @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] >= @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			// Row 3 process send-date upper bound, slot 99, taken from the _to parameter numbered
			// 49.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV281Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] <= @AV281Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] < @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] = @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] > @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] >= @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV283Jsonservicesaleswwds_51_ssotfechaingresotaller_to3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] <= @AV283Jsonservicesaleswwds_51_ssotfechaingresotaller_to3)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] < @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] = @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] > @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] >= @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV285Jsonservicesaleswwds_53_ssotfechadocumento_to3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] <= @AV285Jsonservicesaleswwds_53_ssotfechadocumento_to3)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			// Row 3 load date, slots 110 to 114, the last date column of the dynamic rows.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] < @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] = @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] > @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] >= @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV287Jsonservicesaleswwds_55_ssotcargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] <= @AV287Jsonservicesaleswwds_55_ssotcargafecha_to3)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			// Row 3 load time, slots 115 and 116. These end the dynamic filters; everything after
			// this point is independent of selectors and operators.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Jsonservicesaleswwds_56_ssotcargahora3)) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like @lV288Jsonservicesaleswwds_56_ssotcargahora3)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Jsonservicesaleswwds_56_ssotcargahora3)) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like '%' + @lV288Jsonservicesaleswwds_56_ssotcargahora3)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			// The tf block starts here and has no selector or operator: each column gets fixed
			// tests that apply whenever their values are set. For text columns, a like on the
			// plain tf value runs only while the matching _sel value is blank, so a chosen exact
			// value overrides the typed pattern. For example, tftbcountry set with tftbcountry_sel
			// blank adds the like, leaving slot 117 at 0 and setting slot 118 to 1.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonservicesaleswwds_58_tftbcountry_sel)) && !( String.IsNullOrEmpty(StringUtil.RTrim( AV289Jsonservicesaleswwds_57_tftbcountry))) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV289Jsonservicesaleswwds_57_tftbcountry)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			// A nonblank _sel value adds an exact equality on the AV parameter, not the lV one. By
			// the test above, it also forces slot 117 to 1, so the two country slots are never
			// both 0. When both values are blank, both slots become 1.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonservicesaleswwds_58_tftbcountry_sel)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV290Jsonservicesaleswwds_58_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			// Group id in the tf block, slots 119 and 120, with the same rule that the _sel value
			// takes priority over the like pattern.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel)) && !( String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonservicesaleswwds_59_tfccsgrupoid))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV291Jsonservicesaleswwds_59_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			// Numeric tf values form an inclusive range whose ends are independent: the plain
			// value gives the lower bound and the _to value gives the upper bound. For instance, a
			// company id from 10 to 0 adds only the lower bound of 10 and sets slot 122 to 1,
			// because 0 also marks an unset upper end.
			if ( ! (0==AV293Jsonservicesaleswwds_61_tfssotempresaid) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] >= @AV293Jsonservicesaleswwds_61_tfssotempresaid)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			if ( ! (0==AV294Jsonservicesaleswwds_62_tfssotempresaid_to) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] <= @AV294Jsonservicesaleswwds_62_tfssotempresaid_to)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			// Branch-id range in the tf block, slots 123 and 124. Either end may be set alone.
			if ( ! (0==AV295Jsonservicesaleswwds_63_tfssotsucursalid) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] >= @AV295Jsonservicesaleswwds_63_tfssotsucursalid)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			if ( ! (0==AV296Jsonservicesaleswwds_64_tfssotsucursalid_to) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] <= @AV296Jsonservicesaleswwds_64_tfssotsucursalid_to)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			// Record id in the tf block, slots 125 and 126: a like on the typed text unless an
			// exact _sel value is present.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonservicesaleswwds_66_tfssotrecordid_sel)) && !( String.IsNullOrEmpty(StringUtil.RTrim( AV297Jsonservicesaleswwds_65_tfssotrecordid))) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like @lV297Jsonservicesaleswwds_65_tfssotrecordid)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonservicesaleswwds_66_tfssotrecordid_sel)) ) )
			{
				AddWhere(sWhereString, "([SSotRecordId] = @AV298Jsonservicesaleswwds_66_tfssotrecordid_sel)");
			}
			else
			{
				GXv_int1[126] = 1;
			}
			// Number in the tf block, slots 127 and 128, still handled as text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonservicesaleswwds_68_tfssotnumero_sel)) && !( String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonservicesaleswwds_67_tfssotnumero))) )
			{
				AddWhere(sWhereString, "([SSotNumero] like @lV299Jsonservicesaleswwds_67_tfssotnumero)");
			}
			else
			{
				GXv_int1[127] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonservicesaleswwds_68_tfssotnumero_sel)) ) )
			{
				AddWhere(sWhereString, "([SSotNumero] = @AV300Jsonservicesaleswwds_68_tfssotnumero_sel)");
			}
			else
			{
				GXv_int1[128] = 1;
			}
			// The homologado range, slots 129 and 130, uses 0 as unset for both ends. A lower
			// bound of 0 therefore cannot be given, and only nonzero bounds reach the SQL.
			if ( ! (0==AV301Jsonservicesaleswwds_69_tfssot_homologado) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] >= @AV301Jsonservicesaleswwds_69_tfssot_homologado)");
			}
			else
			{
				GXv_int1[129] = 1;
			}
			if ( ! (0==AV302Jsonservicesaleswwds_70_tfssot_homologado_to) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] <= @AV302Jsonservicesaleswwds_70_tfssot_homologado_to)");
			}
			else
			{
				GXv_int1[130] = 1;
			}
			// Date tf values use MinValue as unset and give inclusive bounds. Unlike the dynamic
			// rows, this block offers no strict less-than, greater-than or equality option. The
			// process send date takes slots 131 and 132.
			if ( ! (DateTime.MinValue==AV303Jsonservicesaleswwds_71_tfssotprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] >= @AV303Jsonservicesaleswwds_71_tfssotprocesofechaenvio)");
			}
			else
			{
				GXv_int1[131] = 1;
			}
			if ( ! (DateTime.MinValue==AV304Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] <= @AV304Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to)");
			}
			else
			{
				GXv_int1[132] = 1;
			}
			// Workshop-entry date range, slots 133 and 134.
			if ( ! (DateTime.MinValue==AV305Jsonservicesaleswwds_73_tfssotfechaingresotaller) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] >= @AV305Jsonservicesaleswwds_73_tfssotfechaingresotaller)");
			}
			else
			{
				GXv_int1[133] = 1;
			}
			if ( ! (DateTime.MinValue==AV306Jsonservicesaleswwds_74_tfssotfechaingresotaller_to) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] <= @AV306Jsonservicesaleswwds_74_tfssotfechaingresotaller_to)");
			}
			else
			{
				GXv_int1[134] = 1;
			}
			// Document date range, slots 135 and 136, which can combine with a dynamic-row
			// condition on the same column.
			if ( ! (DateTime.MinValue==AV307Jsonservicesaleswwds_75_tfssotfechadocumento) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] >= @AV307Jsonservicesaleswwds_75_tfssotfechadocumento)");
			}
			else
			{
				GXv_int1[135] = 1;
			}
			if ( ! (DateTime.MinValue==AV308Jsonservicesaleswwds_76_tfssotfechadocumento_to) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] <= @AV308Jsonservicesaleswwds_76_tfssotfechadocumento_to)");
			}
			else
			{
				GXv_int1[136] = 1;
			}
			// The client birth date can be filtered only through this tf pair, slots 137 and 138,
			// because no dynamic-row selector refers to it.
			if ( ! (DateTime.MinValue==AV309Jsonservicesaleswwds_77_tfssotclientefechanacimiento) )
			{
				AddWhere(sWhereString, "([SSotClienteFechaNacimiento] >= @AV309Jsonservicesaleswwds_77_tfssotclientefechanacimiento)");
			}
			else
			{
				GXv_int1[137] = 1;
			}
			if ( ! (DateTime.MinValue==AV310Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to) )
			{
				AddWhere(sWhereString, "([SSotClienteFechaNacimiento] <= @AV310Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to)");
			}
			else
			{
				GXv_int1[138] = 1;
			}
			// The reversal document date is likewise reachable only here, in slots 139 and 140.
			if ( ! (DateTime.MinValue==AV311Jsonservicesaleswwds_79_tfssotreversafechadocumento) )
			{
				AddWhere(sWhereString, "([SSotReversaFechaDocumento] >= @AV311Jsonservicesaleswwds_79_tfssotreversafechadocumento)");
			}
			else
			{
				GXv_int1[139] = 1;
			}
			if ( ! (DateTime.MinValue==AV312Jsonservicesaleswwds_80_tfssotreversafechadocumento_to) )
			{
				AddWhere(sWhereString, "([SSotReversaFechaDocumento] <= @AV312Jsonservicesaleswwds_80_tfssotreversafechadocumento_to)");
			}
			else
			{
				GXv_int1[140] = 1;
			}
			// Load-date range in the tf block, slots 141 and 142.
			if ( ! (DateTime.MinValue==AV313Jsonservicesaleswwds_81_tfssotcargafecha) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] >= @AV313Jsonservicesaleswwds_81_tfssotcargafecha)");
			}
			else
			{
				GXv_int1[141] = 1;
			}
			if ( ! (DateTime.MinValue==AV314Jsonservicesaleswwds_82_tfssotcargafecha_to) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] <= @AV314Jsonservicesaleswwds_82_tfssotcargafecha_to)");
			}
			else
			{
				GXv_int1[142] = 1;
			}
			// Load time in the tf block follows the text rule, with _sel taking priority. It
			// occupies slots 143 and 144, the last two of the array, so any condition added after
			// it needs an array of at least 146 elements.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonservicesaleswwds_84_tfssotcargahora_sel)) && !( String.IsNullOrEmpty(StringUtil.RTrim( AV315Jsonservicesaleswwds_83_tfssotcargahora))) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like @lV315Jsonservicesaleswwds_83_tfssotcargahora)");
			}
			else
			{
				GXv_int1[143] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonservicesaleswwds_84_tfssotcargahora_sel)) ) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] = @AV316Jsonservicesaleswwds_84_tfssotcargahora_sel)");
			}
			else
			{
				GXv_int1[144] = 1;
			}
			// The condition text is placed between the FROM clause and ORDER BY, so every
			// condition comes before the sort, as SQL requires. Sorting by tbCountry alone leaves
			// the order of rows that share a country up to the database.
			scmdbuf = scmdbuf + sWhereString.ToString() + " ORDER BY [tbCountry]";
            // The command is stored only after all 145 tests have run, so element 0 reflects every
            // condition that was added.
            GXv_Object2[0] = scmdbuf;
			// The flag array is handed out as the same object filled above, since arrays are
			// reference types. It has exactly one entry per test, in test order.
			GXv_Object2[1] = GXv_int1;
			// Returns the pair. The caller reads the command text at index 0 and the skip flags at
			// index 1.
			return GXv_Object2 ;
		}

	}

}
