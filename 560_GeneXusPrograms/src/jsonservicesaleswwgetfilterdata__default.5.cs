/*
 * Builds the SQL text for a query on the JsonServiceSales table, with a condition list that
 * depends on which filters the caller has filled in. The single method first tests three dynamic
 * filters, each made of a selector naming a column, an operator code and a value. It then tests a
 * set of per-column range and text filters. For every active filter it adds one condition through
 * AddWhere, and in a 145-entry short array it marks each condition it left out. It returns the
 * finished SELECT, ordered by SSotCargaHora, together with that flag array.
 */
using System;
using System.Data.SqlTypes;
using System.Text;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Programs;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace GeneXus.Programs
{
	public partial class jsonservicesaleswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Dynamic filter 1 arrives in the AV233 to AV250 arguments, filter 2 in AV251 to AV269,
		/// filter 3 in AV270 to AV288, and the per-column filters in AV289 to AV316. Throughout, a
		/// string that is empty or blank after right-trimming, a numeric zero or DateTime.MinValue
		/// means "not set", and that input then adds no condition. The result is a two-element
		/// object array holding the SQL text and the flag array.
		/// </summary>
		protected Object[] conditional_P00996(IGxContext context, string AV233Jsonservicesaleswwds_1_dynamicfiltersselector1 ,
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
			// Holds only the optional conditions. It starts empty, so when no filter is active
			// nothing is appended after the FROM clause and the query returns every row of
			// JsonServiceSales, still sorted.
			StringBuilder scmdbuf = new StringBuilder();
			string sSelectString;
			// Holds one flag per condition test below, in the order the tests run. Indices 0 to 38
			// belong to dynamic filter 1, 39 to 77 to filter 2, 78 to 116 to filter 3 and 117 to
			// 144 to the column filters (3 × 39 + 28 = 145). A new short array starts as all
			// zeros, so an entry stays 0 exactly when its condition was added and becomes 1 when
			// it was skipped. Inserting or reordering a test shifts every later index.
			short[] GXv_int203 = new short[145];
			// Slot 0 receives the finished SQL text and slot 1 the flag array, both assigned just
			// before the return.
			Object[] GXv_Object204 = new Object[2];
			// Fixes the column list and the table. No WHERE keyword is written here or anywhere
			// else in this method, so the text that links the conditions to this FROM clause comes
			// from what AddWhere puts into scmdbuf.
			sSelectString = "SELECT [SSotCargaHora], [SSotReversaFechaDocumento], [SSotClienteFechaNacimiento], [SSotCargaFecha]," +
				" [SSotFechaDocumento], [SSotFechaIngresoTaller], [SSotProcesoFechaEnvio], [SSot_Homologado], [SSotNumero], [SSotRecordId]," +
				" [SSotSucursalId], [SSotEmpresaId], [VELRANEXGrupoID], [tbCountry] FROM [JsonServiceSales]";
			// Dynamic filter 1 has no enabled flag, unlike filters 2 and 3, so it applies whenever
			// its selector matches. Text values are right-trimmed only for the emptiness test; a
			// value made only of spaces counts as not set. Operator 0 compares tbCountry with like
			// against the bound parameter as it stands, and the SQL adds no wildcard of its own.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV235Jsonservicesaleswwds_3_tbcountry1)) ) ) )
			{
				// Text conditions use placeholders whose names start with lV, while numeric and
				// date conditions use the AV name of the argument. Each placeholder is text that
				// must match a parameter supplied when the command runs, so renaming it here alone
				// leaves it unbound.
				AddWhere(scmdbuf, "([tbCountry] like @lV235Jsonservicesaleswwds_3_tbcountry1)");
			}
			else
			{
				// Flag 0. A 1 here means the tbCountry operator 0 condition is absent from the
				// SQL.
				GXv_int203[0] = 1;
			}
			// Operator 1 is the same text test, but the SQL prepends '%' to the bound pattern, so
			// any leading characters are accepted. With a bound value of 'AB', a tbCountry of
			// 'XAB' passes here but not under operator 0. An operator other than 0 or 1 adds no
			// tbCountry condition at all.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV235Jsonservicesaleswwds_3_tbcountry1)) ) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV235Jsonservicesaleswwds_3_tbcountry1)");
			}
			else
			{
				// Both tbCountry tests read the same selector, operator and value, so for any call
				// at most one of flags 0 and 1 stays 0.
				GXv_int203[1] = 1;
			}
			// The selector constant CCSGRUPOID is paired with the column VELRANEXGrupoID and the
			// AV236 value. Matching is done on the selector text, not on the column name, so a
			// selector of VELRANEXGRUPOID would match nothing here.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonservicesaleswwds_4_ccsgrupoid1)) ) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV236Jsonservicesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				// Flag 2 covers the operator 0 test on VELRANEXGrupoID; flag 3 below covers
				// operator 1.
				GXv_int203[2] = 1;
			}
			// The operator 1 form puts '%' in front of the AV236 pattern, the same way as for
			// tbCountry.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonservicesaleswwds_4_ccsgrupoid1)) ) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV236Jsonservicesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int203[3] = 1;
			}
			// Numeric selectors use three operator codes: 0 gives <, 1 gives = and 2 gives >. A
			// zero value means not set, so SSotEmpresaId is never compared with 0 itself. For
			// example, operator 0 with value 0 adds nothing, while operator 0 with value 10 keeps
			// rows whose SSotEmpresaId is below 10.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] < @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
			}
			else
			{
				// Flag 4 becomes 1 whenever the selector, the operator or a nonzero value fails to
				// line up for the < form.
				GXv_int203[4] = 1;
			}
			// Operator 1 is an exact match on the long value; value 7 keeps only rows whose
			// SSotEmpresaId is 7.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] = @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
			}
			else
			{
				GXv_int203[5] = 1;
			}
			// Operator 2 is the strict greater-than form; value 7 keeps 8 and above. Operator code
			// 3 or higher is not handled for numeric selectors and leaves flags 4 to 6 all at 1.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] > @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
			}
			else
			{
				GXv_int203[6] = 1;
			}
			// SSotSucursalId follows the same three-operator pattern with its own value AV238 and
			// fills flags 7 to 9.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] < @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int203[7] = 1;
			}
			// Equality on SSotSucursalId. For instance, value 3 with operator 1 writes
			// [SSotSucursalId] = @AV238Jsonservicesaleswwds_6_ssotsucursalid1 and leaves flag 8 at
			// 0.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] = @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int203[8] = 1;
			}
			// Greater-than form on SSotSucursalId. When the selector is SSOTSUCURSALID, exactly
			// one of flags 7, 8 and 9 is 0 only if the operator is 0, 1 or 2 and the value is
			// nonzero.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] > @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int203[9] = 1;
			}
			// SSotRecordId arrives as a string, so it gets only the two like forms (operators 0
			// and 1), not the <, = and > forms used for the numeric identifiers.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonservicesaleswwds_7_ssotrecordid1)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like @lV239Jsonservicesaleswwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int203[10] = 1;
			}
			// Operator 1 on SSotRecordId places '%' before the pattern. Flag 11 records whether
			// this condition was written.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonservicesaleswwds_7_ssotrecordid1)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like '%' + @lV239Jsonservicesaleswwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int203[11] = 1;
			}
			// SSotNumero also takes a string argument and uses the like forms, filling flags 12
			// and 13.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesaleswwds_8_ssotnumero1)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like @lV240Jsonservicesaleswwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int203[12] = 1;
			}
			// Leading-wildcard form for SSotNumero, built the same way as the other operator 1
			// text tests.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesaleswwds_8_ssotnumero1)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like '%' + @lV240Jsonservicesaleswwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int203[13] = 1;
			}
			// SSot_Homologado is a short compared with <, = or >. Because 0 means not set, a
			// request for value 0 adds no condition. Operator 0 with value 1 instead adds
			// [SSot_Homologado] < 1, which keeps rows holding 0 or any negative value.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] < @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int203[14] = 1;
			}
			// Equality on SSot_Homologado, flag 15. A nonzero value such as 1 gives
			// [SSot_Homologado] = 1.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] = @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int203[15] = 1;
			}
			// Greater-than on SSot_Homologado, flag 16. Value 1 keeps rows holding 2 or more.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] > @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int203[16] = 1;
			}
			// Date selectors accept four operator codes: 0 gives <, 1 gives =, 2 gives > and 3
			// builds a range from two separate arguments. DateTime.MinValue marks an unset date,
			// so a default DateTime never produces a condition.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] < @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int203[17] = 1;
			}
			// Operator 1 is equality against the full DateTime parameter, recorded in flag 18.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] = @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int203[18] = 1;
			}
			// Operator 2 keeps rows whose SSotProcesoFechaEnvio is strictly later than AV242, flag
			// 19.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] > @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int203[19] = 1;
			}
			// Operator 3 is split into two independent tests. This one adds the lower bound from
			// AV242 with >=, and the next adds the upper bound from AV243 with <=. Each side is
			// added only when its own date is set, so a range with only a start date becomes an
			// open-ended "from" filter.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] >= @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int203[20] = 1;
			}
			// Worked case with operator 3: if AV242 is day D1 and AV243 is a later day D2, both >=
			// and <= are written and flags 20 and 21 stay 0. If AV243 is left at
			// DateTime.MinValue, only the >= condition is written and flag 21 becomes 1. Both
			// bounds are inclusive.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV243Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] <= @AV243Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int203[21] = 1;
			}
			// SSotFechaIngresoTaller repeats the five-test date shape with AV244 and AV245 and
			// fills flags 22 to 26.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] < @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int203[22] = 1;
			}
			// Equality on SSotFechaIngresoTaller, flag 23.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] = @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int203[23] = 1;
			}
			// Strictly-later form on SSotFechaIngresoTaller, flag 24.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] > @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int203[24] = 1;
			}
			// Start of the operator 3 range on SSotFechaIngresoTaller, taken from AV244 and
			// inclusive.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] >= @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int203[25] = 1;
			}
			// End of the range, taken from the separate AV245 argument. No test here compares
			// AV244 with AV245, so both are written as given.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV245Jsonservicesaleswwds_13_ssotfechaingresotaller_to1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] <= @AV245Jsonservicesaleswwds_13_ssotfechaingresotaller_to1)");
			}
			else
			{
				GXv_int203[26] = 1;
			}
			// SSotFechaDocumento uses AV246 for the single-value operators and the range start,
			// and AV247 for the range end, with flags 27 to 31.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] < @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int203[27] = 1;
			}
			// Equality on SSotFechaDocumento, flag 28.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] = @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int203[28] = 1;
			}
			// Strictly-later form on SSotFechaDocumento, flag 29.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] > @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int203[29] = 1;
			}
			// Operator 3 lower bound on SSotFechaDocumento. It shares the AV246 value with
			// operators 0 to 2, so the same argument serves as the single date or as the range
			// start.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] >= @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int203[30] = 1;
			}
			// Operator 3 upper bound on SSotFechaDocumento from AV247, flag 31. With only AV247
			// set, the range turns into an "up to and including" filter.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV247Jsonservicesaleswwds_15_ssotfechadocumento_to1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] <= @AV247Jsonservicesaleswwds_15_ssotfechadocumento_to1)");
			}
			else
			{
				GXv_int203[31] = 1;
			}
			// SSotCargaFecha follows the same date pattern with AV248 and AV249, flags 32 to 36.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] < @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int203[32] = 1;
			}
			// Equality on SSotCargaFecha, flag 33.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] = @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int203[33] = 1;
			}
			// Strictly-later form on SSotCargaFecha, flag 34.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] > @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int203[34] = 1;
			}
			// Inclusive range start on SSotCargaFecha, flag 35.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] >= @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int203[35] = 1;
			}
			// Inclusive range end on SSotCargaFecha from AV249, flag 36.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV249Jsonservicesaleswwds_17_ssotcargafecha_to1) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] <= @AV249Jsonservicesaleswwds_17_ssotcargafecha_to1)");
			}
			else
			{
				GXv_int203[36] = 1;
			}
			// SSotCargaHora arrives as a string and is filtered with like, like the other text
			// columns, not with ordering comparisons. It is also the column that the ORDER BY at
			// the end sorts on.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesaleswwds_18_ssotcargahora1)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like @lV250Jsonservicesaleswwds_18_ssotcargahora1)");
			}
			else
			{
				GXv_int203[37] = 1;
			}
			// Flag 38 is the last of the 39 flags for dynamic filter 1; filter 2 starts at index
			// 39.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesaleswwds_18_ssotcargahora1)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like '%' + @lV250Jsonservicesaleswwds_18_ssotcargahora1)");
			}
			else
			{
				GXv_int203[38] = 1;
			}
			// Dynamic filter 2 repeats filter 1 test for test, but every condition also requires
			// AV251 to be true. When AV251 is false, all 39 tests fail and flags 39 to 77 are all
			// 1, whatever the selector and values hold. Each flag sits 39 places after its filter
			// 1 counterpart; tbCountry operator 0 is flag 0 for filter 1 and flag 39 here.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonservicesaleswwds_22_tbcountry2)) ) ) )
			{
				// Placeholders carry the filter number as a suffix, so filter 1 and filter 2 can
				// both constrain tbCountry in one query with different values, each bound through
				// its own name.
				AddWhere(scmdbuf, "([tbCountry] like @lV254Jsonservicesaleswwds_22_tbcountry2)");
			}
			else
			{
				GXv_int203[39] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonservicesaleswwds_22_tbcountry2)) ) ) )
			{
				// Leading-wildcard tbCountry test for filter 2, flag 40.
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV254Jsonservicesaleswwds_22_tbcountry2)");
			}
			else
			{
				GXv_int203[40] = 1;
			}
			// Filter 2 selector CCSGRUPOID again targets VELRANEXGrupoID, using the AV255 value
			// and flags 41 and 42.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonservicesaleswwds_23_ccsgrupoid2)) ) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV255Jsonservicesaleswwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int203[41] = 1;
			}
			// Operator 1 on VELRANEXGrupoID for filter 2, with '%' placed in front of the bound
			// pattern.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonservicesaleswwds_23_ccsgrupoid2)) ) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV255Jsonservicesaleswwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int203[42] = 1;
			}
			// Numeric operators for filter 2 on SSotEmpresaId use AV256 and fill flags 43 to 45.
			// Zero still means not set.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] < @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
			}
			else
			{
				GXv_int203[43] = 1;
			}
			// Equality on SSotEmpresaId for filter 2, flag 44.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] = @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
			}
			else
			{
				GXv_int203[44] = 1;
			}
			// Greater-than on SSotEmpresaId for filter 2, flag 45. Combined with a filter 1 "< 20"
			// on the same column, value 5 here bounds the column from both sides.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] > @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
			}
			else
			{
				GXv_int203[45] = 1;
			}
			// SSotSucursalId in filter 2 reads AV257 and fills flags 46 to 48.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] < @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
			}
			else
			{
				GXv_int203[46] = 1;
			}
			// Equality on SSotSucursalId for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] = @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
			}
			else
			{
				GXv_int203[47] = 1;
			}
			// Greater-than on SSotSucursalId for filter 2. Operator codes 3 and higher leave flags
			// 46 to 48 at 1.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] > @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
			}
			else
			{
				GXv_int203[48] = 1;
			}
			// SSotRecordId text tests for filter 2 use AV258 and flags 49 and 50.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Jsonservicesaleswwds_26_ssotrecordid2)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like @lV258Jsonservicesaleswwds_26_ssotrecordid2)");
			}
			else
			{
				GXv_int203[49] = 1;
			}
			// Leading-wildcard form on SSotRecordId for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Jsonservicesaleswwds_26_ssotrecordid2)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like '%' + @lV258Jsonservicesaleswwds_26_ssotrecordid2)");
			}
			else
			{
				GXv_int203[50] = 1;
			}
			// SSotNumero text tests for filter 2 use AV259 and flags 51 and 52.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonservicesaleswwds_27_ssotnumero2)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like @lV259Jsonservicesaleswwds_27_ssotnumero2)");
			}
			else
			{
				GXv_int203[51] = 1;
			}
			// Leading-wildcard form on SSotNumero for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonservicesaleswwds_27_ssotnumero2)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like '%' + @lV259Jsonservicesaleswwds_27_ssotnumero2)");
			}
			else
			{
				GXv_int203[52] = 1;
			}
			// SSot_Homologado for filter 2 uses AV260 and flags 53 to 55. As in filter 1, the
			// value 0 cannot be requested.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] < @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
			}
			else
			{
				GXv_int203[53] = 1;
			}
			// Equality on SSot_Homologado for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] = @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
			}
			else
			{
				GXv_int203[54] = 1;
			}
			// Greater-than on SSot_Homologado for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] > @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
			}
			else
			{
				GXv_int203[55] = 1;
			}
			// SSotProcesoFechaEnvio in filter 2 uses AV261 for single-value operators and the
			// range start, and AV262 for the range end, with flags 56 to 60.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] < @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int203[56] = 1;
			}
			// Equality on SSotProcesoFechaEnvio for filter 2, flag 57.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] = @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int203[57] = 1;
			}
			// Strictly-later form on SSotProcesoFechaEnvio for filter 2, flag 58.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] > @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int203[58] = 1;
			}
			// Operator 3 lower bound for filter 2, inclusive, flag 59.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] >= @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int203[59] = 1;
			}
			// Operator 3 upper bound for filter 2 from AV262, flag 60. Each side depends only on
			// its own date being set.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV262Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] <= @AV262Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int203[60] = 1;
			}
			// SSotFechaIngresoTaller in filter 2 uses AV263 and AV264 with flags 61 to 65.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] < @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int203[61] = 1;
			}
			// Equality on SSotFechaIngresoTaller for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] = @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int203[62] = 1;
			}
			// Strictly-later form on SSotFechaIngresoTaller for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] > @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int203[63] = 1;
			}
			// Range start on SSotFechaIngresoTaller for filter 2, inclusive.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] >= @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int203[64] = 1;
			}
			// Range end on SSotFechaIngresoTaller for filter 2 from AV264, flag 65.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV264Jsonservicesaleswwds_32_ssotfechaingresotaller_to2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] <= @AV264Jsonservicesaleswwds_32_ssotfechaingresotaller_to2)");
			}
			else
			{
				GXv_int203[65] = 1;
			}
			// SSotFechaDocumento in filter 2 uses AV265 and AV266 with flags 66 to 70.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] < @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int203[66] = 1;
			}
			// Equality on SSotFechaDocumento for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] = @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int203[67] = 1;
			}
			// Strictly-later form on SSotFechaDocumento for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] > @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int203[68] = 1;
			}
			// Range start on SSotFechaDocumento for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] >= @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int203[69] = 1;
			}
			// Range end on SSotFechaDocumento for filter 2 from AV266, flag 70.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV266Jsonservicesaleswwds_34_ssotfechadocumento_to2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] <= @AV266Jsonservicesaleswwds_34_ssotfechadocumento_to2)");
			}
			else
			{
				GXv_int203[70] = 1;
			}
			// SSotCargaFecha in filter 2 uses AV267 and AV268 with flags 71 to 75.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] < @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int203[71] = 1;
			}
			// Equality on SSotCargaFecha for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] = @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int203[72] = 1;
			}
			// Strictly-later form on SSotCargaFecha for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] > @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int203[73] = 1;
			}
			// Range start on SSotCargaFecha for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] >= @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int203[74] = 1;
			}
			// Range end on SSotCargaFecha for filter 2 from AV268, flag 75.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV268Jsonservicesaleswwds_36_ssotcargafecha_to2) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] <= @AV268Jsonservicesaleswwds_36_ssotcargafecha_to2)");
			}
			else
			{
				GXv_int203[75] = 1;
			}
			// SSotCargaHora like tests for filter 2 use AV269 and flags 76 and 77, which close the
			// filter 2 block.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV269Jsonservicesaleswwds_37_ssotcargahora2)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like @lV269Jsonservicesaleswwds_37_ssotcargahora2)");
			}
			else
			{
				GXv_int203[76] = 1;
			}
			// Leading-wildcard form on SSotCargaHora for filter 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV269Jsonservicesaleswwds_37_ssotcargahora2)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like '%' + @lV269Jsonservicesaleswwds_37_ssotcargahora2)");
			}
			else
			{
				GXv_int203[77] = 1;
			}
			// Dynamic filter 3 is gated by AV270 in the same way that filter 2 is gated by AV251,
			// and its flags run from 78 to 116, 78 places after filter 1. Filter 3 is tested even
			// when filter 2 is disabled, so enabling 3 without 2 still adds filter 3 conditions.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonservicesaleswwds_41_tbcountry3)) ) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV273Jsonservicesaleswwds_41_tbcountry3)");
			}
			else
			{
				GXv_int203[78] = 1;
			}
			// Leading-wildcard tbCountry test for filter 3, flag 79.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonservicesaleswwds_41_tbcountry3)) ) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV273Jsonservicesaleswwds_41_tbcountry3)");
			}
			else
			{
				GXv_int203[79] = 1;
			}
			// CCSGRUPOID in filter 3 again maps to VELRANEXGrupoID, with value AV274 and flags 80
			// and 81.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonservicesaleswwds_42_ccsgrupoid3)) ) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV274Jsonservicesaleswwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int203[80] = 1;
			}
			// Leading-wildcard form on VELRANEXGrupoID for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonservicesaleswwds_42_ccsgrupoid3)) ) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV274Jsonservicesaleswwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int203[81] = 1;
			}
			// SSotEmpresaId numeric operators for filter 3 use AV275 and flags 82 to 84.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] < @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
			}
			else
			{
				GXv_int203[82] = 1;
			}
			// Equality on SSotEmpresaId for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] = @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
			}
			else
			{
				GXv_int203[83] = 1;
			}
			// Greater-than on SSotEmpresaId for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] > @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
			}
			else
			{
				GXv_int203[84] = 1;
			}
			// SSotSucursalId for filter 3 uses AV276 and flags 85 to 87.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] < @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
			}
			else
			{
				GXv_int203[85] = 1;
			}
			// Equality on SSotSucursalId for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] = @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
			}
			else
			{
				GXv_int203[86] = 1;
			}
			// Greater-than on SSotSucursalId for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] > @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
			}
			else
			{
				GXv_int203[87] = 1;
			}
			// SSotRecordId like tests for filter 3 use AV277 and flags 88 and 89.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonservicesaleswwds_45_ssotrecordid3)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like @lV277Jsonservicesaleswwds_45_ssotrecordid3)");
			}
			else
			{
				GXv_int203[88] = 1;
			}
			// Leading-wildcard form on SSotRecordId for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonservicesaleswwds_45_ssotrecordid3)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like '%' + @lV277Jsonservicesaleswwds_45_ssotrecordid3)");
			}
			else
			{
				GXv_int203[89] = 1;
			}
			// SSotNumero like tests for filter 3 use AV278 and flags 90 and 91.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonservicesaleswwds_46_ssotnumero3)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like @lV278Jsonservicesaleswwds_46_ssotnumero3)");
			}
			else
			{
				GXv_int203[90] = 1;
			}
			// Leading-wildcard form on SSotNumero for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonservicesaleswwds_46_ssotnumero3)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like '%' + @lV278Jsonservicesaleswwds_46_ssotnumero3)");
			}
			else
			{
				GXv_int203[91] = 1;
			}
			// SSot_Homologado for filter 3 uses AV279 and flags 92 to 94.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] < @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
			}
			else
			{
				GXv_int203[92] = 1;
			}
			// Equality on SSot_Homologado for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] = @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
			}
			else
			{
				GXv_int203[93] = 1;
			}
			// Greater-than on SSot_Homologado for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] > @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
			}
			else
			{
				GXv_int203[94] = 1;
			}
			// SSotProcesoFechaEnvio for filter 3 uses AV280 and AV281 with flags 95 to 99.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] < @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int203[95] = 1;
			}
			// Equality on SSotProcesoFechaEnvio for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] = @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int203[96] = 1;
			}
			// Strictly-later form on SSotProcesoFechaEnvio for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] > @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int203[97] = 1;
			}
			// Range start on SSotProcesoFechaEnvio for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] >= @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int203[98] = 1;
			}
			// Range end on SSotProcesoFechaEnvio for filter 3 from AV281, flag 99.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV281Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] <= @AV281Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int203[99] = 1;
			}
			// SSotFechaIngresoTaller for filter 3 uses AV282 and AV283 with flags 100 to 104.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] < @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int203[100] = 1;
			}
			// Equality on SSotFechaIngresoTaller for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] = @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int203[101] = 1;
			}
			// Strictly-later form on SSotFechaIngresoTaller for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] > @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int203[102] = 1;
			}
			// Range start on SSotFechaIngresoTaller for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] >= @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int203[103] = 1;
			}
			// Range end on SSotFechaIngresoTaller for filter 3 from AV283, flag 104.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV283Jsonservicesaleswwds_51_ssotfechaingresotaller_to3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] <= @AV283Jsonservicesaleswwds_51_ssotfechaingresotaller_to3)");
			}
			else
			{
				GXv_int203[104] = 1;
			}
			// SSotFechaDocumento for filter 3 uses AV284 and AV285 with flags 105 to 109.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] < @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int203[105] = 1;
			}
			// Equality on SSotFechaDocumento for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] = @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int203[106] = 1;
			}
			// Strictly-later form on SSotFechaDocumento for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] > @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int203[107] = 1;
			}
			// Range start on SSotFechaDocumento for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] >= @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int203[108] = 1;
			}
			// Range end on SSotFechaDocumento for filter 3 from AV285, flag 109.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV285Jsonservicesaleswwds_53_ssotfechadocumento_to3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] <= @AV285Jsonservicesaleswwds_53_ssotfechadocumento_to3)");
			}
			else
			{
				GXv_int203[109] = 1;
			}
			// SSotCargaFecha for filter 3 uses AV286 and AV287 with flags 110 to 114.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] < @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int203[110] = 1;
			}
			// Equality on SSotCargaFecha for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] = @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int203[111] = 1;
			}
			// Strictly-later form on SSotCargaFecha for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] > @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int203[112] = 1;
			}
			// Range start on SSotCargaFecha for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] >= @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int203[113] = 1;
			}
			// Range end on SSotCargaFecha for filter 3 from AV287, flag 114.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV287Jsonservicesaleswwds_55_ssotcargafecha_to3) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] <= @AV287Jsonservicesaleswwds_55_ssotcargafecha_to3)");
			}
			else
			{
				GXv_int203[114] = 1;
			}
			// SSotCargaHora like tests for filter 3 use AV288 and flags 115 and 116, the last of
			// the dynamic filter flags.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV288Jsonservicesaleswwds_56_ssotcargahora3)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like @lV288Jsonservicesaleswwds_56_ssotcargahora3)");
			}
			else
			{
				GXv_int203[115] = 1;
			}
			// Leading-wildcard form on SSotCargaHora for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV288Jsonservicesaleswwds_56_ssotcargahora3)) ) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like '%' + @lV288Jsonservicesaleswwds_56_ssotcargahora3)");
			}
			else
			{
				GXv_int203[116] = 1;
			}
			// Column filters start at flag 117 and need no selector or enabled flag. For each text
			// column the _sel value wins: the like test on the free text runs only while _sel is
			// blank, so at most one of the pair appears. With tftbcountry 'AB' and an empty _sel,
			// the like condition is written; once _sel holds 'ABC', only the exact = test is
			// written and 'AB' is ignored.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonservicesaleswwds_58_tftbcountry_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV289Jsonservicesaleswwds_57_tftbcountry))) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV289Jsonservicesaleswwds_57_tftbcountry)");
			}
			else
			{
				GXv_int203[117] = 1;
			}
			// The exact test binds the _sel value through an AV placeholder with =, not like, so a
			// '%' inside it is compared as an ordinary character.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonservicesaleswwds_58_tftbcountry_sel))) )
			{
				AddWhere(scmdbuf, "([tbCountry] = @AV290Jsonservicesaleswwds_58_tftbcountry_sel)");
			}
			else
			{
				GXv_int203[118] = 1;
			}
			// VELRANEXGrupoID uses the same text/_sel pair as tbCountry, with flags 119 and 120.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonservicesaleswwds_59_tfccsgrupoid))) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV291Jsonservicesaleswwds_59_tfccsgrupoid)");
			}
			else
			{
				GXv_int203[119] = 1;
			}
			// Exact match on VELRANEXGrupoID from the _sel argument, flag 120.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel))) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int203[120] = 1;
			}
			// Numeric column filters are inclusive ranges with independent ends: a nonzero "from"
			// value adds >= and a nonzero "to" value adds <=. From 100 with to 0 keeps every
			// SSotEmpresaId of 100 or more, while from 100 with to 200 keeps 100 through 200.
			if ( ! (0==AV293Jsonservicesaleswwds_61_tfssotempresaid) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] >= @AV293Jsonservicesaleswwds_61_tfssotempresaid)");
			}
			else
			{
				GXv_int203[121] = 1;
			}
			// Upper end of the SSotEmpresaId range, flag 122. To 50 with from 0 keeps every value
			// up to 50, negatives included.
			if ( ! (0==AV294Jsonservicesaleswwds_62_tfssotempresaid_to) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] <= @AV294Jsonservicesaleswwds_62_tfssotempresaid_to)");
			}
			else
			{
				GXv_int203[122] = 1;
			}
			// SSotSucursalId range start, flag 123, with the same zero-means-unset rule.
			if ( ! (0==AV295Jsonservicesaleswwds_63_tfssotsucursalid) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] >= @AV295Jsonservicesaleswwds_63_tfssotsucursalid)");
			}
			else
			{
				GXv_int203[123] = 1;
			}
			// SSotSucursalId range end, flag 124.
			if ( ! (0==AV296Jsonservicesaleswwds_64_tfssotsucursalid_to) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] <= @AV296Jsonservicesaleswwds_64_tfssotsucursalid_to)");
			}
			else
			{
				GXv_int203[124] = 1;
			}
			// SSotRecordId free-text like, flag 125, used only while its _sel is blank.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonservicesaleswwds_66_tfssotrecordid_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV297Jsonservicesaleswwds_65_tfssotrecordid))) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like @lV297Jsonservicesaleswwds_65_tfssotrecordid)");
			}
			else
			{
				GXv_int203[125] = 1;
			}
			// Exact SSotRecordId match from _sel, flag 126.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonservicesaleswwds_66_tfssotrecordid_sel))) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] = @AV298Jsonservicesaleswwds_66_tfssotrecordid_sel)");
			}
			else
			{
				GXv_int203[126] = 1;
			}
			// SSotNumero free-text like, flag 127, again yielding to the _sel value.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonservicesaleswwds_68_tfssotnumero_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonservicesaleswwds_67_tfssotnumero))) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like @lV299Jsonservicesaleswwds_67_tfssotnumero)");
			}
			else
			{
				GXv_int203[127] = 1;
			}
			// Exact SSotNumero match from _sel, flag 128.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonservicesaleswwds_68_tfssotnumero_sel))) )
			{
				AddWhere(scmdbuf, "([SSotNumero] = @AV300Jsonservicesaleswwds_68_tfssotnumero_sel)");
			}
			else
			{
				GXv_int203[128] = 1;
			}
			// SSot_Homologado range, flags 129 and 130. Because 0 means unset, from 0 with to 1
			// writes only <= 1, which also admits negative values.
			if ( ! (0==AV301Jsonservicesaleswwds_69_tfssot_homologado) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] >= @AV301Jsonservicesaleswwds_69_tfssot_homologado)");
			}
			else
			{
				GXv_int203[129] = 1;
			}
			// Upper end of the SSot_Homologado range.
			if ( ! (0==AV302Jsonservicesaleswwds_70_tfssot_homologado_to) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] <= @AV302Jsonservicesaleswwds_70_tfssot_homologado_to)");
			}
			else
			{
				GXv_int203[130] = 1;
			}
			// Date column filters form inclusive ranges in the same way, with DateTime.MinValue
			// leaving an end open. SSotProcesoFechaEnvio uses flags 131 and 132.
			if ( ! (DateTime.MinValue==AV303Jsonservicesaleswwds_71_tfssotprocesofechaenvio) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] >= @AV303Jsonservicesaleswwds_71_tfssotprocesofechaenvio)");
			}
			else
			{
				GXv_int203[131] = 1;
			}
			// Upper end of the SSotProcesoFechaEnvio range.
			if ( ! (DateTime.MinValue==AV304Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] <= @AV304Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to)");
			}
			else
			{
				GXv_int203[132] = 1;
			}
			// SSotFechaIngresoTaller range start, flag 133.
			if ( ! (DateTime.MinValue==AV305Jsonservicesaleswwds_73_tfssotfechaingresotaller) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] >= @AV305Jsonservicesaleswwds_73_tfssotfechaingresotaller)");
			}
			else
			{
				GXv_int203[133] = 1;
			}
			// SSotFechaIngresoTaller range end, flag 134.
			if ( ! (DateTime.MinValue==AV306Jsonservicesaleswwds_74_tfssotfechaingresotaller_to) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] <= @AV306Jsonservicesaleswwds_74_tfssotfechaingresotaller_to)");
			}
			else
			{
				GXv_int203[134] = 1;
			}
			// SSotFechaDocumento range start, flag 135.
			if ( ! (DateTime.MinValue==AV307Jsonservicesaleswwds_75_tfssotfechadocumento) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] >= @AV307Jsonservicesaleswwds_75_tfssotfechadocumento)");
			}
			else
			{
				GXv_int203[135] = 1;
			}
			// SSotFechaDocumento range end, flag 136.
			if ( ! (DateTime.MinValue==AV308Jsonservicesaleswwds_76_tfssotfechadocumento_to) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] <= @AV308Jsonservicesaleswwds_76_tfssotfechadocumento_to)");
			}
			else
			{
				GXv_int203[136] = 1;
			}
			// SSotClienteFechaNacimiento and SSotReversaFechaDocumento can be filtered only here,
			// through column filters, because none of the three dynamic filters has a selector for
			// them. SSotClienteFechaNacimiento uses flags 137 and 138.
			if ( ! (DateTime.MinValue==AV309Jsonservicesaleswwds_77_tfssotclientefechanacimiento) )
			{
				AddWhere(scmdbuf, "([SSotClienteFechaNacimiento] >= @AV309Jsonservicesaleswwds_77_tfssotclientefechanacimiento)");
			}
			else
			{
				GXv_int203[137] = 1;
			}
			// Upper end of the SSotClienteFechaNacimiento range.
			if ( ! (DateTime.MinValue==AV310Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to) )
			{
				AddWhere(scmdbuf, "([SSotClienteFechaNacimiento] <= @AV310Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to)");
			}
			else
			{
				GXv_int203[138] = 1;
			}
			// SSotReversaFechaDocumento range start, flag 139.
			if ( ! (DateTime.MinValue==AV311Jsonservicesaleswwds_79_tfssotreversafechadocumento) )
			{
				AddWhere(scmdbuf, "([SSotReversaFechaDocumento] >= @AV311Jsonservicesaleswwds_79_tfssotreversafechadocumento)");
			}
			else
			{
				GXv_int203[139] = 1;
			}
			// SSotReversaFechaDocumento range end, flag 140.
			if ( ! (DateTime.MinValue==AV312Jsonservicesaleswwds_80_tfssotreversafechadocumento_to) )
			{
				AddWhere(scmdbuf, "([SSotReversaFechaDocumento] <= @AV312Jsonservicesaleswwds_80_tfssotreversafechadocumento_to)");
			}
			else
			{
				GXv_int203[140] = 1;
			}
			// SSotCargaFecha range start, flag 141. It can coexist with any dynamic-filter
			// condition on the same column.
			if ( ! (DateTime.MinValue==AV313Jsonservicesaleswwds_81_tfssotcargafecha) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] >= @AV313Jsonservicesaleswwds_81_tfssotcargafecha)");
			}
			else
			{
				GXv_int203[141] = 1;
			}
			// SSotCargaFecha range end, flag 142.
			if ( ! (DateTime.MinValue==AV314Jsonservicesaleswwds_82_tfssotcargafecha_to) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] <= @AV314Jsonservicesaleswwds_82_tfssotcargafecha_to)");
			}
			else
			{
				GXv_int203[142] = 1;
			}
			// SSotCargaHora free-text like, flag 143, written only when its _sel is blank.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonservicesaleswwds_84_tfssotcargahora_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV315Jsonservicesaleswwds_83_tfssotcargahora))) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like @lV315Jsonservicesaleswwds_83_tfssotcargahora)");
			}
			else
			{
				GXv_int203[143] = 1;
			}
			// Exact SSotCargaHora match from _sel. Flag 144 is the last slot, so adding a test
			// after this one also requires growing the array beyond 145.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonservicesaleswwds_84_tfssotcargahora_sel))) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] = @AV316Jsonservicesaleswwds_84_tfssotcargahora_sel)");
			}
			else
			{
				GXv_int203[144] = 1;
			}
			// When every flag is 1, scmdbuf is still empty and the SELECT text stays as it was
			// before the ORDER BY.
			sSelectString += scmdbuf.ToString();
			// The sort is appended after all conditions so that it always ends the statement. With
			// no second sort key, rows that share an SSotCargaHora value come back in no fixed
			// order relative to each other.
			sSelectString += " ORDER BY [SSotCargaHora]";
			// Slot 0 receives the complete statement text.
			GXv_Object204[0] = sSelectString;
			// Slot 1 receives the flag array, so whoever runs the query can see which of the 145
			// conditions the text contains.
			GXv_Object204[1] = GXv_int203;
			// The same object array built at the start is returned with both slots filled.
			return GXv_Object204 ;
		}

	}

}
