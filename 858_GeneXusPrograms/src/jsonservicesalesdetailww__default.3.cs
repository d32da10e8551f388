/*
 * Builds the T-SQL command that counts sales detail rows joined to their sales header under the
 * grid's current filters. conditional_H003P3 starts from a COUNT(*) over the inner join. It then
 * walks three dynamic filter slots and a set of per-column filters in a fixed order. Each possible
 * condition is either handed to AddWhere through the shared sWhereString builder, or leaves a 1 in
 * its own position of a short array. The collected conditions are appended after the join, the
 * ordering arguments are checked, and the method returns the command text with the 126-position
 * array. Nothing is kept between calls: the builder, the text and the array are all created fresh
 * on each call.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Text;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.XML;
using System.Web.SessionState;
using GeneXus.Programs;
using System.Web;
using System.Web.Security;
namespace GeneXus.Programs
{
	public partial class jsonservicesalesdetailww__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the count command for one filter state and returns it as a two-element array.
		/// Element 0 holds the command string. Element 1 holds a short[126] in which index i is 1
		/// when the i-th possible condition, counted in the order the blocks appear, was not added.
		/// Filter values never appear in the command text, only @-named parameters, so the text
		/// depends on which filters are active and not on their values.
		/// </summary>
		protected Object[] conditional_H003P3( IGxContext context ,
												string AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1 ,
												short AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 ,
												string AV191Jsonservicesalesdetailwwds_3_tbcountry1 ,
												string AV192Jsonservicesalesdetailwwds_4_ccsgrupoid1 ,
												long AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1 ,
												long AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1 ,
												string AV195Jsonservicesalesdetailwwds_7_ssotrecordid1 ,
												string AV196Jsonservicesalesdetailwwds_8_ssotnumero1 ,
												short AV197Jsonservicesalesdetailwwds_9_ssot_homologado1 ,
												DateTime AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1 ,
												DateTime AV199Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1 ,
												DateTime AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1 ,
												DateTime AV201Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1 ,
												DateTime AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1 ,
												DateTime AV203Jsonservicesalesdetailwwds_15_ssotcargafecha_to1 ,
												string AV204Jsonservicesalesdetailwwds_16_ssotcargahora1 ,
												bool AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ,
												string AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2 ,
												short AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 ,
												string AV208Jsonservicesalesdetailwwds_20_tbcountry2 ,
												string AV209Jsonservicesalesdetailwwds_21_ccsgrupoid2 ,
												long AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2 ,
												long AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2 ,
												string AV212Jsonservicesalesdetailwwds_24_ssotrecordid2 ,
												string AV213Jsonservicesalesdetailwwds_25_ssotnumero2 ,
												short AV214Jsonservicesalesdetailwwds_26_ssot_homologado2 ,
												DateTime AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2 ,
												DateTime AV216Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2 ,
												DateTime AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2 ,
												DateTime AV218Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2 ,
												DateTime AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2 ,
												DateTime AV220Jsonservicesalesdetailwwds_32_ssotcargafecha_to2 ,
												string AV221Jsonservicesalesdetailwwds_33_ssotcargahora2 ,
												bool AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ,
												string AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3 ,
												short AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 ,
												string AV225Jsonservicesalesdetailwwds_37_tbcountry3 ,
												string AV226Jsonservicesalesdetailwwds_38_ccsgrupoid3 ,
												long AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3 ,
												long AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3 ,
												string AV229Jsonservicesalesdetailwwds_41_ssotrecordid3 ,
												string AV230Jsonservicesalesdetailwwds_42_ssotnumero3 ,
												short AV231Jsonservicesalesdetailwwds_43_ssot_homologado3 ,
												DateTime AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3 ,
												DateTime AV233Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3 ,
												DateTime AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3 ,
												DateTime AV235Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3 ,
												DateTime AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3 ,
												DateTime AV237Jsonservicesalesdetailwwds_49_ssotcargafecha_to3 ,
												string AV238Jsonservicesalesdetailwwds_50_ssotcargahora3 ,
												string AV240Jsonservicesalesdetailwwds_52_tftbcountry_sel ,
												string AV239Jsonservicesalesdetailwwds_51_tftbcountry ,
												string AV242Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel ,
												string AV241Jsonservicesalesdetailwwds_53_tfccsgrupoid ,
												long AV243Jsonservicesalesdetailwwds_55_tfssdotempresaid ,
												long AV244Jsonservicesalesdetailwwds_56_tfssdotempresaid_to ,
												long AV245Jsonservicesalesdetailwwds_57_tfssotsucursalid ,
												long AV246Jsonservicesalesdetailwwds_58_tfssotsucursalid_to ,
												string AV248Jsonservicesalesdetailwwds_60_tfssotrecordid_sel ,
												string AV247Jsonservicesalesdetailwwds_59_tfssotrecordid ,
												string AV250Jsonservicesalesdetailwwds_62_tfssdotnumero_sel ,
												string AV249Jsonservicesalesdetailwwds_61_tfssdotnumero ,
												long AV251Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento ,
												long AV252Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to ,
												short AV253Jsonservicesalesdetailwwds_65_tfssdot_homologado ,
												short AV254Jsonservicesalesdetailwwds_66_tfssdot_homologado_to ,
												DateTime AV255Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio ,
												DateTime AV256Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to ,
												DateTime AV257Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion ,
												DateTime AV258Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to ,
												DateTime AV259Jsonservicesalesdetailwwds_71_tfssdotcargafecha ,
												DateTime AV260Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to ,
												string AV262Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel ,
												string AV261Jsonservicesalesdetailwwds_73_tfssdotcargahora ,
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
												string A1178SSDotCargaHora ,
												short AV14OrderedBy ,
												bool AV15OrderedDsc )
		{
			// Collects the WHERE conditions. It stays empty when no filter applies, and then the
			// command ends right after the join and counts every joined row.
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int1;
			Object[] GXv_Object0;
			// The inner join matches on all four key columns: tbCountry, VELRANEXGrupoID,
			// SSotSucursalId and SSotRecordId. A detail row therefore counts only when a header
			// row with the same four values exists; detail rows without such a header are left out
			// of the total.
			scmdbuf = "SELECT COUNT(*) FROM ([JsonServiceSalesDetail] T1 INNER JOIN [JsonServiceSales] T2 " +
"ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID] " +
"AND T2.[SSotSucursalId] = T1.[SSotSucursalId] AND T2.[SSotRecordId] = T1." +
"[SSotRecordId])";
			// There is one position per optional condition, 126 in all: 34 for each of the three
			// dynamic filter slots (indices 0-33, 34-67 and 68-101) and 24 for the column filters
			// (102-125). A new short array starts at all zeros, so a position stays 0 exactly when
			// its condition is added. Adding or removing a block means changing this size and
			// renumbering every later index.
			GXv_int1 = new short[126] ;
			// Slot 1 has no enabled flag, so it is tested on every call. Each block needs the
			// selector to equal one name, the operator to equal one code, and the value to be
			// non-empty after RTrim; a value of only spaces counts as empty and adds nothing. With
			// operator 0 the lV-named parameter is used directly as the like pattern, so any
			// wildcards come from the bound value alone.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonservicesalesdetailwwds_3_tbcountry1)) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV191Jsonservicesalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Index 0 becomes 1 when the slot 1 tbCountry pattern is skipped. That happens
				// with any other selector, any other operator, or a blank value.
				GXv_int1[0] = 1;
			}
			// Operator 1 puts a literal '%' in front of the parameter, so the match may start
			// anywhere in tbCountry. For example, a bound value of 'AR' with no wildcards of its
			// own matches any tbCountry that ends in AR. Index 1 records this form.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonservicesalesdetailwwds_3_tbcountry1)) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV191Jsonservicesalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// For a given selector and operator, at most one of indices 0 and 1 can stay 0,
				// because the two blocks need different operator codes.
				GXv_int1[1] = 1;
			}
			// This uses the same two-operator scheme as tbCountry, but applies it to
			// T1.[VELRANEXGrupoID] under the selector name CCSGRUPOID. The selector text must be
			// kept exactly as written, since nothing derives it from the column name. Indices 2
			// and 3 belong to this pair.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV192Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// Operator 1 again adds a leading '%' to the group id pattern. Operator codes above 1
			// match neither block for this selector, which leaves both indices 2 and 3 at 1.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV192Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Numeric selectors take three operators: 0 means <, 1 means =, and 2 means >. Zero
			// stands for no value, so a filter of SSDotEmpresaId = 0 cannot be expressed here.
			// Example: selector SSDOTEMPRESAID, operator 2 and value 500 add T1.[SSDotEmpresaId] >
			// @AV193…, set indices 4 and 5, leave index 6 at 0, and set every other index from 0
			// to 33 to 1.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				// Index 4 marks the < form; indices 5 and 6 follow for = and >.
				GXv_int1[4] = 1;
			}
			// The equality form uses the AV-named parameter, like every non-like comparison in
			// this method. Only like conditions use lV-named parameters.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// The strict > excludes the given value itself. A value of 500 does not count rows
			// whose SSDotEmpresaId is exactly 500; operator 1 is needed for that.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// SSOTSUCURSALID filters T1.[SSotSucursalId], which is a join key, so the condition
			// also constrains the header row that carries the same value. The numeric rules are
			// the same as for SSDOTEMPRESAID, with indices 7 to 9.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// Equality on the branch id, index 8. A value of 0 never reaches this test, because
			// zero means unset.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// The > form for the branch id records its skip in index 9.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// The record id is a text join key filtered on T1 with like, using operators 0 and 1
			// only (indices 10 and 11). Operator code 2 with this selector adds nothing and leaves
			// both indices at 1.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Jsonservicesalesdetailwwds_7_ssotrecordid1)) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV195Jsonservicesalesdetailwwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			// The leading '%' form of the record id pattern, index 11.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Jsonservicesalesdetailwwds_7_ssotrecordid1)) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV195Jsonservicesalesdetailwwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// This and the other SSot* selectors filter header columns (T2), while the SSDot*,
			// tbCountry, VELRANEXGrupoID and record id selectors filter the detail table (T1). The join
			// is what makes T2 columns usable here.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Jsonservicesalesdetailwwds_8_ssotnumero1)) ) )
			{
				// Under like with operator 0, a bound value with no wildcards requires SSotNumero
				// to match it as a whole. Indices 12 and 13 cover the two forms.
				AddWhere(sWhereString, "(T2.[SSotNumero] like @lV196Jsonservicesalesdetailwwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			// The leading '%' form for the header number, index 13.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Jsonservicesalesdetailwwds_8_ssotnumero1)) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV196Jsonservicesalesdetailwwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// Homologado is a short here, so the <, =, > scheme and the zero-means-unset rule
			// apply. It compares the header column T2.[SSot_Homologado], not the detail column
			// SSDot_Homologado used by the column filters further down. Indices 14 to 16.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV197Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV197Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			// Because 0 means unset, asking for rows whose header SSot_Homologado equals 0 adds no
			// condition at all, and the count covers every value.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV197Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV197Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			// The > form for header homologado, index 16.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV197Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV197Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// Date selectors add a fourth operator. Operators 0, 1 and 2 compare the single value
			// with <, = and >, and DateTime.MinValue means unset. Indices 17 to 21 belong to
			// SSDOTPROCESOFECHAENVIO.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			// The = comparison uses the full DateTime passed in, so any time part in the value
			// takes part in the match.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			// The > form for the process send date, index 19.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			// Operator 3 is a range built from two independent checks. This block adds the lower
			// bound (>=) from the first date, and the next block adds the upper bound (<=) from
			// the _to date. Either side can be left at DateTime.MinValue to keep that end open.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// Only the _to value is tested here, not the from value. Example: operator 3 with the
			// from date set and _to left at MinValue adds only the >= condition, so index 20 stays
			// 0 and index 21 becomes 1. With both dates set, both indices stay 0 and rows must
			// fall between them inclusively.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV199Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			// The billing date uses the same five-index layout (22 to 26) on
			// T1.[SSDotFechaFacturacion]. The from value feeds operators 0 to 3, and the _to value
			// feeds only the upper end of operator 3.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// Equality on the billing date, index 23.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// The > form for the billing date, index 24.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			// The lower end of the billing date range, index 25. It reads the same value that
			// operators 0 to 2 use.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			// The upper end reads AV201, the _to field, and records index 26.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV201Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV201Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// SSOTCARGAFECHA compares the header column T2.[SSotCargaFecha], with indices 27 to 31
			// and the same date rules. The load date column filter further down targets
			// T1.[SSDotCargaFecha] instead, so the two narrow different tables.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			// Equality on the header load date, index 28.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			// The lower end of the header load date range, index 30. The upper end follows at
			// index 31 and is tested separately.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			// The header load date range end reads AV203. Setting only this value gives an open
			// lower end.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV203Jsonservicesalesdetailwwds_15_ssotcargafecha_to1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV203Jsonservicesalesdetailwwds_15_ssotcargafecha_to1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			// The load hour is held as text and filtered with like, so it accepts only operators 0
			// and 1 (indices 32 and 33). This closes slot 1, whose last index is 33.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonservicesalesdetailwwds_16_ssotcargahora1)) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV204Jsonservicesalesdetailwwds_16_ssotcargahora1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			// The leading '%' form of the load hour, index 33.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonservicesalesdetailwwds_16_ssotcargahora1)) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV204Jsonservicesalesdetailwwds_16_ssotcargahora1)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			// Slot 2 repeats slot 1's 34 conditions with its own selector, operator and values,
			// shifted to indices 34-67, and every test here also needs the enabled flag. When the
			// flag is false, all 34 indices become 1 whatever the other slot 2 values are.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonservicesalesdetailwwds_20_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV208Jsonservicesalesdetailwwds_20_tbcountry2)");
			}
			else
			{
				// Index 34 is the slot 2 counterpart of index 0. Each slot 2 index equals its slot
				// 1 index plus 34.
				GXv_int1[34] = 1;
			}
			// The leading '%' tbCountry form in slot 2, index 35.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonservicesalesdetailwwds_20_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV208Jsonservicesalesdetailwwds_20_tbcountry2)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// The group id pattern in slot 2, indices 36 and 37. Parameter names carry the slot 2
			// suffix, so they never clash with slot 1's names.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Jsonservicesalesdetailwwds_21_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV209Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			// The leading '%' group id form in slot 2, index 37.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Jsonservicesalesdetailwwds_21_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV209Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// Example: with slot 2 enabled, selector SSDOTEMPRESAID, operator 1 and value 7, this
			// adds T1.[SSDotEmpresaId] = @AV210… and index 39 stays 0. If slot 1 selects the same
			// column, both conditions are added, each with its own parameter name.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			// Equality on SSDotEmpresaId in slot 2, index 39.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			// The > form for SSDotEmpresaId in slot 2, index 40.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			// The branch id in slot 2 uses indices 41 to 43; zero still means unset.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			// Equality on the branch id in slot 2, index 42.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			// The > form for the branch id in slot 2, index 43.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			// The record id like forms for slot 2, indices 44 and 45.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonservicesalesdetailwwds_24_ssotrecordid2)) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV212Jsonservicesalesdetailwwds_24_ssotrecordid2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			// The leading '%' record id form in slot 2, index 45.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonservicesalesdetailwwds_24_ssotrecordid2)) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV212Jsonservicesalesdetailwwds_24_ssotrecordid2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// The header number like forms in slot 2, indices 46 and 47.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_25_ssotnumero2)) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like @lV213Jsonservicesalesdetailwwds_25_ssotnumero2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			// The leading '%' header number form in slot 2, index 47.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_25_ssotnumero2)) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV213Jsonservicesalesdetailwwds_25_ssotnumero2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			// Header homologado in slot 2 compares T2.[SSot_Homologado], with indices 48 to 50.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV214Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV214Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			// Equality on header homologado in slot 2, index 49. A value of 0 still disables it.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV214Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV214Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			// The > form for header homologado in slot 2, index 50.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV214Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV214Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			// The process send date in slot 2 uses indices 51 to 55. Operator 3 splits into index
			// 54 for the lower end and index 55 for the upper end.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			// Equality on the process send date in slot 2, index 52.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			// The > form for the process send date in slot 2, index 53.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			// The lower end of the slot 2 process date range, index 54. It reads the same AV215
			// value as operators 0 to 2.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			// The upper end reads AV216, the _to field. A slot 2 range with only this value set
			// has an open lower end: index 54 becomes 1 and index 55 stays 0.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV216Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV216Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			// The billing date in slot 2 uses indices 56 to 60.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			// Equality on the billing date in slot 2, index 57.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			// The lower end of the slot 2 billing range, index 59.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			// The upper end of the slot 2 billing range reads AV218, index 60.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV218Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV218Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			// The header load date in slot 2 uses indices 61 to 65.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			// Equality on the header load date in slot 2, index 62.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			// The lower end of the slot 2 header load date range, index 64.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			// The upper end reads AV220, index 65.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV220Jsonservicesalesdetailwwds_32_ssotcargafecha_to2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV220Jsonservicesalesdetailwwds_32_ssotcargafecha_to2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			// The load hour like forms end slot 2 at index 67.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Jsonservicesalesdetailwwds_33_ssotcargahora2)) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV221Jsonservicesalesdetailwwds_33_ssotcargahora2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			// The leading '%' load hour form in slot 2, index 67.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Jsonservicesalesdetailwwds_33_ssotcargahora2)) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV221Jsonservicesalesdetailwwds_33_ssotcargahora2)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			// Slot 3 follows the same pattern, gated by its own enabled flag, at indices 68-101
			// (the slot 1 index plus 68). Slots 2 and 3 are gated separately, so slot 3 still
			// applies when slot 2 is disabled.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_37_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV225Jsonservicesalesdetailwwds_37_tbcountry3)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			// The leading '%' tbCountry form in slot 3, index 69.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_37_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV225Jsonservicesalesdetailwwds_37_tbcountry3)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// The group id pattern in slot 3, indices 70 and 71.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Jsonservicesalesdetailwwds_38_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV226Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			// The leading '%' group id form in slot 3, index 71.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Jsonservicesalesdetailwwds_38_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV226Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			// Example for slot 3: enabled, selector SSDOTEMPRESAID, operator 0 and value 100 add
			// T1.[SSDotEmpresaId] < @AV227…. Index 72 stays 0, while indices 73 and 74 become 1.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			// Equality on SSDotEmpresaId in slot 3, index 73.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			// The > form for SSDotEmpresaId in slot 3, index 74.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			// The branch id in slot 3 uses indices 75 to 77, on the T1 join key column.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			// Equality on the branch id in slot 3, index 76.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			// The > form for the branch id in slot 3, index 77.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			// The record id in slot 3, indices 78 and 79.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Jsonservicesalesdetailwwds_41_ssotrecordid3)) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV229Jsonservicesalesdetailwwds_41_ssotrecordid3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			// The leading '%' record id form in slot 3, index 79.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Jsonservicesalesdetailwwds_41_ssotrecordid3)) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV229Jsonservicesalesdetailwwds_41_ssotrecordid3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			// The header number in slot 3, indices 80 and 81.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Jsonservicesalesdetailwwds_42_ssotnumero3)) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like @lV230Jsonservicesalesdetailwwds_42_ssotnumero3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			// The leading '%' header number form in slot 3, index 81.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Jsonservicesalesdetailwwds_42_ssotnumero3)) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV230Jsonservicesalesdetailwwds_42_ssotnumero3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			// Header homologado in slot 3 uses indices 82 to 84. A value of 0 disables it for
			// every operator.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV231Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV231Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			// Equality on header homologado in slot 3, index 83.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV231Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV231Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			// The > form for header homologado in slot 3, index 84.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV231Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV231Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			// The process send date in slot 3 uses indices 85 to 89.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			// Equality on the process send date in slot 3, index 86.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			// The > form for the process send date in slot 3, index 87.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			// The lower end of the slot 3 process date range, index 88.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			// The upper end of the slot 3 process date range reads AV233, index 89.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV233Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV233Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			// The billing date in slot 3 uses indices 90 to 94.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			// Equality on the billing date in slot 3, index 91.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			// The lower end of the slot 3 billing range, index 93.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			// The upper end reads AV235, index 94.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV235Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV235Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			// The header load date in slot 3 uses indices 95 to 99.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			// Equality on the header load date in slot 3, index 96.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			// The lower end of the slot 3 header load date range, index 98.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			// The upper end reads AV237, index 99.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV237Jsonservicesalesdetailwwds_49_ssotcargafecha_to3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV237Jsonservicesalesdetailwwds_49_ssotcargafecha_to3)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			// The load hour in slot 3 uses indices 100 and 101, the last dynamic filter positions.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonservicesalesdetailwwds_50_ssotcargahora3)) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV238Jsonservicesalesdetailwwds_50_ssotcargahora3)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			// The leading '%' load hour form in slot 3, index 101.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonservicesalesdetailwwds_50_ssotcargahora3)) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV238Jsonservicesalesdetailwwds_50_ssotcargahora3)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			// Column filters follow, with no selector or operator; each one is active purely from
			// its value. For text columns, each pair works as an either/or: the like pattern
			// applies only while the matching _sel value is blank, and a non-blank _sel replaces
			// it with an exact =. Example: tftbcountry 'A%' with a blank _sel adds the like, so
			// index 102 stays 0 and index 103 becomes 1. With _sel 'AR' the pattern is ignored,
			// index 102 becomes 1 and index 103 stays 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesalesdetailwwds_52_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonservicesalesdetailwwds_51_tftbcountry)) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV239Jsonservicesalesdetailwwds_51_tftbcountry)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// Exact match on the selected value. It uses the AV-named parameter rather than the
			// lV-named one that the like forms use.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesalesdetailwwds_52_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] = @AV240Jsonservicesalesdetailwwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			// The group id pair, indices 104 and 105, follows the same either/or rule.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonservicesalesdetailwwds_53_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV241Jsonservicesalesdetailwwds_53_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			// A non-blank group id selection always wins over the group id pattern, whatever the
			// pattern holds.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV242Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			// Numeric column ranges: the from value adds >= and the to value adds <=, each on its
			// own, with zero meaning no bound. Example: from 10 and to 0 add only SSDotEmpresaId
			// >= 10, so index 106 stays 0 and index 107 becomes 1. A from above the to is passed
			// through unchanged and gives a count of zero.
			if ( ! (0==AV243Jsonservicesalesdetailwwds_55_tfssdotempresaid) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] >= @AV243Jsonservicesalesdetailwwds_55_tfssdotempresaid)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			// The upper bound on SSDotEmpresaId, index 107. Both bounds are inclusive.
			if ( ! (0==AV244Jsonservicesalesdetailwwds_56_tfssdotempresaid_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] <= @AV244Jsonservicesalesdetailwwds_56_tfssdotempresaid_to)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			// The branch id range on the join key column, indices 108 and 109.
			if ( ! (0==AV245Jsonservicesalesdetailwwds_57_tfssotsucursalid) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] >= @AV245Jsonservicesalesdetailwwds_57_tfssotsucursalid)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			// The upper end of the branch id range, index 109.
			if ( ! (0==AV246Jsonservicesalesdetailwwds_58_tfssotsucursalid_to) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] <= @AV246Jsonservicesalesdetailwwds_58_tfssotsucursalid_to)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			// The record id pair, indices 110 and 111.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonservicesalesdetailwwds_59_tfssotrecordid)) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV247Jsonservicesalesdetailwwds_59_tfssotrecordid)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// An exact record id selection, index 111. It replaces the pattern tested just above.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] = @AV248Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			// The detail number pair on T1.[SSDotNumero], indices 112 and 113. The dynamic filters
			// offered only the header's SSotNumero.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonservicesalesdetailwwds_61_tfssdotnumero)) )
			{
				AddWhere(sWhereString, "(T1.[SSDotNumero] like @lV249Jsonservicesalesdetailwwds_61_tfssdotnumero)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			// An exact detail number selection, index 113.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)) )
			{
				AddWhere(sWhereString, "(T1.[SSDotNumero] = @AV250Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			// The document number range, indices 114 and 115. This column has no dynamic filter
			// counterpart.
			if ( ! (0==AV251Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento) )
			{
				AddWhere(sWhereString, "(T1.[SSDvtaNumeroDocumento] >= @AV251Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			// The upper end of the document number range, index 115.
			if ( ! (0==AV252Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDvtaNumeroDocumento] <= @AV252Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			// The detail homologado range on T1.[SSDot_Homologado], indices 116 and 117. Zero on
			// either end leaves that end open, so a range ending at zero cannot be requested.
			if ( ! (0==AV253Jsonservicesalesdetailwwds_65_tfssdot_homologado) )
			{
				AddWhere(sWhereString, "(T1.[SSDot_Homologado] >= @AV253Jsonservicesalesdetailwwds_65_tfssdot_homologado)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			// The upper end of the detail homologado range, index 117.
			if ( ! (0==AV254Jsonservicesalesdetailwwds_66_tfssdot_homologado_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDot_Homologado] <= @AV254Jsonservicesalesdetailwwds_66_tfssdot_homologado_to)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			// For date ranges, DateTime.MinValue on either end leaves that end open. The process
			// send date uses indices 118 and 119.
			if ( ! (DateTime.MinValue==AV255Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV255Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			// The upper end of the process send date range, index 119.
			if ( ! (DateTime.MinValue==AV256Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV256Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			// The billing date range, indices 120 and 121.
			if ( ! (DateTime.MinValue==AV257Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV257Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			// The upper end of the billing date range, index 121.
			if ( ! (DateTime.MinValue==AV258Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV258Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			// The detail load date range on T1.[SSDotCargaFecha], indices 122 and 123.
			if ( ! (DateTime.MinValue==AV259Jsonservicesalesdetailwwds_71_tfssdotcargafecha) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaFecha] >= @AV259Jsonservicesalesdetailwwds_71_tfssdotcargafecha)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			// The upper end of the detail load date range, index 123.
			if ( ! (DateTime.MinValue==AV260Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaFecha] <= @AV260Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			// The detail load hour pair, indices 124 and 125, which are the last positions of the
			// 126-element array.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV261Jsonservicesalesdetailwwds_73_tfssdotcargahora)) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaHora] like @lV261Jsonservicesalesdetailwwds_73_tfssdotcargahora)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			// An exact load hour selection, index 125. It replaces the load hour pattern.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaHora] = @AV262Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			// The collected conditions are placed after the FROM clause, and the builder is turned
			// into its string here. With no condition added, the text is the bare count over the
			// join.
			scmdbuf = scmdbuf + sWhereString;
			// Every ordering branch, including the fallback, appends an empty string, so the
			// command text is the same for every AV14OrderedBy and AV15OrderedDsc combination. A
			// row count does not depend on row order.
			if ( ( AV14OrderedBy == 1 ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else
			{
				// The fallback covers any order code outside 1 to 13, and it also adds nothing.
				scmdbuf += "";
			}
			// The returned pair has a fixed shape: the command text at index 0 and the
			// 126-position flag array at index 1.
			GXv_Object0 = new Object[2];
			GXv_Object0[0] = scmdbuf;
			GXv_Object0[1] = GXv_int1;
			return GXv_Object0;
		}

	}

}
