/*
 * Builds the SQL text and a set of parameter flags for a read that joins sales detail rows (T1) to
 * their sales header rows (T2) and narrows them by the user's filters. It has three dynamic filter
 * rows, each a selector, an operator and a value. After those come column filters, each either a
 * typed pattern, an exact pick or a from/to range. Each candidate condition is tested in a fixed
 * order. A passing test appends a parameterised condition; a failing one sets the flag at the same
 * index. The method hands back the finished statement and that flag array as a two-element object
 * array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class jsonservicesalesdetailwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		protected object [] conditional_P009A6(IGxContext context ,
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
			System.Text.StringBuilder stringBuilder;
			String sFromString;
			String scmdbuf;
			// One flag per candidate condition in test order. Dynamic row one owns indexes 0–33,
			// row two owns 34–67, row three owns 68–101 and the column filters own 102–125. A slot
			// stays 0 when its condition was added and becomes 1 when it was left out.
			short[] GXv_int207;
			stringBuilder = new System.Text.StringBuilder();
			// The inner join matches a detail row to its header on four columns: tbCountry,
			// VELRANEXGrupoID, SSotSucursalId and SSotRecordId. A detail row with no matching
			// header is dropped from the result even if no filter is set. Conditions on T2 columns
			// such as SSotNumero, SSot_Homologado, SSotCargaFecha and SSotCargaHora only work
			// because of this join.
			sFromString = " FROM ([JsonServiceSalesDetail] T1 INNER JOIN [JsonServiceSales] T2 ON T2.[tbCountry] = T1.[tbCountry]" +
			" AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID] AND T2.[SSotSucursalId] = T1.[SSotSucursalId]" +
			" AND T2.[SSotRecordId] = T1.[SSotRecordId])";
			// The size must equal the number of if/else tests below, 34 × 3 dynamic tests plus 24
			// column tests = 126. Adding or removing a test means changing this size and
			// renumbering every later index.
			GXv_int207 = new short [126];
			// Holds the result pair, with slot 0 for the SQL string and slot 1 for the flag array,
			// filled in just before the return.
			Object[] GXv_Object208 = new Object [2];
			// Sixteen columns are read, mixing detail fields from T1 with header fields from T2.
			// T1.[CCSGrupoID] is selected here, but the "CCSGRUPOID" filters below test
			// T1.[VELRANEXGrupoID] instead. The FROM clause is appended immediately, and the WHERE
			// text from stringBuilder follows later.
			scmdbuf = "SELECT T1.[SSDotCargaHora], T1.[SSDotCargaFecha], T1.[SSDot_Homologado], T1.[SSDvtaNu" +
			"meroDocumento], T1.[SSDotNumero], T2.[SSotCargaHora], T2.[SSotCargaFecha], T1.[S" +
			"SDotFechaFacturacion], T1.[SSDotProcesoFechaEnvio], T2.[SSot_Homologado], T2.[SS" +
			"otNumero], T1.[SSotRecordId], T1.[SSotSucursalId], T1.[SSDotEmpresaId], T1.[CCSG" +
			"rupoID], T1.[tbCountry]" + sFromString;
			// Dynamic row one, selector "TBCOUNTRY", operator 0. A pattern match on the bound
			// like-value is added only when the selector, the operator and a non-blank value all
			// line up. RTrim makes a value of only trailing spaces count as blank, so such a value
			// adds no filter. For example, selector "TBCOUNTRY", operator 0 and value "AR" add
			// this condition and leave index 0 at 0.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV154Jsonservicesalesdetailwwds_3_tbcountry1)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[tbCountry] like @lV154Jsonservicesalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Marks index 0 as not used. This else fires whenever any part of the test fails,
				// including a different selector, so at most a handful of the 34 row-one indexes
				// stay 0.
				GXv_int207[0] = 1;
			}
			// Operator 1 on a text field puts a '%' wildcard in front of the bound value, so the
			// match can begin anywhere in the column rather than at its start. Operators 0 and 1
			// exclude each other, so one text row adds at most one of these two conditions.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV154Jsonservicesalesdetailwwds_3_tbcountry1)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[tbCountry] like '%' + @lV154Jsonservicesalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Index 1 pairs with the operator-1 country test just above.
				GXv_int207[1] = 1;
			}
			// The selector string "CCSGRUPOID" filters on T1.[VELRANEXGrupoID], not on
			// T1.[CCSGrupoID]. It is the same join column that links detail to header. The
			// operator and blank-value rules match the country tests: 0 is a pattern on the value
			// and 1 adds a leading wildcard.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[VELRANEXGrupoID] like @lV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int207[2] = 1;
			}
			// Operator 1 on the group filter adds a leading '%' wildcard, just like the country
			// case. Its flag goes in index 3.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[VELRANEXGrupoID] like '%' + @lV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int207[3] = 1;
			}
			// Numeric selectors map operator 0 to <, 1 to = and 2 to >. A value of 0 means no
			// filter, so these rows can never search for an id equal to 0. For example, selector
			// "SSDOTEMPRESAID", operator 2 and value 50 add only "SSDotEmpresaId > @…". Indexes 4
			// and 5 become 1 and index 6 stays 0.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotEmpresaId] < @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int207[4] = 1;
			}
			// Operator 1 gives an exact equality on SSDotEmpresaId. It uses the same @AV156
			// placeholder as the < and > forms, because only one of the three can be added.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotEmpresaId] = @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int207[5] = 1;
			}
			// Operator 2 gives a strict greater-than. Any operator value outside 0–2 for this
			// selector adds nothing, and indexes 4–6 all become 1.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotEmpresaId] > @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int207[6] = 1;
			}
			// SSotSucursalId follows the same <, =, > scheme on the detail table's copy of the
			// column, with 0 again meaning no filter. It takes indexes 7 to 9.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) )
			{
				AddWhere(stringBuilder, "(T1.[SSotSucursalId] < @AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int207[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) )
			{
				AddWhere(stringBuilder, "(T1.[SSotSucursalId] = @AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int207[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) )
			{
				AddWhere(stringBuilder, "(T1.[SSotSucursalId] > @AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int207[9] = 1;
			}
			// The record id is text, so it uses the like / leading-wildcard pair instead of
			// comparisons. A blank value after RTrim adds nothing and sets both indexes 10 and 11.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV158Jsonservicesalesdetailwwds_7_ssotrecordid1)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[SSotRecordId] like @lV158Jsonservicesalesdetailwwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int207[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV158Jsonservicesalesdetailwwds_7_ssotrecordid1)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[SSotRecordId] like '%' + @lV158Jsonservicesalesdetailwwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int207[11] = 1;
			}
			// SSotNumero is read from the header table T2, not the detail table. This filter
			// therefore applies to every detail row of a header whose number matches.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV159Jsonservicesalesdetailwwds_8_ssotnumero1)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T2.[SSotNumero] like @lV159Jsonservicesalesdetailwwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int207[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV159Jsonservicesalesdetailwwds_8_ssotnumero1)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T2.[SSotNumero] like '%' + @lV159Jsonservicesalesdetailwwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int207[13] = 1;
			}
			// SSot_Homologado is a header-level short. Operators 0, 1 and 2 give <, = and >. A
			// value of 0 disables the filter, so "= 0" cannot be asked for through this selector.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV160Jsonservicesalesdetailwwds_9_ssot_homologado1) )
			{
				AddWhere(stringBuilder, "(T2.[SSot_Homologado] < @AV160Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int207[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV160Jsonservicesalesdetailwwds_9_ssot_homologado1) )
			{
				AddWhere(stringBuilder, "(T2.[SSot_Homologado] = @AV160Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int207[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV160Jsonservicesalesdetailwwds_9_ssot_homologado1) )
			{
				AddWhere(stringBuilder, "(T2.[SSot_Homologado] > @AV160Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int207[16] = 1;
			}
			// Date selectors add operator 3, a range, to the <, =, > set. DateTime.MinValue stands
			// for an empty date and adds no condition. The single-value forms all share the AV161
			// date, while the range upper bound uses its own AV162 argument.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] < @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int207[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] = @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int207[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] > @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int207[19] = 1;
			}
			// Operator 3 lower bound (>=) uses the same from-date as the other operators. It
			// depends only on that from-date being set, not on the to-date.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] >= @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int207[20] = 1;
			}
			// Operator 3 upper bound (<=) is tested on its own, so a range may be open on either
			// side. For example, a from-date set and a to-date left at MinValue adds only the >=
			// condition, leaving index 20 at 0 and setting index 21. Setting both dates adds both
			// bounds, and that is the only way one row yields two conditions.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV162Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] <= @AV162Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int207[21] = 1;
			}
			// SSDotFechaFacturacion repeats the date scheme on T1. Operators 0–2 use the AV163
			// date, and operator 3 pairs AV163 as the lower bound with AV164 as the upper bound.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] < @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int207[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] = @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int207[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] > @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int207[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] >= @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int207[25] = 1;
			}
			// The upper bound of the billing-date range is checked against its own to-date. A
			// range given only a to-date still filters from below MinValue upward, meaning it
			// keeps only the <= condition.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV164Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] <= @AV164Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1)");
			}
			else
			{
				GXv_int207[26] = 1;
			}
			// SSotCargaFecha comes from the header table T2. Its detail counterpart
			// T1.[SSDotCargaFecha] is offered only as a column filter further down, and the two
			// must not be confused when editing.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] < @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int207[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] = @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int207[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] > @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int207[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] >= @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int207[30] = 1;
			}
			// The upper bound for the header load-date range takes the AV166 to-date and fills the
			// last date slot of row one, index 31.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV166Jsonservicesalesdetailwwds_15_ssotcargafecha_to1) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] <= @AV166Jsonservicesalesdetailwwds_15_ssotcargafecha_to1)");
			}
			else
			{
				GXv_int207[31] = 1;
			}
			// The load time is compared as text with like, not as a time value. A blank or
			// space-only value disables it, and operator 1 adds a leading wildcard.
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_16_ssotcargahora1)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaHora] like @lV167Jsonservicesalesdetailwwds_16_ssotcargahora1)");
			}
			else
			{
				GXv_int207[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_16_ssotcargahora1)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaHora] like '%' + @lV167Jsonservicesalesdetailwwds_16_ssotcargahora1)");
			}
			else
			{
				// Index 33 is the last row-one slot. Row two's slots start at 34 in the same
				// selector and operator order.
				GXv_int207[33] = 1;
			}
			// Dynamic row two repeats row one's 34 tests against its own arguments. Each test also
			// requires the enabled flag AV168. When that flag is false, none of row two's
			// conditions is added and indexes 34–67 are all 1, whatever selector and value it
			// holds.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV171Jsonservicesalesdetailwwds_20_tbcountry2)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[tbCountry] like @lV171Jsonservicesalesdetailwwds_20_tbcountry2)");
			}
			else
			{
				// The offset is fixed: row-two index = row-one index + 34. For example, the
				// country-pattern flag is 0 in row one and 34 here.
				GXv_int207[34] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV171Jsonservicesalesdetailwwds_20_tbcountry2)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[tbCountry] like '%' + @lV171Jsonservicesalesdetailwwds_20_tbcountry2)");
			}
			else
			{
				GXv_int207[35] = 1;
			}
			// Here too the group selector tests T1.[VELRANEXGrupoID]. If rows one and two both
			// pick the same selector, both conditions are added on that column, one per row.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[VELRANEXGrupoID] like @lV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int207[36] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[VELRANEXGrupoID] like '%' + @lV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int207[37] = 1;
			}
			// Row two's numeric filters on SSDotEmpresaId use the same operator map, 0 for <, 1
			// for = and 2 for >. A value of 0 still means no filter.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! (0==AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotEmpresaId] < @AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int207[38] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! (0==AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotEmpresaId] = @AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int207[39] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! (0==AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotEmpresaId] > @AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int207[40] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! (0==AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2) )
			{
				AddWhere(stringBuilder, "(T1.[SSotSucursalId] < @AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int207[41] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! (0==AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2) )
			{
				AddWhere(stringBuilder, "(T1.[SSotSucursalId] = @AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int207[42] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! (0==AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2) )
			{
				AddWhere(stringBuilder, "(T1.[SSotSucursalId] > @AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int207[43] = 1;
			}
			// The record id pattern for row two, with a blank value skipped as before.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_24_ssotrecordid2)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[SSotRecordId] like @lV175Jsonservicesalesdetailwwds_24_ssotrecordid2)");
			}
			else
			{
				GXv_int207[44] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_24_ssotrecordid2)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[SSotRecordId] like '%' + @lV175Jsonservicesalesdetailwwds_24_ssotrecordid2)");
			}
			else
			{
				GXv_int207[45] = 1;
			}
			// The header number pattern for row two, read from T2 through the join.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV176Jsonservicesalesdetailwwds_25_ssotnumero2)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T2.[SSotNumero] like @lV176Jsonservicesalesdetailwwds_25_ssotnumero2)");
			}
			else
			{
				GXv_int207[46] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV176Jsonservicesalesdetailwwds_25_ssotnumero2)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T2.[SSotNumero] like '%' + @lV176Jsonservicesalesdetailwwds_25_ssotnumero2)");
			}
			else
			{
				GXv_int207[47] = 1;
			}
			// In row two as well, the header homologation value needs to be non-zero before any
			// comparison is added.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! (0==AV177Jsonservicesalesdetailwwds_26_ssot_homologado2) )
			{
				AddWhere(stringBuilder, "(T2.[SSot_Homologado] < @AV177Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int207[48] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! (0==AV177Jsonservicesalesdetailwwds_26_ssot_homologado2) )
			{
				AddWhere(stringBuilder, "(T2.[SSot_Homologado] = @AV177Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int207[49] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! (0==AV177Jsonservicesalesdetailwwds_26_ssot_homologado2) )
			{
				AddWhere(stringBuilder, "(T2.[SSot_Homologado] > @AV177Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int207[50] = 1;
			}
			// Row two's dispatch date has the same four operators. Operator 3 may add both bounds,
			// at indexes 54 and 55.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] < @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int207[51] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] = @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int207[52] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] > @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int207[53] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] >= @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int207[54] = 1;
			}
			// The row-two range upper bound for the dispatch date depends only on the AV179
			// to-date being set.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV179Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] <= @AV179Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int207[55] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] < @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int207[56] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] = @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int207[57] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] > @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int207[58] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] >= @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int207[59] = 1;
			}
			// The row-two billing-date upper bound is tied to the AV181 to-date, index 60.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV181Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] <= @AV181Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2)");
			}
			else
			{
				GXv_int207[60] = 1;
			}
			// Row two's header load date uses the AV182 date for every operator, and the AV183
			// to-date only for the operator-3 upper bound.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] < @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int207[61] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] = @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int207[62] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] > @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int207[63] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] >= @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int207[64] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV183Jsonservicesalesdetailwwds_32_ssotcargafecha_to2) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] <= @AV183Jsonservicesalesdetailwwds_32_ssotcargafecha_to2)");
			}
			else
			{
				GXv_int207[65] = 1;
			}
			// Row two's load-time text pattern uses indexes 66 and 67, ending row two's block.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_33_ssotcargahora2)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaHora] like @lV184Jsonservicesalesdetailwwds_33_ssotcargahora2)");
			}
			else
			{
				GXv_int207[66] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_33_ssotcargahora2)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaHora] like '%' + @lV184Jsonservicesalesdetailwwds_33_ssotcargahora2)");
			}
			else
			{
				GXv_int207[67] = 1;
			}
			// Dynamic row three is gated by its own enabled flag, AV185, and mirrors the same 34
			// tests. Row-three index = row-one index + 68. For example, the country-pattern flag
			// is 68. When AV185 is false, indexes 68–101 are all 1.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV188Jsonservicesalesdetailwwds_37_tbcountry3)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[tbCountry] like @lV188Jsonservicesalesdetailwwds_37_tbcountry3)");
			}
			else
			{
				GXv_int207[68] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV188Jsonservicesalesdetailwwds_37_tbcountry3)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[tbCountry] like '%' + @lV188Jsonservicesalesdetailwwds_37_tbcountry3)");
			}
			else
			{
				GXv_int207[69] = 1;
			}
			// In row three the group selector again tests VELRANEXGrupoID rather than CCSGrupoID.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[VELRANEXGrupoID] like @lV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int207[70] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[VELRANEXGrupoID] like '%' + @lV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int207[71] = 1;
			}
			// Row three's numeric company filter keeps the same rules, with operators 0, 1 and 2
			// and zero meaning off.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! (0==AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotEmpresaId] < @AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int207[72] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! (0==AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotEmpresaId] = @AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int207[73] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! (0==AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotEmpresaId] > @AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int207[74] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! (0==AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3) )
			{
				AddWhere(stringBuilder, "(T1.[SSotSucursalId] < @AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int207[75] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! (0==AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3) )
			{
				AddWhere(stringBuilder, "(T1.[SSotSucursalId] = @AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int207[76] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! (0==AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3) )
			{
				AddWhere(stringBuilder, "(T1.[SSotSucursalId] > @AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int207[77] = 1;
			}
			// Row three's record id pattern pair takes indexes 78 and 79.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_41_ssotrecordid3)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[SSotRecordId] like @lV192Jsonservicesalesdetailwwds_41_ssotrecordid3)");
			}
			else
			{
				GXv_int207[78] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_41_ssotrecordid3)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[SSotRecordId] like '%' + @lV192Jsonservicesalesdetailwwds_41_ssotrecordid3)");
			}
			else
			{
				GXv_int207[79] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV193Jsonservicesalesdetailwwds_42_ssotnumero3)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T2.[SSotNumero] like @lV193Jsonservicesalesdetailwwds_42_ssotnumero3)");
			}
			else
			{
				GXv_int207[80] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV193Jsonservicesalesdetailwwds_42_ssotnumero3)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T2.[SSotNumero] like '%' + @lV193Jsonservicesalesdetailwwds_42_ssotnumero3)");
			}
			else
			{
				GXv_int207[81] = 1;
			}
			// Row three's header homologation comparisons, with zero again treated as no filter.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! (0==AV194Jsonservicesalesdetailwwds_43_ssot_homologado3) )
			{
				AddWhere(stringBuilder, "(T2.[SSot_Homologado] < @AV194Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int207[82] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! (0==AV194Jsonservicesalesdetailwwds_43_ssot_homologado3) )
			{
				AddWhere(stringBuilder, "(T2.[SSot_Homologado] = @AV194Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int207[83] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! (0==AV194Jsonservicesalesdetailwwds_43_ssot_homologado3) )
			{
				AddWhere(stringBuilder, "(T2.[SSot_Homologado] > @AV194Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int207[84] = 1;
			}
			// Row three's dispatch-date block. A value of MinValue skips the filter, and operator
			// 3 splits into separately checked bounds at indexes 88 and 89.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] < @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int207[85] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] = @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int207[86] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] > @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int207[87] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] >= @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int207[88] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV196Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] <= @AV196Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int207[89] = 1;
			}
			// Row three's billing-date block, with indexes 90 to 94.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] < @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int207[90] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] = @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int207[91] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] > @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int207[92] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] >= @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int207[93] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV198Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] <= @AV198Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3)");
			}
			else
			{
				GXv_int207[94] = 1;
			}
			// Row three's header load-date block. The AV200 to-date is used only for the
			// operator-3 upper bound at index 99.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] < @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int207[95] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] = @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int207[96] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] > @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int207[97] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] >= @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int207[98] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV200Jsonservicesalesdetailwwds_49_ssotcargafecha_to3) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaFecha] <= @AV200Jsonservicesalesdetailwwds_49_ssotcargafecha_to3)");
			}
			else
			{
				GXv_int207[99] = 1;
			}
			// Row three's load-time pattern pair ends the dynamic rows at index 101.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_50_ssotcargahora3)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaHora] like @lV201Jsonservicesalesdetailwwds_50_ssotcargahora3)");
			}
			else
			{
				GXv_int207[100] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_50_ssotcargahora3)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T2.[SSotCargaHora] like '%' + @lV201Jsonservicesalesdetailwwds_50_ssotcargahora3)");
			}
			else
			{
				GXv_int207[101] = 1;
			}
			// Column filters start here and do not depend on any dynamic-row selector. For text
			// columns an exact pick (_sel) takes precedence: the typed pattern is added only when
			// _sel is blank. For example, tftbcountry "A" with tftbcountry_sel "AR" adds only "=
			// @AV203…", sets index 102 to 1 and leaves index 103 at 0.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV202Jsonservicesalesdetailwwds_51_tftbcountry)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[tbCountry] like @lV202Jsonservicesalesdetailwwds_51_tftbcountry)");
			}
			else
			{
				GXv_int207[102] = 1;
			}
			// The exact pick compares with = against the selected value. It needs only a non-blank
			// _sel, whatever the typed pattern holds.
			if ( StringUtil.Len( StringUtil.RTrim( AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel)) > 0 )
			{
				AddWhere(stringBuilder, "(T1.[tbCountry] = @AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int207[103] = 1;
			}
			// Group column filter on VELRANEXGrupoID, with the same rule that _sel beats the typed
			// pattern.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV204Jsonservicesalesdetailwwds_53_tfccsgrupoid)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[VELRANEXGrupoID] like @lV204Jsonservicesalesdetailwwds_53_tfccsgrupoid)");
			}
			else
			{
				GXv_int207[104] = 1;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)) > 0 )
			{
				AddWhere(stringBuilder, "(T1.[VELRANEXGrupoID] = @AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int207[105] = 1;
			}
			// Numeric column filters are from/to ranges with independent bounds, and 0 means an
			// open side. For example, from 10 and to 0 adds only ">= 10", leaving index 106 at 0
			// and setting index 107. No check stops from being greater than to, in which case the
			// range matches nothing.
			if ( ! (0==AV206Jsonservicesalesdetailwwds_55_tfssdotempresaid) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotEmpresaId] >= @AV206Jsonservicesalesdetailwwds_55_tfssdotempresaid)");
			}
			else
			{
				GXv_int207[106] = 1;
			}
			// Upper bound of the company id range, index 107.
			if ( ! (0==AV207Jsonservicesalesdetailwwds_56_tfssdotempresaid_to) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotEmpresaId] <= @AV207Jsonservicesalesdetailwwds_56_tfssdotempresaid_to)");
			}
			else
			{
				GXv_int207[107] = 1;
			}
			// Branch id range on the detail table's SSotSucursalId, with each bound skipped when
			// it is 0.
			if ( ! (0==AV208Jsonservicesalesdetailwwds_57_tfssotsucursalid) )
			{
				AddWhere(stringBuilder, "(T1.[SSotSucursalId] >= @AV208Jsonservicesalesdetailwwds_57_tfssotsucursalid)");
			}
			else
			{
				GXv_int207[108] = 1;
			}
			if ( ! (0==AV209Jsonservicesalesdetailwwds_58_tfssotsucursalid_to) )
			{
				AddWhere(stringBuilder, "(T1.[SSotSucursalId] <= @AV209Jsonservicesalesdetailwwds_58_tfssotsucursalid_to)");
			}
			else
			{
				GXv_int207[109] = 1;
			}
			// The record id column filter uses the same _sel-over-pattern rule, on indexes 110 and
			// 111.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV210Jsonservicesalesdetailwwds_59_tfssotrecordid)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[SSotRecordId] like @lV210Jsonservicesalesdetailwwds_59_tfssotrecordid)");
			}
			else
			{
				GXv_int207[110] = 1;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)) > 0 )
			{
				AddWhere(stringBuilder, "(T1.[SSotRecordId] = @AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)");
			}
			else
			{
				GXv_int207[111] = 1;
			}
			// SSDotNumero is the detail row's own number, distinct from the header's SSotNumero.
			// It can be filtered only here, through the column filter and never through a dynamic
			// row.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV212Jsonservicesalesdetailwwds_61_tfssdotnumero)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotNumero] like @lV212Jsonservicesalesdetailwwds_61_tfssdotnumero)");
			}
			else
			{
				GXv_int207[112] = 1;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)) > 0 )
			{
				AddWhere(stringBuilder, "(T1.[SSDotNumero] = @AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)");
			}
			else
			{
				GXv_int207[113] = 1;
			}
			// The document number range appears only as a column filter. Each side is added only
			// when it is non-zero.
			if ( ! (0==AV214Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento) )
			{
				AddWhere(stringBuilder, "(T1.[SSDvtaNumeroDocumento] >= @AV214Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento)");
			}
			else
			{
				GXv_int207[114] = 1;
			}
			if ( ! (0==AV215Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to) )
			{
				AddWhere(stringBuilder, "(T1.[SSDvtaNumeroDocumento] <= @AV215Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to)");
			}
			else
			{
				GXv_int207[115] = 1;
			}
			// This range is on the detail column T1.[SSDot_Homologado], not the header's
			// T2.[SSot_Homologado] used by the dynamic rows. A bound of 0 is treated as unset.
			if ( ! (0==AV216Jsonservicesalesdetailwwds_65_tfssdot_homologado) )
			{
				AddWhere(stringBuilder, "(T1.[SSDot_Homologado] >= @AV216Jsonservicesalesdetailwwds_65_tfssdot_homologado)");
			}
			else
			{
				GXv_int207[116] = 1;
			}
			if ( ! (0==AV217Jsonservicesalesdetailwwds_66_tfssdot_homologado_to) )
			{
				AddWhere(stringBuilder, "(T1.[SSDot_Homologado] <= @AV217Jsonservicesalesdetailwwds_66_tfssdot_homologado_to)");
			}
			else
			{
				GXv_int207[117] = 1;
			}
			// Date column ranges treat DateTime.MinValue as an open side. From and to are checked
			// one at a time, so one-sided date ranges work.
			if ( ! (DateTime.MinValue==AV218Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] >= @AV218Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio)");
			}
			else
			{
				GXv_int207[118] = 1;
			}
			if ( ! (DateTime.MinValue==AV219Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotProcesoFechaEnvio] <= @AV219Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to)");
			}
			else
			{
				GXv_int207[119] = 1;
			}
			// Billing-date column range on T1, indexes 120 and 121.
			if ( ! (DateTime.MinValue==AV220Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] >= @AV220Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion)");
			}
			else
			{
				GXv_int207[120] = 1;
			}
			if ( ! (DateTime.MinValue==AV221Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotFechaFacturacion] <= @AV221Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to)");
			}
			else
			{
				GXv_int207[121] = 1;
			}
			// This range is on the detail load date T1.[SSDotCargaFecha], unlike the dynamic rows,
			// which filter on the header's SSotCargaFecha.
			if ( ! (DateTime.MinValue==AV222Jsonservicesalesdetailwwds_71_tfssdotcargafecha) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotCargaFecha] >= @AV222Jsonservicesalesdetailwwds_71_tfssdotcargafecha)");
			}
			else
			{
				GXv_int207[122] = 1;
			}
			if ( ! (DateTime.MinValue==AV223Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotCargaFecha] <= @AV223Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to)");
			}
			else
			{
				GXv_int207[123] = 1;
			}
			// The detail load-time text filter closes the list. A pattern is used only when no
			// exact pick is set, taking indexes 124 and 125.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV224Jsonservicesalesdetailwwds_73_tfssdotcargahora)) > 0 ) )
			{
				AddWhere(stringBuilder, "(T1.[SSDotCargaHora] like @lV224Jsonservicesalesdetailwwds_73_tfssdotcargahora)");
			}
			else
			{
				GXv_int207[124] = 1;
			}
			// The exact load-time pick fills the final slot, index 125, which is why the flag
			// array holds 126 entries.
			if ( StringUtil.Len( StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)) > 0 )
			{
				AddWhere(stringBuilder, "(T1.[SSDotCargaHora] = @AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)");
			}
			else
			{
				GXv_int207[125] = 1;
			}
			// Whatever AddWhere put into the builder goes directly after the FROM clause, so the
			// builder text must supply its own leading keyword and separators. If no test passed,
			// nothing is appended and every joined row is returned.
			scmdbuf = scmdbuf + stringBuilder.ToString();
			// Ordering is by the detail load-time text, the first selected column. Because it is a
			// text sort, the order follows how the time strings are written rather than their time
			// value.
			scmdbuf = scmdbuf + " ORDER BY T1.[SSDotCargaHora]";
			// The statement is returned by value while the flags go out as the same array that was
			// filled above. Slot 0 and slot 1 must stay in this order for the pair to be read
			// correctly.
			GXv_Object208[0] = scmdbuf;
			GXv_Object208[1] = GXv_int207;
			return GXv_Object208 ;
		}


	}

}
