/*
 * Builds the text of one SQL query over sales detail rows joined to their sales header rows, with
 * a WHERE part made only from the filters the caller actually filled in. The single method runs
 * 126 candidate checks in a fixed order. Each check either adds a parameterised condition to a
 * shared StringBuilder or sets its own slot in a 126-entry short array to 1. The query text and
 * that flag array are returned together in a two-element object array, so both describe the same
 * set of conditions. Three dynamic filter groups come first, then per-column filters, then a fixed
 * ordering.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class jsonservicesalesdetailwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Takes three dynamic filter groups, then per-column range and text filters, and returns {
		/// query text, flag array }. Each dynamic group has a selector, an operator and one value
		/// per selectable column; groups 2 and 3 also take an enabled flag. The method composes
		/// text only: it makes no database call and binds no parameter values. A blank string, 0 or
		/// DateTime.MinValue means "not set" for its argument, so an unset filter never reaches the
		/// SQL.
		/// </summary>
		protected Object[] conditional_P009A3( IGxContext context ,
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
			// Collects the conditions that pass their checks. Its contents are appended to scmdbuf
			// only after the last check, so the order of the checks below is the order the
			// conditions appear in the query text.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// Holds one slot per candidate condition, indexed 0 to 125 in check order. A new short
			// array starts as all zeros, so a slot left at 0 means its condition was written into
			// the query and a slot set to 1 means it was skipped. Adding or removing a check means
			// resizing this array and renumbering every later index; otherwise the flags no longer
			// line up with the conditions.
			short[] GXv_int3 = new short[126];
			// Result pair: index 0 receives the finished query string and index 1 receives the
			// flag array.
			Object[] GXv_Object4 = new Object[2];
			// Base query with no filtering. The inner join matches header T2 to detail T1 on all
			// four of tbCountry, VELRANEXGrupoID, SSotSucursalId and SSotRecordId, so a detail row
			// with no matching header row is dropped from the results. SSotCargaHora,
			// SSotCargaFecha, SSot_Homologado and SSotNumero come from T2; the other twelve of the
			// sixteen columns come from T1. Results come back in this column order, so inserting
			// or reordering columns shifts the position of every later value.
			scmdbuf = "SELECT T1.[VELRANEXGrupoID], T1.[SSDotCargaHora], T1.[SSDotCargaFecha], T1.[SSDot_Homologado], T1.[SSDvtaNumeroDocumento], T1.[SSDotNumero], T2.[SSotCargaHora], T2.[SSotCargaFecha], T1.[SSDotFechaFacturacion], T1.[SSDotProcesoFechaEnvio], T2.[SSot_Homologado], T2.[SSotNumero], T1.[SSotRecordId], T1.[SSotSucursalId], T1.[SSDotEmpresaId], T1.[tbCountry] FROM ([JsonServiceSalesDetail] T1 INNER JOIN [JsonServiceSales] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID] AND T2.[SSotSucursalId] = T1.[SSotSucursalId] AND T2.[SSotRecordId] = T1.[SSotRecordId])";
			// Dynamic filter group 1 fills slots 0 to 33. It has no enabled flag, so it applies
			// whenever its selector names a column, its operator matches and its value is set. The
			// selector is compared by exact string match, so only the upper-case names tested
			// below select anything; any other selector sets all 34 slots to 1. A text value
			// counts as unset when it is null, empty, or only blanks that RTrim removes.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonservicesalesdetailwwds_3_tbcountry1)) )
			{
				// Operator 0 on a text column passes the value to LIKE unchanged. Any wildcard
				// must already be inside the @lV parameter, because the SQL adds none on this
				// path.
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV154Jsonservicesalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			// Operator 1 on a text column puts '%' before the parameter, so any characters may
			// come before the given text. Example: selector TBCOUNTRY, operator 1, value AR. The
			// check above fails and sets slot 0 to 1, this check writes the '%' + condition, and
			// slot 1 stays 0.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonservicesalesdetailwwds_3_tbcountry1)) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV154Jsonservicesalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			// Selector CCSGRUPOID filters the VELRANEXGrupoID column; the selector name and the
			// column name differ, so searching the code for one name will not find the other. Text
			// columns offer only operators 0 and 1 here, so operator 2 or 3 with this selector
			// writes nothing and sets both slot 2 and slot 3 to 1.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV155Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			// Numeric selectors offer three operators: 0 means less than, 1 means equal and 2
			// means greater than. A value of 0 counts as unset, so no dynamic condition can
			// compare against 0. Example: SSDOTEMPRESAID, operator 2, value 500 writes the >
			// condition, which leaves slot 6 at 0 and sets slots 4 and 5 to 1.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			// Equality uses the same AV156 argument as the < and > checks around it; only the
			// operator decides which of the three is written, and at most one of them can be.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV156Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			// Each column in a group has its own value argument but shares the group's single
			// selector and operator. Every check tests the selector against a different name, so
			// one group filters at most one column. The only case that writes two conditions is
			// the date range under operator 3.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int3[7] = 1;
			}
			// Example: SSOTSUCURSALID, operator 1, value 12 writes T1.[SSotSucursalId] = the AV157
			// value. Slot 8 stays 0, while slots 7 and 9 and every slot for other selectors become
			// 1.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int3[8] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV157Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int3[9] = 1;
			}
			// The emptiness check reads the AV158 argument, while the SQL names a parameter @lV158
			// with a different prefix. This method only writes that name into the text; it binds
			// no value to it.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonservicesalesdetailwwds_7_ssotrecordid1)) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV158Jsonservicesalesdetailwwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int3[10] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonservicesalesdetailwwds_7_ssotrecordid1)) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV158Jsonservicesalesdetailwwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int3[11] = 1;
			}
			// SSotNumero is read from T2, the header table. A match therefore keeps every detail
			// row under a header whose number matches, not just one detail row.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonservicesalesdetailwwds_8_ssotnumero1)) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like @lV159Jsonservicesalesdetailwwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int3[12] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonservicesalesdetailwwds_8_ssotnumero1)) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV159Jsonservicesalesdetailwwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int3[13] = 1;
			}
			// SSot_Homologado is a short on T2 and uses the numeric operator set. Because 0 means
			// unset, operator 1 with value 0 writes nothing and sets slot 15 to 1, which leaves
			// rows of every value in the result.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV160Jsonservicesalesdetailwwds_9_ssot_homologado1) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV160Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int3[14] = 1;
			}
			// Rows whose SSot_Homologado is NULL fail all three comparisons in SQL, so any
			// condition written here also drops them.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV160Jsonservicesalesdetailwwds_9_ssot_homologado1) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV160Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int3[15] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV160Jsonservicesalesdetailwwds_9_ssot_homologado1) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV160Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int3[16] = 1;
			}
			// Date selectors add operator 3, a range, on top of less, equal and greater.
			// DateTime.MinValue is the unset value, so a default DateTime never reaches the SQL.
			// Operators 0 to 2 use only the first date argument; the _to argument is read only by
			// the operator 3 upper-bound check.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int3[17] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int3[18] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int3[19] = 1;
			}
			// Operator 3 is split into two independent checks. This one writes the lower bound
			// (>=) from the first date, and the next writes the upper bound (<=) from the _to
			// date. Either bound may be missing: with the first date set and _to left at MinValue,
			// only >= is written, slot 20 stays 0 and slot 21 becomes 1, giving an open-ended
			// range.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV161Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int3[20] = 1;
			}
			// Both bounds are inclusive. If the first date is later than the _to date, both
			// conditions are still written, and together they match no rows.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV162Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV162Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int3[21] = 1;
			}
			// SSDotFechaFacturacion follows the same five-slot pattern as SSDotProcesoFechaEnvio,
			// in slots 22 to 26: less, equal and greater on AV163, then the two range bounds.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int3[22] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int3[23] = 1;
			}
			// These date comparisons use the full DateTime value of the argument. Any time-of-day
			// part it carries takes part in =, < and >.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int3[24] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV163Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int3[25] = 1;
			}
			// The upper bound reads AV164, but it still requires operator 3. A _to date given
			// together with operator 0, 1 or 2 is ignored, and slot 26 becomes 1.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV164Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV164Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1)");
			}
			else
			{
				GXv_int3[26] = 1;
			}
			// SSotCargaFecha is a T2 column, so, like SSotNumero, it filters by a header value:
			// every detail row under a matching header passes. Slots 27 to 31 hold its five
			// checks.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int3[27] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int3[28] = 1;
			}
			// The greater-than check requires operator 2 exactly; operator 3 with the same date
			// writes >= instead, so the two differ only on rows equal to the given date.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int3[29] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV165Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int3[30] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV166Jsonservicesalesdetailwwds_15_ssotcargafecha_to1) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV166Jsonservicesalesdetailwwds_15_ssotcargafecha_to1)");
			}
			else
			{
				GXv_int3[31] = 1;
			}
			// SSOTCARGAHORA is compared with LIKE as text, not as a date or number, so it offers
			// only operators 0 and 1. Its two checks, slots 32 and 33, close group 1.
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_16_ssotcargahora1)) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV167Jsonservicesalesdetailwwds_16_ssotcargahora1)");
			}
			else
			{
				GXv_int3[32] = 1;
			}
			if ( StringUtil.StrCmp(AV152Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 && ( AV153Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_16_ssotcargahora1)) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV167Jsonservicesalesdetailwwds_16_ssotcargahora1)");
			}
			else
			{
				GXv_int3[33] = 1;
			}
			// Group 2 fills slots 34 to 67 and mirrors group 1 check for check, with its own
			// selector, operator and values. Every check here also requires the enabled flag
			// AV168; when that flag is false, all 34 slots become 1 whatever the selector holds.
			// Selecting the same column in groups 1 and 2 writes two conditions on that column
			// into the same text.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonservicesalesdetailwwds_20_tbcountry2)) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV171Jsonservicesalesdetailwwds_20_tbcountry2)");
			}
			else
			{
				GXv_int3[34] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonservicesalesdetailwwds_20_tbcountry2)) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV171Jsonservicesalesdetailwwds_20_tbcountry2)");
			}
			else
			{
				GXv_int3[35] = 1;
			}
			// The CCSGRUPOID pair for group 2 sits at slots 36 and 37, which is 34 above the
			// matching pair in group 1.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int3[36] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV172Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int3[37] = 1;
			}
			// Example: enabled2 true, selector SSDOTEMPRESAID, operator 0, value 10 writes
			// T1.[SSDotEmpresaId] < the AV173 value and leaves slot 38 at 0. The same inputs with
			// enabled2 false set slot 38 to 1, and the condition is not written.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! (0==AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int3[38] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! (0==AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int3[39] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! (0==AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV173Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int3[40] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! (0==AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int3[41] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! (0==AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int3[42] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! (0==AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV174Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int3[43] = 1;
			}
			// Text checks in this group name @lV175 in the SQL while testing AV175 for emptiness,
			// the same split between the checked argument and the written name as in group 1.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_24_ssotrecordid2)) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV175Jsonservicesalesdetailwwds_24_ssotrecordid2)");
			}
			else
			{
				GXv_int3[44] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_24_ssotrecordid2)) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV175Jsonservicesalesdetailwwds_24_ssotrecordid2)");
			}
			else
			{
				GXv_int3[45] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonservicesalesdetailwwds_25_ssotnumero2)) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like @lV176Jsonservicesalesdetailwwds_25_ssotnumero2)");
			}
			else
			{
				GXv_int3[46] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonservicesalesdetailwwds_25_ssotnumero2)) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV176Jsonservicesalesdetailwwds_25_ssotnumero2)");
			}
			else
			{
				GXv_int3[47] = 1;
			}
			// With SSOT_HOMOLOGADO selected in group 2, slots 48 to 50 cover the three numeric
			// operators. A value of 0 again leaves all three unwritten.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! (0==AV177Jsonservicesalesdetailwwds_26_ssot_homologado2) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV177Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int3[48] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! (0==AV177Jsonservicesalesdetailwwds_26_ssot_homologado2) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV177Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int3[49] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! (0==AV177Jsonservicesalesdetailwwds_26_ssot_homologado2) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV177Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int3[50] = 1;
			}
			// The date checks in group 2 take slots 51 to 65: five per date column, in the same
			// order as group 1, so slot n here corresponds to slot n minus 34 there.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int3[51] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int3[52] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int3[53] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV178Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int3[54] = 1;
			}
			// The upper bound in group 2 reads AV179 and is written independently of the lower
			// bound at slot 54, so a range with only a _to date becomes a plain <= filter.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV179Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV179Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int3[55] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int3[56] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int3[57] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int3[58] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV180Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int3[59] = 1;
			}
			// With operator 3 in group 2 and both AV180 and AV181 set, slots 59 and 60 both stay 0
			// and the range is written as two conditions.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV181Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV181Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2)");
			}
			else
			{
				GXv_int3[60] = 1;
			}
			// SSotCargaFecha in group 2, slots 61 to 65, compares the T2 column just as group 1
			// does.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int3[61] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int3[62] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int3[63] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV182Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int3[64] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV183Jsonservicesalesdetailwwds_32_ssotcargafecha_to2) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV183Jsonservicesalesdetailwwds_32_ssotcargafecha_to2)");
			}
			else
			{
				GXv_int3[65] = 1;
			}
			// Group 2 ends with the SSOTCARGAHORA text pair at slots 66 and 67.
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_33_ssotcargahora2)) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV184Jsonservicesalesdetailwwds_33_ssotcargahora2)");
			}
			else
			{
				GXv_int3[66] = 1;
			}
			if ( AV168Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV169Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 && ( AV170Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_33_ssotcargahora2)) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV184Jsonservicesalesdetailwwds_33_ssotcargahora2)");
			}
			else
			{
				GXv_int3[67] = 1;
			}
			// Group 3 fills slots 68 to 101 and repeats the same 34 checks, gated by AV185 instead
			// of AV168. The enabled flags are read independently: no check here looks at AV168, so
			// group 3 can apply while group 2 is disabled.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonservicesalesdetailwwds_37_tbcountry3)) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV188Jsonservicesalesdetailwwds_37_tbcountry3)");
			}
			else
			{
				GXv_int3[68] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonservicesalesdetailwwds_37_tbcountry3)) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV188Jsonservicesalesdetailwwds_37_tbcountry3)");
			}
			else
			{
				GXv_int3[69] = 1;
			}
			// The VELRANEXGrupoID pair for group 3 is at slots 70 and 71, which is 68 above group
			// 1's slots 2 and 3.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int3[70] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV189Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int3[71] = 1;
			}
			// A group 3 slot equals the group 1 slot plus 68. The SSDotEmpresaId less-than check
			// therefore sits at slot 72 here, at 38 in group 2 and at 4 in group 1.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! (0==AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int3[72] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! (0==AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int3[73] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! (0==AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV190Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int3[74] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! (0==AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int3[75] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! (0==AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int3[76] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! (0==AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV191Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int3[77] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_41_ssotrecordid3)) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV192Jsonservicesalesdetailwwds_41_ssotrecordid3)");
			}
			else
			{
				GXv_int3[78] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_41_ssotrecordid3)) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV192Jsonservicesalesdetailwwds_41_ssotrecordid3)");
			}
			else
			{
				GXv_int3[79] = 1;
			}
			// The SSotNumero checks in group 3 filter T2 like the others. Slots 80 and 81 follow
			// the same LIKE / '%' + LIKE split.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonservicesalesdetailwwds_42_ssotnumero3)) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like @lV193Jsonservicesalesdetailwwds_42_ssotnumero3)");
			}
			else
			{
				GXv_int3[80] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonservicesalesdetailwwds_42_ssotnumero3)) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV193Jsonservicesalesdetailwwds_42_ssotnumero3)");
			}
			else
			{
				GXv_int3[81] = 1;
			}
			// In group 3, SSOT_HOMOLOGADO uses slots 82 to 84. Operator 3 is not offered for this
			// numeric column, so with operator 3 all three slots become 1.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! (0==AV194Jsonservicesalesdetailwwds_43_ssot_homologado3) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV194Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int3[82] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! (0==AV194Jsonservicesalesdetailwwds_43_ssot_homologado3) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV194Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int3[83] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! (0==AV194Jsonservicesalesdetailwwds_43_ssot_homologado3) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV194Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int3[84] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int3[85] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int3[86] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int3[87] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV195Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int3[88] = 1;
			}
			// With operator 3 and both AV195 and AV196 set, slots 88 and 89 both stay 0 and two
			// conditions are written. The same range in groups 1 and 2 uses slots 20/21 and 54/55.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV196Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV196Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int3[89] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int3[90] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int3[91] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int3[92] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV197Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int3[93] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV198Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV198Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3)");
			}
			else
			{
				GXv_int3[94] = 1;
			}
			// SSotCargaFecha in group 3 takes slots 95 to 99, reading AV199 for the single-date
			// operators and AV200 only for the range's upper bound.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int3[95] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int3[96] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int3[97] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV199Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int3[98] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV200Jsonservicesalesdetailwwds_49_ssotcargafecha_to3) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV200Jsonservicesalesdetailwwds_49_ssotcargafecha_to3)");
			}
			else
			{
				GXv_int3[99] = 1;
			}
			// This is the last dynamic check, slot 101. After it come the per-column filters,
			// which have no selector, operator or enabled flag and apply purely on whether their
			// value is set.
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_50_ssotcargahora3)) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV201Jsonservicesalesdetailwwds_50_ssotcargahora3)");
			}
			else
			{
				GXv_int3[100] = 1;
			}
			if ( AV185Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV186Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 && ( AV187Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_50_ssotcargahora3)) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV201Jsonservicesalesdetailwwds_50_ssotcargahora3)");
			}
			else
			{
				GXv_int3[101] = 1;
			}
			// Per-column text filters come in pairs: a LIKE on the typed text and an equality on a
			// _sel value. The LIKE is written only when _sel is blank, so a set _sel value
			// replaces the typed pattern rather than adding to it. Example: tftbcountry set and
			// _sel blank writes the LIKE and sets slot 103 to 1; with _sel also set, slot 102
			// becomes 1 and only the equality is written.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonservicesalesdetailwwds_51_tftbcountry)) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV202Jsonservicesalesdetailwwds_51_tftbcountry)");
			}
			else
			{
				GXv_int3[102] = 1;
			}
			// The equality uses the _sel argument under its AV name. With = in SQL, any % or _ in
			// the value are ordinary characters, not wildcards.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] = @AV203Jsonservicesalesdetailwwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int3[103] = 1;
			}
			// This is the same pair for VELRANEXGrupoID, in slots 104 and 105. At most one of the
			// two conditions is ever written, and both slots are 1 when both arguments are blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonservicesalesdetailwwds_53_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV204Jsonservicesalesdetailwwds_53_tfccsgrupoid)");
			}
			else
			{
				GXv_int3[104] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV205Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int3[105] = 1;
			}
			// Numeric column filters are inclusive ranges with independent bounds, in slots 106 to
			// 109 for SSDotEmpresaId and SSotSucursalId. 0 means no bound, so a bound of 0 cannot
			// be requested. Example: lower 5 and upper 0 writes only >= 5, leaving slot 106 at 0
			// and setting 107 to 1. A lower bound above the upper bound writes both conditions,
			// which then match nothing.
			if ( ! (0==AV206Jsonservicesalesdetailwwds_55_tfssdotempresaid) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] >= @AV206Jsonservicesalesdetailwwds_55_tfssdotempresaid)");
			}
			else
			{
				GXv_int3[106] = 1;
			}
			if ( ! (0==AV207Jsonservicesalesdetailwwds_56_tfssdotempresaid_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] <= @AV207Jsonservicesalesdetailwwds_56_tfssdotempresaid_to)");
			}
			else
			{
				GXv_int3[107] = 1;
			}
			// The SSotSucursalId range works like the SSDotEmpresaId range above. It can be
			// combined with a dynamic SSOTSUCURSALID filter, which adds a separate condition on
			// the same column.
			if ( ! (0==AV208Jsonservicesalesdetailwwds_57_tfssotsucursalid) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] >= @AV208Jsonservicesalesdetailwwds_57_tfssotsucursalid)");
			}
			else
			{
				GXv_int3[108] = 1;
			}
			if ( ! (0==AV209Jsonservicesalesdetailwwds_58_tfssotsucursalid_to) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] <= @AV209Jsonservicesalesdetailwwds_58_tfssotsucursalid_to)");
			}
			else
			{
				GXv_int3[109] = 1;
			}
			// This is the SSotRecordId pair, in slots 110 and 111, with the same precedence rule
			// as tbCountry: a non-blank _sel suppresses the LIKE.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Jsonservicesalesdetailwwds_59_tfssotrecordid)) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV210Jsonservicesalesdetailwwds_59_tfssotrecordid)");
			}
			else
			{
				GXv_int3[110] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] = @AV211Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)");
			}
			else
			{
				GXv_int3[111] = 1;
			}
			// SSDotNumero is filtered on the detail table T1 here, while the dynamic SSOTNUMERO
			// filters above use T2.[SSotNumero]; they are separate columns.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonservicesalesdetailwwds_61_tfssdotnumero)) )
			{
				AddWhere(sWhereString, "(T1.[SSDotNumero] like @lV212Jsonservicesalesdetailwwds_61_tfssdotnumero)");
			}
			else
			{
				GXv_int3[112] = 1;
			}
			// Slot 113 stays 0 only when the _sel value for SSDotNumero is non-blank after RTrim.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)) )
			{
				AddWhere(sWhereString, "(T1.[SSDotNumero] = @AV213Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)");
			}
			else
			{
				GXv_int3[113] = 1;
			}
			// SSDvtaNumeroDocumento has only this range filter, in slots 114 and 115; no dynamic
			// selector exists for it.
			if ( ! (0==AV214Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento) )
			{
				AddWhere(sWhereString, "(T1.[SSDvtaNumeroDocumento] >= @AV214Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento)");
			}
			else
			{
				GXv_int3[114] = 1;
			}
			if ( ! (0==AV215Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDvtaNumeroDocumento] <= @AV215Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to)");
			}
			else
			{
				GXv_int3[115] = 1;
			}
			// These bounds apply to the detail's SSDot_Homologado on T1, which is separate from
			// the header's SSot_Homologado used by the dynamic filters. 0 again means unset for
			// each bound.
			if ( ! (0==AV216Jsonservicesalesdetailwwds_65_tfssdot_homologado) )
			{
				AddWhere(sWhereString, "(T1.[SSDot_Homologado] >= @AV216Jsonservicesalesdetailwwds_65_tfssdot_homologado)");
			}
			else
			{
				GXv_int3[116] = 1;
			}
			if ( ! (0==AV217Jsonservicesalesdetailwwds_66_tfssdot_homologado_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDot_Homologado] <= @AV217Jsonservicesalesdetailwwds_66_tfssdot_homologado_to)");
			}
			else
			{
				GXv_int3[117] = 1;
			}
			// Date column ranges, in slots 118 to 123, use MinValue for an unset bound. Unlike the
			// dynamic date filters, they need no operator: each bound is written whenever it is
			// set.
			if ( ! (DateTime.MinValue==AV218Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV218Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio)");
			}
			else
			{
				GXv_int3[118] = 1;
			}
			if ( ! (DateTime.MinValue==AV219Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV219Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to)");
			}
			else
			{
				GXv_int3[119] = 1;
			}
			// The SSDotFechaFacturacion range here is written in addition to any dynamic filter on
			// the same column, so both sets of conditions appear in the text.
			if ( ! (DateTime.MinValue==AV220Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV220Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion)");
			}
			else
			{
				GXv_int3[120] = 1;
			}
			if ( ! (DateTime.MinValue==AV221Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV221Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to)");
			}
			else
			{
				GXv_int3[121] = 1;
			}
			// SSDotCargaFecha, the detail table's own column, has only this range filter; the
			// dynamic date filters use the header's SSotCargaFecha instead.
			if ( ! (DateTime.MinValue==AV222Jsonservicesalesdetailwwds_71_tfssdotcargafecha) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaFecha] >= @AV222Jsonservicesalesdetailwwds_71_tfssdotcargafecha)");
			}
			else
			{
				GXv_int3[122] = 1;
			}
			if ( ! (DateTime.MinValue==AV223Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaFecha] <= @AV223Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to)");
			}
			else
			{
				GXv_int3[123] = 1;
			}
			// This last pair, slots 124 and 125, treats SSDotCargaHora as text: LIKE on the typed
			// value when _sel is blank, equality when _sel is set.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Jsonservicesalesdetailwwds_73_tfssdotcargahora)) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaHora] like @lV224Jsonservicesalesdetailwwds_73_tfssdotcargahora)");
			}
			else
			{
				GXv_int3[124] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaHora] = @AV225Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)");
			}
			else
			{
				GXv_int3[125] = 1;
			}
			// The conditions are appended only after every check has run. scmdbuf itself never
			// contains WHERE, so any WHERE keyword and any joining words must come from the text
			// AddWhere placed in sWhereString. When no filter is set, the builder stays empty and
			// the query returns every joined row.
			scmdbuf += sWhereString;
			// ORDER BY is appended after the conditions because SQL requires it after the WHERE
			// part. Rows come back ordered by VELRANEXGrupoID only, with no second sort key, so
			// this query sets no order among rows that share that value.
			scmdbuf = scmdbuf + " ORDER BY T1.[VELRANEXGrupoID]";
			// The finished text goes in slot 0. It names parameters only for the conditions that
			// were written.
			GXv_Object4[0] = scmdbuf;
			// The flag array goes in slot 1. Its 126 entries line up one to one with the checks
			// above, in the order they ran.
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

	}

}
