/*
 * Builds the SQL text for one query over JsonServiceSalesDetail (T1) joined to JsonServiceSales
 * (T2), narrowed by whatever filters the caller has filled in. The single method reads up to three
 * selector/operator/value filter slots and a set of per-column pattern, exact-value and range
 * filters. For each possible condition it either passes a predicate to AddWhere or marks that
 * condition as skipped in a 126-entry short array. It returns the finished text, ordered by
 * T1.[SSotRecordId], together with that array, so the caller gets the SQL and a record of which
 * conditions it contains. A blank string, a zero number or DateTime.MinValue means "not set" and
 * adds no predicate.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs {
public partial class jsonservicesalesdetailwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	protected object[] conditional_P009A4(IGxContext context, string AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1 ,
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
		// Every predicate handed to AddWhere goes into this builder. It starts empty, so when no
		// filter applies nothing but the ORDER BY is added after the FROM clause and every joined
		// row is returned.
		StringBuilder sWhereString = new StringBuilder();
		// Holds the command text as it grows: the fixed SELECT and FROM, then the collected
		// predicates, then the ORDER BY.
		String scmdbuf;
		// Holds one entry per conditional predicate in this method, in the order the checks
		// appear, 126 in all. C# zero-initialises the array, so an entry stays 0 when its
		// predicate was added and becomes 1 when it was skipped. Indexes 0–33 belong to filter
		// slot one, 34–67 to slot two, 68–101 to slot three and 102–125 to the per-column filters.
		// Adding, removing or reordering a check shifts every later index, so the size and the
		// numbering must change together.
		short[] GXv_int11 = new short[126] ;
		// Return container whose layout is fixed: element 0 receives the SQL string and element 1
		// receives the skip-flag array.
		Object[] GXv_Object12 = new Object[2] ;
		// Selects sixteen columns, twelve from T1 and four from T2. Each T1 row is paired with the
		// T2 rows that match it on all four columns tbCountry, VELRANEXGrupoID, SSotSucursalId and
		// SSotRecordId. Because this is an inner join, a T1 row with no matching T2 row is never
		// returned, whatever the filters. Changing the order of this column list changes the
		// position of every column in the result set.
		scmdbuf = "SELECT T1.[SSotRecordId], T1.[SSDotCargaHora], T1.[SSDotCargaFecha], T1.[SSDot_Homologado], T1.[SSDvtaNumeroDocumento], T1.[SSDotNumero], T2.[SSotCargaHora], T2.[SSotCargaFecha], T1.[SSDotFechaFacturacion], T1.[SSDotProcesoFechaEnvio], T2.[SSot_Homologado], T2.[SSotNumero], T1.[SSotSucursalId], T1.[SSDotEmpresaId], T1.[VELRANEXGrupoID], T1.[tbCountry] FROM ([JsonServiceSalesDetail] T1 INNER JOIN [JsonServiceSales] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID] AND T2.[SSotSucursalId] = T1.[SSotSucursalId] AND T2.[SSotRecordId] = T1.[SSotRecordId])";
		// Filter slot one has no enabled flag, so its checks run on every call and depend only on
		// the selector text, the operator code and the value. The selector picks the field and the
		// operator picks the comparison. At most one predicate per slot can be emitted, except for
		// date operator 3, which can add both a lower and an upper bound. A selector that matches
		// none of the tested names leaves all 34 slot-one flags set to 1. Here TBCOUNTRY with
		// operator 0 uses the bound value itself as the LIKE pattern on T1.[tbCountry].
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonservicesalesdetailwwds_3_tbcountry1))) ) )
		{
			// The predicate refers to the lV-prefixed parameter, not to the AV argument tested
			// above, so what is matched is whatever is bound under that name.
			AddWhere(sWhereString, "(T1.[tbCountry] like @lV154Jsonservicesalesdetailwwds_3_tbcountry1)");
		}
		else
		{
			// Flag 0 is set when any part of the test fails. For example, selector "TBCOUNTRY",
			// operator 0 and a value of only spaces still counts as blank after trailing trimming,
			// so no predicate is added.
			GXv_int11[0] = 1;
		}
		// Operator 1 on a text field concatenates '%' in SQL in front of the bound pattern. Any
		// leading text may then come before the match, while operator 0 anchors the pattern at the
		// start of the column value.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonservicesalesdetailwwds_3_tbcountry1))) ) )
		{
			// The '%' is joined to the parameter inside SQL Server, so the bound value itself is
			// never altered here.
			AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV154Jsonservicesalesdetailwwds_3_tbcountry1)");
		}
		else
		{
			GXv_int11[1] = 1;
		}
		// The selector "CCSGRUPOID" filters the column T1.[VELRANEXGrupoID]. The selector text and
		// the column name differ, so the selector has to be kept exactly as written for the
		// mapping to hold.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonservicesalesdetailwwds_4_ccsgrupoid1))) ) )
		{
			AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
		}
		else
		{
			// Flags 2 and 3 cover the two pattern operators for this field. Exactly one of them
			// can stay 0, and only when the selector is CCSGRUPOID and the value is not blank.
			GXv_int11[2] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonservicesalesdetailwwds_4_ccsgrupoid1))) ) )
		{
			AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
		}
		else
		{
			GXv_int11[3] = 1;
		}
		// Whole-number fields take three operators: 0 gives less than, 1 gives equal and 2 gives
		// greater than. A value of 0 counts as unset, so none of the three predicates appears for
		// it. Example: selector "SSDOTEMPRESAID", operator 1 and value 42 add only
		// "T1.[SSDotEmpresaId] = @AV156…". Flag 5 stays 0 and flags 4 and 6, along with every
		// other slot-one flag, become 1.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
		}
		else
		{
			// Operator codes above 2 match none of the three whole-number checks, so all of flags
			// 4–6 are set.
			GXv_int11[4] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
		}
		else
		{
			GXv_int11[5] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
		}
		else
		{
			GXv_int11[6] = 1;
		}
		// Same three-operator scheme on T1.[SSotSucursalId], covering flags 7–9. A branch id of 0
		// is treated as no filter.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
		}
		else
		{
			GXv_int11[7] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
		}
		else
		{
			GXv_int11[8] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
		}
		else
		{
			GXv_int11[9] = 1;
		}
		// SSOTRECORDID is matched as text on T1.[SSotRecordId]. Operator 0 anchors the pattern at
		// the start and operator 1 allows any prefix, covering flags 10 and 11.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonservicesalesdetailwwds_7_ssotrecordid1))) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV158Jsonservicesalesdetailwwds_7_ssotrecordid1)");
		}
		else
		{
			GXv_int11[10] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonservicesalesdetailwwds_7_ssotrecordid1))) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV158Jsonservicesalesdetailwwds_7_ssotrecordid1)");
		}
		else
		{
			GXv_int11[11] = 1;
		}
		// SSOTNUMERO is the first selector that filters a T2 column. Because of the inner join, it
		// keeps or drops T1 rows according to the values of their matched T2 row. The same holds
		// for SSOT_HOMOLOGADO, SSOTCARGAFECHA and SSOTCARGAHORA.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonservicesalesdetailwwds_8_ssotnumero1))) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotNumero] like @lV159Jsonservicesalesdetailwwds_8_ssotnumero1)");
		}
		else
		{
			GXv_int11[12] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonservicesalesdetailwwds_8_ssotnumero1))) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV159Jsonservicesalesdetailwwds_8_ssotnumero1)");
		}
		else
		{
			GXv_int11[13] = 1;
		}
		// T2.[SSot_Homologado] is compared numerically with operators 0–2, covering flags 14–16. A
		// value of 0 counts as unset, so rows cannot be limited to those holding 0 through this
		// slot.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV160Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
		{
			AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV160Jsonservicesalesdetailwwds_9_ssot_homologado1)");
		}
		else
		{
			GXv_int11[14] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV160Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
		{
			AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV160Jsonservicesalesdetailwwds_9_ssot_homologado1)");
		}
		else
		{
			GXv_int11[15] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV160Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
		{
			AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV160Jsonservicesalesdetailwwds_9_ssot_homologado1)");
		}
		else
		{
			GXv_int11[16] = 1;
		}
		// Date fields take four operators. Codes 0–2 give less than, equal and greater than
		// against one date, and code 3 builds a range from two dates. DateTime.MinValue counts as
		// unset for each date separately. This field covers flags 17–21.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
		}
		else
		{
			GXv_int11[17] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
		}
		else
		{
			GXv_int11[18] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
		}
		else
		{
			GXv_int11[19] = 1;
		}
		// Operator 3 emits the lower bound only when the start date is set.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
		}
		else
		{
			GXv_int11[20] = 1;
		}
		// The upper bound for operator 3 is checked on its own, against the separate end date.
		// Example: a start date set and the end date left at DateTime.MinValue keeps flag 20 at 0,
		// sets flag 21 to 1, and yields an open-ended "on or after" filter. Both bounds are
		// inclusive.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV162Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV162Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1)");
		}
		else
		{
			GXv_int11[21] = 1;
		}
		// T1.[SSDotFechaFacturacion] uses the same four-operator date scheme on flags 22–26. Its
		// range end is read from its own end-date argument.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
		}
		else
		{
			GXv_int11[22] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
		}
		else
		{
			GXv_int11[23] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
		}
		else
		{
			GXv_int11[24] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
		}
		else
		{
			GXv_int11[25] = 1;
		}
		// Upper-bound check for the invoicing-date range. If both dates are set with the end
		// before the start, both predicates are still emitted and the query simply returns no
		// rows.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV164Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV164Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1)");
		}
		else
		{
			GXv_int11[26] = 1;
		}
		// T2.[SSotCargaFecha] follows the date scheme on flags 27–31. This is the T2 load date,
		// not the T1 column SSDotCargaFecha, which only the per-column filters further down can
		// reach.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
		}
		else
		{
			GXv_int11[27] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
		}
		else
		{
			GXv_int11[28] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
		}
		else
		{
			GXv_int11[29] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
		}
		else
		{
			GXv_int11[30] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV166Jsonservicesalesdetailwwds_15_ssotcargafecha_to1) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV166Jsonservicesalesdetailwwds_15_ssotcargafecha_to1)");
		}
		else
		{
			GXv_int11[31] = 1;
		}
		// T2.[SSotCargaHora] is matched as text with operators 0 and 1 only, covering flags 32 and
		// 33. Any other operator adds nothing for this selector.
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_16_ssotcargahora1))) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV167Jsonservicesalesdetailwwds_16_ssotcargahora1)");
		}
		else
		{
			GXv_int11[32] = 1;
		}
		if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_16_ssotcargahora1))) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV167Jsonservicesalesdetailwwds_16_ssotcargahora1)");
		}
		else
		{
			GXv_int11[33] = 1;
		}
		// Filter slot two repeats slot one's 34 checks with every flag index shifted by 34. Each
		// check also requires the slot-two enabled flag. When that flag is false, all of indexes
		// 34–67 become 1 whatever the selector and value hold. Predicates from all slots go into
		// the same builder, so slot two narrows the result further rather than replacing slot one.
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonservicesalesdetailwwds_20_tbcountry2))) ) )
		{
			AddWhere(sWhereString, "(T1.[tbCountry] like @lV171Jsonservicesalesdetailwwds_20_tbcountry2)");
		}
		else
		{
			GXv_int11[34] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonservicesalesdetailwwds_20_tbcountry2))) ) )
		{
			AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV171Jsonservicesalesdetailwwds_20_tbcountry2)");
		}
		else
		{
			GXv_int11[35] = 1;
		}
		// Slot-two version of the CCSGRUPOID mapping onto T1.[VELRANEXGrupoID], covering flags 36
		// and 37.
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonservicesalesdetailwwds_21_ccsgrupoid2))) ) )
		{
			AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
		}
		else
		{
			GXv_int11[36] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonservicesalesdetailwwds_21_ccsgrupoid2))) ) )
		{
			AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
		}
		else
		{
			GXv_int11[37] = 1;
		}
		// Slot-two whole-number comparisons on T1.[SSDotEmpresaId], covering flags 38–40. A zero
		// value again suppresses the predicate.
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
		}
		else
		{
			GXv_int11[38] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
		}
		else
		{
			GXv_int11[39] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
		}
		else
		{
			GXv_int11[40] = 1;
		}
		// Slot-two branch-id comparisons, covering flags 41–43.
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
		}
		else
		{
			GXv_int11[41] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
		}
		else
		{
			GXv_int11[42] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
		}
		else
		{
			GXv_int11[43] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_24_ssotrecordid2))) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV175Jsonservicesalesdetailwwds_24_ssotrecordid2)");
		}
		else
		{
			GXv_int11[44] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_24_ssotrecordid2))) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV175Jsonservicesalesdetailwwds_24_ssotrecordid2)");
		}
		else
		{
			GXv_int11[45] = 1;
		}
		// Slot-two checks from here through flag 67 filter T2 columns, the same as their slot-one
		// counterparts.
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonservicesalesdetailwwds_25_ssotnumero2))) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotNumero] like @lV176Jsonservicesalesdetailwwds_25_ssotnumero2)");
		}
		else
		{
			GXv_int11[46] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonservicesalesdetailwwds_25_ssotnumero2))) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV176Jsonservicesalesdetailwwds_25_ssotnumero2)");
		}
		else
		{
			GXv_int11[47] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV177Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
		{
			AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV177Jsonservicesalesdetailwwds_26_ssot_homologado2)");
		}
		else
		{
			GXv_int11[48] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV177Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
		{
			AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV177Jsonservicesalesdetailwwds_26_ssot_homologado2)");
		}
		else
		{
			GXv_int11[49] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV177Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
		{
			AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV177Jsonservicesalesdetailwwds_26_ssot_homologado2)");
		}
		else
		{
			GXv_int11[50] = 1;
		}
		// Slot-two date scheme for T1.[SSDotProcesoFechaEnvio], covering flags 51–55. Operator 3
		// uses the slot-two start and end dates.
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
		}
		else
		{
			GXv_int11[51] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
		}
		else
		{
			GXv_int11[52] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
		}
		else
		{
			GXv_int11[53] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
		}
		else
		{
			GXv_int11[54] = 1;
		}
		// The slot-two range end is tested separately from the start, so either bound can be left
		// open.
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV179Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV179Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2)");
		}
		else
		{
			GXv_int11[55] = 1;
		}
		// Slot-two invoicing-date checks, covering flags 56–60.
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
		}
		else
		{
			GXv_int11[56] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
		}
		else
		{
			GXv_int11[57] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
		}
		else
		{
			GXv_int11[58] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
		}
		else
		{
			GXv_int11[59] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV181Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV181Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2)");
		}
		else
		{
			GXv_int11[60] = 1;
		}
		// Slot-two load-date checks on T2, covering flags 61–65.
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
		}
		else
		{
			GXv_int11[61] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
		}
		else
		{
			GXv_int11[62] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
		}
		else
		{
			GXv_int11[63] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
		}
		else
		{
			GXv_int11[64] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV183Jsonservicesalesdetailwwds_32_ssotcargafecha_to2) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV183Jsonservicesalesdetailwwds_32_ssotcargafecha_to2)");
		}
		else
		{
			GXv_int11[65] = 1;
		}
		// Slot-two text match on T2.[SSotCargaHora]. Flags 66 and 67 are the last slot-two
		// entries.
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_33_ssotcargahora2))) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV184Jsonservicesalesdetailwwds_33_ssotcargahora2)");
		}
		else
		{
			GXv_int11[66] = 1;
		}
		if ( ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_33_ssotcargahora2))) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV184Jsonservicesalesdetailwwds_33_ssotcargahora2)");
		}
		else
		{
			GXv_int11[67] = 1;
		}
		// Filter slot three is the same 34 checks again, now at indexes 68–101, gated by the
		// slot-three enabled flag. When that flag is false, every index in 68–101 becomes 1.
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonservicesalesdetailwwds_37_tbcountry3))) ) )
		{
			AddWhere(sWhereString, "(T1.[tbCountry] like @lV188Jsonservicesalesdetailwwds_37_tbcountry3)");
		}
		else
		{
			GXv_int11[68] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonservicesalesdetailwwds_37_tbcountry3))) ) )
		{
			AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV188Jsonservicesalesdetailwwds_37_tbcountry3)");
		}
		else
		{
			GXv_int11[69] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonservicesalesdetailwwds_38_ccsgrupoid3))) ) )
		{
			AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
		}
		else
		{
			GXv_int11[70] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonservicesalesdetailwwds_38_ccsgrupoid3))) ) )
		{
			AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
		}
		else
		{
			GXv_int11[71] = 1;
		}
		// Slot-three whole-number comparisons on T1.[SSDotEmpresaId], covering flags 72–74.
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
		}
		else
		{
			GXv_int11[72] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
		}
		else
		{
			GXv_int11[73] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
		}
		else
		{
			GXv_int11[74] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
		}
		else
		{
			GXv_int11[75] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
		}
		else
		{
			GXv_int11[76] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
		}
		else
		{
			GXv_int11[77] = 1;
		}
		// Slot-three record-id pattern checks, covering flags 78 and 79.
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_41_ssotrecordid3))) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV192Jsonservicesalesdetailwwds_41_ssotrecordid3)");
		}
		else
		{
			GXv_int11[78] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_41_ssotrecordid3))) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV192Jsonservicesalesdetailwwds_41_ssotrecordid3)");
		}
		else
		{
			GXv_int11[79] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonservicesalesdetailwwds_42_ssotnumero3))) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotNumero] like @lV193Jsonservicesalesdetailwwds_42_ssotnumero3)");
		}
		else
		{
			GXv_int11[80] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonservicesalesdetailwwds_42_ssotnumero3))) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV193Jsonservicesalesdetailwwds_42_ssotnumero3)");
		}
		else
		{
			GXv_int11[81] = 1;
		}
		// Slot-three numeric checks on T2.[SSot_Homologado], covering flags 82–84.
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV194Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
		{
			AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV194Jsonservicesalesdetailwwds_43_ssot_homologado3)");
		}
		else
		{
			GXv_int11[82] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV194Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
		{
			AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV194Jsonservicesalesdetailwwds_43_ssot_homologado3)");
		}
		else
		{
			GXv_int11[83] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV194Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
		{
			AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV194Jsonservicesalesdetailwwds_43_ssot_homologado3)");
		}
		else
		{
			GXv_int11[84] = 1;
		}
		// Slot-three date scheme on T1.[SSDotProcesoFechaEnvio], covering flags 85–89.
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
		}
		else
		{
			GXv_int11[85] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
		}
		else
		{
			GXv_int11[86] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
		}
		else
		{
			GXv_int11[87] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
		}
		else
		{
			GXv_int11[88] = 1;
		}
		// Upper bound of the slot-three range, tested against its own end date.
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV196Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV196Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3)");
		}
		else
		{
			GXv_int11[89] = 1;
		}
		// Slot-three invoicing-date checks, covering flags 90–94.
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
		}
		else
		{
			GXv_int11[90] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
		}
		else
		{
			GXv_int11[91] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
		}
		else
		{
			GXv_int11[92] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
		}
		else
		{
			GXv_int11[93] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV198Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV198Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3)");
		}
		else
		{
			GXv_int11[94] = 1;
		}
		// Slot-three load-date checks on T2, covering flags 95–99.
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
		}
		else
		{
			GXv_int11[95] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
		}
		else
		{
			GXv_int11[96] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
		}
		else
		{
			GXv_int11[97] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
		}
		else
		{
			GXv_int11[98] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV200Jsonservicesalesdetailwwds_49_ssotcargafecha_to3) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV200Jsonservicesalesdetailwwds_49_ssotcargafecha_to3)");
		}
		else
		{
			GXv_int11[99] = 1;
		}
		// Slot-three text match on T2.[SSotCargaHora]. Flags 100 and 101 close the dynamic-slot
		// range.
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_50_ssotcargahora3))) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV201Jsonservicesalesdetailwwds_50_ssotcargahora3)");
		}
		else
		{
			GXv_int11[100] = 1;
		}
		if ( ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_50_ssotcargahora3))) ) )
		{
			AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV201Jsonservicesalesdetailwwds_50_ssotcargahora3)");
		}
		else
		{
			GXv_int11[101] = 1;
		}
		// The per-column filters start here. They are not gated by any enabled flag and can all
		// apply at once. For a text column, a non-blank selected value wins over the free-text
		// pattern. The LIKE predicate is added only when the selected value is blank and the
		// pattern is not, which covers flag 102 here.
		if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonservicesalesdetailwwds_51_tftbcountry))) ) )
		{
			AddWhere(sWhereString, "(T1.[tbCountry] like @lV202Jsonservicesalesdetailwwds_51_tftbcountry)");
		}
		else
		{
			GXv_int11[102] = 1;
		}
		// A non-blank selected value adds an exact equality test. If both the pattern and the
		// selected value are supplied, only this predicate appears: flag 102 is 1 and flag 103 is
		// 0.
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel))) )
		{
			AddWhere(sWhereString, "(T1.[tbCountry] = @AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel)");
		}
		else
		{
			GXv_int11[103] = 1;
		}
		// Same pattern-or-exact rule for T1.[VELRANEXGrupoID], covering flags 104 and 105.
		if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonservicesalesdetailwwds_53_tfccsgrupoid))) ) )
		{
			AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV204Jsonservicesalesdetailwwds_53_tfccsgrupoid)");
		}
		else
		{
			GXv_int11[104] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel))) )
		{
			AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)");
		}
		else
		{
			GXv_int11[105] = 1;
		}
		// Whole-number columns take an inclusive range from two independent bounds, each ignored
		// when zero. Example: a lower bound of 10 and an upper bound of 0 add only ">= 10",
		// leaving flag 106 at 0 and setting flag 107 to 1.
		if ( ! (0==AV206Jsonservicesalesdetailwwds_55_tfssdotempresaid) )
		{
			AddWhere(sWhereString, "(T1.[SSDotEmpresaId] >= @AV206Jsonservicesalesdetailwwds_55_tfssdotempresaid)");
		}
		else
		{
			GXv_int11[106] = 1;
		}
		if ( ! (0==AV207Jsonservicesalesdetailwwds_56_tfssdotempresaid_to) )
		{
			AddWhere(sWhereString, "(T1.[SSDotEmpresaId] <= @AV207Jsonservicesalesdetailwwds_56_tfssdotempresaid_to)");
		}
		else
		{
			GXv_int11[107] = 1;
		}
		// Inclusive branch-id range, covering flags 108 and 109.
		if ( ! (0==AV208Jsonservicesalesdetailwwds_57_tfssotsucursalid) )
		{
			AddWhere(sWhereString, "(T1.[SSotSucursalId] >= @AV208Jsonservicesalesdetailwwds_57_tfssotsucursalid)");
		}
		else
		{
			GXv_int11[108] = 1;
		}
		if ( ! (0==AV209Jsonservicesalesdetailwwds_58_tfssotsucursalid_to) )
		{
			AddWhere(sWhereString, "(T1.[SSotSucursalId] <= @AV209Jsonservicesalesdetailwwds_58_tfssotsucursalid_to)");
		}
		else
		{
			GXv_int11[109] = 1;
		}
		// Pattern-or-exact rule for T1.[SSotRecordId], covering flags 110 and 111.
		if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Jsonservicesalesdetailwwds_59_tfssotrecordid))) ) )
		{
			AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV210Jsonservicesalesdetailwwds_59_tfssotrecordid)");
		}
		else
		{
			GXv_int11[110] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel))) )
		{
			AddWhere(sWhereString, "(T1.[SSotRecordId] = @AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)");
		}
		else
		{
			GXv_int11[111] = 1;
		}
		// This filter matches T1.[SSDotNumero], a T1 column. The dynamic slots only offer the T2
		// column SSotNumero.
		if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonservicesalesdetailwwds_61_tfssdotnumero))) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotNumero] like @lV212Jsonservicesalesdetailwwds_61_tfssdotnumero)");
		}
		else
		{
			GXv_int11[112] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel))) )
		{
			AddWhere(sWhereString, "(T1.[SSDotNumero] = @AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)");
		}
		else
		{
			GXv_int11[113] = 1;
		}
		// T1.[SSDvtaNumeroDocumento] can only be filtered here, through an inclusive range of two
		// independent bounds covering flags 114 and 115.
		if ( ! (0==AV214Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento) )
		{
			AddWhere(sWhereString, "(T1.[SSDvtaNumeroDocumento] >= @AV214Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento)");
		}
		else
		{
			GXv_int11[114] = 1;
		}
		if ( ! (0==AV215Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to) )
		{
			AddWhere(sWhereString, "(T1.[SSDvtaNumeroDocumento] <= @AV215Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to)");
		}
		else
		{
			GXv_int11[115] = 1;
		}
		// Range on the T1 column SSDot_Homologado. This is separate from the T2 column
		// SSot_Homologado that the dynamic slots filter. A bound of 0 is ignored.
		if ( ! (0==AV216Jsonservicesalesdetailwwds_65_tfssdot_homologado) )
		{
			AddWhere(sWhereString, "(T1.[SSDot_Homologado] >= @AV216Jsonservicesalesdetailwwds_65_tfssdot_homologado)");
		}
		else
		{
			GXv_int11[116] = 1;
		}
		if ( ! (0==AV217Jsonservicesalesdetailwwds_66_tfssdot_homologado_to) )
		{
			AddWhere(sWhereString, "(T1.[SSDot_Homologado] <= @AV217Jsonservicesalesdetailwwds_66_tfssdot_homologado_to)");
		}
		else
		{
			GXv_int11[117] = 1;
		}
		// Date bounds are inclusive and independent, and each is ignored at DateTime.MinValue.
		// This pair covers flags 118 and 119.
		if ( ! (DateTime.MinValue==AV218Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV218Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio)");
		}
		else
		{
			GXv_int11[118] = 1;
		}
		if ( ! (DateTime.MinValue==AV219Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to) )
		{
			AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV219Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to)");
		}
		else
		{
			GXv_int11[119] = 1;
		}
		// Inclusive invoicing-date range, covering flags 120 and 121.
		if ( ! (DateTime.MinValue==AV220Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV220Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion)");
		}
		else
		{
			GXv_int11[120] = 1;
		}
		if ( ! (DateTime.MinValue==AV221Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to) )
		{
			AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV221Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to)");
		}
		else
		{
			GXv_int11[121] = 1;
		}
		// T1.[SSDotCargaFecha] is reachable only here. The dynamic slots filter the T2 load date
		// instead.
		if ( ! (DateTime.MinValue==AV222Jsonservicesalesdetailwwds_71_tfssdotcargafecha) )
		{
			AddWhere(sWhereString, "(T1.[SSDotCargaFecha] >= @AV222Jsonservicesalesdetailwwds_71_tfssdotcargafecha)");
		}
		else
		{
			GXv_int11[122] = 1;
		}
		if ( ! (DateTime.MinValue==AV223Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to) )
		{
			AddWhere(sWhereString, "(T1.[SSDotCargaFecha] <= @AV223Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to)");
		}
		else
		{
			GXv_int11[123] = 1;
		}
		// Pattern-or-exact rule for T1.[SSDotCargaHora]. Flags 124 and 125 are the last entries,
		// which is why the array holds 126.
		if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Jsonservicesalesdetailwwds_73_tfssdotcargahora))) ) )
		{
			AddWhere(sWhereString, "(T1.[SSDotCargaHora] like @lV224Jsonservicesalesdetailwwds_73_tfssdotcargahora)");
		}
		else
		{
			GXv_int11[124] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel))) )
		{
			AddWhere(sWhereString, "(T1.[SSDotCargaHora] = @AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)");
		}
		else
		{
			GXv_int11[125] = 1;
		}
		// The base SELECT ends after the join and has no WHERE of its own. Whatever AddWhere
		// placed in the builder is therefore the query's entire filter and has to come straight
		// after the FROM clause.
		scmdbuf = scmdbuf + sWhereString;
		// Sorting comes after the filter, as SQL requires. It places rows with the same
		// T1.[SSotRecordId] next to each other in the result.
		scmdbuf = scmdbuf + " ORDER BY T1.[SSotRecordId]";
		// Element 0 carries the complete command text.
		GXv_Object12[0] = scmdbuf;
		// Element 1 carries the flag array. Index i tells whether the i-th predicate checked above
		// is in the text (0) or was left out (1).
		GXv_Object12[1] = GXv_int11;
		return GXv_Object12 ;
	}

}
}
