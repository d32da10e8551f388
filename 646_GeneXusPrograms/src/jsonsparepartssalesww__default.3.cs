/*
 * Builds the SQL text that counts rows of the [JsonSparePartsSales] table under whatever filter
 * values the caller passes in, together with a 122-slot array recording which candidate conditions
 * made it into that text. The single method checks three selector-and-operator filter groups and
 * then a set of per-column filters, always in the same fixed order. Each candidate condition is
 * either handed to AddWhere, which gathers it into a shared StringBuilder, or has its own slot in
 * the short array set to 1. The finished statement and the flag array are returned side by side in
 * one object array. Slot positions are tied to the block order, so both halves of the result must
 * be read together.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Programs;
using System.Text;
using System.Security.Cryptography;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element object array. Element 0 is the COUNT(*) statement with any WHERE
		/// text appended. Element 1 is a short[122] whose slot i is 1 when the i-th candidate
		/// condition was left out and 0 when it was written into the SQL. Filters come in three
		/// groups of selector, operator and values, where groups 2 and 3 also need their enabled
		/// flag, followed by per-column filters whose names start with tf. A value counts as absent
		/// when a string is empty after right-trimming, a number is 0, or a date equals
		/// DateTime.MinValue.
		/// </summary>
		protected object[] conditional_H005P3(GeneXus.Application.IGxContext context ,
		                                      string AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1 ,
		                                      short AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 ,
		                                      string AV195Jsonsparepartssaleswwds_3_tbcountry1 ,
		                                      string AV196Jsonsparepartssaleswwds_4_ccsgrupoid1 ,
		                                      string AV197Jsonsparepartssaleswwds_5_spsrecordid1 ,
		                                      long AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1 ,
		                                      short AV199Jsonsparepartssaleswwds_7_spsvtahomologado1 ,
		                                      DateTime AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1 ,
		                                      DateTime AV201Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1 ,
		                                      DateTime AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1 ,
		                                      DateTime AV203Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1 ,
		                                      DateTime AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1 ,
		                                      DateTime AV205Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1 ,
		                                      DateTime AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1 ,
		                                      DateTime AV207Jsonsparepartssaleswwds_15_spsvtacargafecha_to1 ,
		                                      string AV208Jsonsparepartssaleswwds_16_spsvtacargahora1 ,
		                                      bool AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ,
		                                      string AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2 ,
		                                      short AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 ,
		                                      string AV212Jsonsparepartssaleswwds_20_tbcountry2 ,
		                                      string AV213Jsonsparepartssaleswwds_21_ccsgrupoid2 ,
		                                      string AV214Jsonsparepartssaleswwds_22_spsrecordid2 ,
		                                      long AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2 ,
		                                      short AV216Jsonsparepartssaleswwds_24_spsvtahomologado2 ,
		                                      DateTime AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2 ,
		                                      DateTime AV218Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2 ,
		                                      DateTime AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2 ,
		                                      DateTime AV220Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2 ,
		                                      DateTime AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2 ,
		                                      DateTime AV222Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2 ,
		                                      DateTime AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2 ,
		                                      DateTime AV224Jsonsparepartssaleswwds_32_spsvtacargafecha_to2 ,
		                                      string AV225Jsonsparepartssaleswwds_33_spsvtacargahora2 ,
		                                      bool AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ,
		                                      string AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3 ,
		                                      short AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 ,
		                                      string AV229Jsonsparepartssaleswwds_37_tbcountry3 ,
		                                      string AV230Jsonsparepartssaleswwds_38_ccsgrupoid3 ,
		                                      string AV231Jsonsparepartssaleswwds_39_spsrecordid3 ,
		                                      long AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3 ,
		                                      short AV233Jsonsparepartssaleswwds_41_spsvtahomologado3 ,
		                                      DateTime AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3 ,
		                                      DateTime AV235Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3 ,
		                                      DateTime AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3 ,
		                                      DateTime AV237Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3 ,
		                                      DateTime AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3 ,
		                                      DateTime AV239Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3 ,
		                                      DateTime AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3 ,
		                                      DateTime AV241Jsonsparepartssaleswwds_49_spsvtacargafecha_to3 ,
		                                      string AV242Jsonsparepartssaleswwds_50_spsvtacargahora3 ,
		                                      string AV244Jsonsparepartssaleswwds_52_tftbcountry_sel ,
		                                      string AV243Jsonsparepartssaleswwds_51_tftbcountry ,
		                                      string AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel ,
		                                      string AV245Jsonsparepartssaleswwds_53_tfccsgrupoid ,
		                                      string AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel ,
		                                      string AV247Jsonsparepartssaleswwds_55_tfspsrecordid ,
		                                      long AV249Jsonsparepartssaleswwds_57_tfspsvtasucursalid ,
		                                      long AV250Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to ,
		                                      short AV251Jsonsparepartssaleswwds_59_tfspsvtahomologado ,
		                                      short AV252Jsonsparepartssaleswwds_60_tfspsvtahomologado_to ,
		                                      DateTime AV253Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio ,
		                                      DateTime AV254Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to ,
		                                      DateTime AV255Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion ,
		                                      DateTime AV256Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to ,
		                                      DateTime AV257Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento ,
		                                      DateTime AV258Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to ,
		                                      DateTime AV259Jsonsparepartssaleswwds_67_tfspsvtacargafecha ,
		                                      DateTime AV260Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to ,
		                                      string AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel ,
		                                      string AV261Jsonsparepartssaleswwds_69_tfspsvtacargahora ,
		                                      string A1tbCountry ,
		                                      string A2VELRANEXGrupoID ,
		                                      string A10SPSRecordId ,
		                                      long A11SPSvtaSucursalId ,
		                                      short A1176SPSvtaHomologado ,
		                                      DateTime A321SPSvtaProcesoFechaEnvio ,
		                                      DateTime A162SPSvtaFechaFacturacion ,
		                                      DateTime A171SPSvtaClienteFechaNacimiento ,
		                                      DateTime A1174SPSvtaCargaFecha ,
		                                      string A1175SPSvtaCargaHora ,
		                                      short AV14OrderedBy ,
		                                      bool AV15OrderedDsc )
		{
			// Collects every condition accepted below, in the order the blocks run. It starts
			// empty, so with no filter values set the statement stays a plain count over the whole
			// table. It is built up across all 122 blocks and is only joined to SelectClause once
			// every block has run.
			StringBuilder sWhereString = new StringBuilder();
			String SelectClause ;
			// Holds one slot per candidate condition, 122 in all, in exactly the order the blocks
			// below run. C# zero-fills a new array, so a slot stays 0 (condition present) unless
			// its else branch writes 1. Inserting, removing or reordering a block shifts every
			// later slot, so any code that reads these flags by position must change along with
			// it.
			short[] GXv_int7 = new short[122];
			// This is the return envelope with exactly two slots. It is filled only at the very
			// end, with the finished SQL text first and the flag array second.
			Object[] GXv_Object8 = new Object[2];
			// The base text has no WHERE keyword and no ordering of its own. Everything after the
			// table name comes from sWhereString and from the ordering branches at the end.
			SelectClause = "SELECT COUNT(*) FROM [JsonSparePartsSales]";
			// Dynamic filter 1 has no enabled flag, so it applies whenever its selector matches
			// and its value is present. Each of its blocks tests three things: that the selector
			// equals one fixed uppercase name (StrCmp returns 0), the operator code, and that the
			// value is non-empty. For a given selector and operator, at most one condition of each
			// pair fires. Because of RTrim, a value made only of spaces counts as empty.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Jsonsparepartssaleswwds_3_tbcountry1)) ) )
			{
				// Operator 0 uses the bound value as the like pattern unchanged. Text conditions
				// bind to parameters prefixed lV, while the comparison conditions further down
				// bind to AV-prefixed names. So the value supplied under the lV name is what the
				// pattern actually sees.
				AddWhere(sWhereString, "([tbCountry] like @lV195Jsonsparepartssaleswwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 marks the operator-0 country condition as absent. This else branch runs
				// for any other selector, any other operator code, or an empty country value.
				GXv_int7[0] = 1;
			}
			// This is the same country test with operator 1. A selector of TBCOUNTRY with operator
			// 2 or higher fires neither block and leaves both slot 0 and slot 1 at 1.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Jsonsparepartssaleswwds_3_tbcountry1)) ) )
			{
				// The '%' is concatenated in SQL in front of the parameter, so any leading
				// characters may precede the bound pattern. For example, a stored value that ends
				// in the bound text can match here even when it would not match under operator 0.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV195Jsonsparepartssaleswwds_3_tbcountry1)");
			}
			else
			{
				GXv_int7[1] = 1;
			}
			// Selector CCSGRUPOID filters the VELRANEXGrupoID column. The selector name and the
			// column name differ, so searching for one will not find the other. Slots 2 and 3
			// belong to this pair, with operator 0 as a plain like and operator 1 as a
			// '%'-prefixed like.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Jsonsparepartssaleswwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV196Jsonsparepartssaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				// The else branch marks slot 2 whenever the group-ID operator-0 condition is not
				// written, including when the group-ID value is empty or only spaces.
				GXv_int7[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Jsonsparepartssaleswwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV196Jsonsparepartssaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int7[3] = 1;
			}
			// The SPSRECORDID pair uses slots 4 and 5 and follows the same plain-like and
			// prefixed-like pattern as the country pair.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonsparepartssaleswwds_5_spsrecordid1)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV197Jsonsparepartssaleswwds_5_spsrecordid1)");
			}
			else
			{
				GXv_int7[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonsparepartssaleswwds_5_spsrecordid1)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV197Jsonsparepartssaleswwds_5_spsrecordid1)");
			}
			else
			{
				GXv_int7[5] = 1;
			}
			// Numeric selectors use three operator codes: 0 writes <, 1 writes =, 2 writes >. A
			// value of 0 means no filter, so the value 0 itself can never be searched for.
			// Example: selector SPSVTASUCURSALID, operator 2, value 5 writes [SPSvtaSucursalId] >
			// @AV198..., leaves slot 8 at 0 and sets slots 6 and 7 to 1.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
			}
			else
			{
				// Slot 6 covers the less-than case. All three sucursal slots (6 to 8) end up 1
				// when the selector differs or the value is 0.
				GXv_int7[6] = 1;
			}
			// Operator 1 is exact equality on the long value, bound through the same AV198
			// parameter name that the < and > blocks use.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
			}
			else
			{
				GXv_int7[7] = 1;
			}
			// Operator 3, which the date filters use for ranges, matches no numeric block. With
			// SPSVTASUCURSALID and operator 3, the sucursal column stays unfiltered and slots 6 to
			// 8 are all 1.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
			}
			else
			{
				GXv_int7[8] = 1;
			}
			// SPSVTAHOMOLOGADO uses the same <, =, > codes on a short value, in slots 9 to 11. A
			// value of 0 again disables the filter, so only non-zero values can be compared.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV199Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] < @AV199Jsonsparepartssaleswwds_7_spsvtahomologado1)");
			}
			else
			{
				GXv_int7[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV199Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] = @AV199Jsonsparepartssaleswwds_7_spsvtahomologado1)");
			}
			else
			{
				GXv_int7[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV199Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] > @AV199Jsonsparepartssaleswwds_7_spsvtahomologado1)");
			}
			else
			{
				GXv_int7[11] = 1;
			}
			// Date selectors take four operator codes: 0 writes <, 1 writes =, 2 writes >, and 3
			// builds a range from two separate blocks. DateTime.MinValue marks a date as unset.
			// Slots 12 to 16 belong to SPSvtaProcesoFechaEnvio.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int7[12] = 1;
			}
			// Equality on a date compares the full stored value against the bound one. Whether a
			// time part takes part depends on the column type, which this code does not fix.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int7[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int7[14] = 1;
			}
			// This is the operator-3 lower bound, inclusive, taken from the first date value of
			// the filter.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int7[15] = 1;
			}
			// This is the operator-3 upper bound, inclusive, taken from the separate _to value and
			// tested on its own. With only the from date set, the range is open above; with only
			// the to date set, it is open below. If the to date is earlier than the from date, no
			// row can satisfy both bounds and the count is 0.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV201Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV201Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int7[16] = 1;
			}
			// SPSvtaFechaFacturacion repeats the five-block date pattern in slots 17 to 21. Its
			// _to value feeds only the operator-3 upper bound.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			}
			else
			{
				GXv_int7[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			}
			else
			{
				GXv_int7[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			}
			else
			{
				GXv_int7[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			}
			else
			{
				GXv_int7[20] = 1;
			}
			// The upper bound reads AV203, the _to value. Operators 0 to 2 ignore that value
			// entirely, even when it is set.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV203Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV203Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1)");
			}
			else
			{
				GXv_int7[21] = 1;
			}
			// SPSvtaClienteFechaNacimiento uses slots 22 to 26 in the same date pattern. MinValue
			// in either of its two dates leaves the matching bound out.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int7[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int7[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int7[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int7[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV205Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV205Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1)");
			}
			else
			{
				GXv_int7[26] = 1;
			}
			// SPSvtaCargaFecha uses slots 27 to 31 in the same date pattern, with its _to value
			// used only for the inclusive upper bound.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			}
			else
			{
				GXv_int7[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			}
			else
			{
				GXv_int7[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			}
			else
			{
				GXv_int7[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			}
			else
			{
				GXv_int7[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV207Jsonsparepartssaleswwds_15_spsvtacargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV207Jsonsparepartssaleswwds_15_spsvtacargafecha_to1)");
			}
			else
			{
				GXv_int7[31] = 1;
			}
			// SPSvtaCargaHora is filtered as text, not as a time value, so only the two like
			// operators apply. Slots 32 and 33 close the 34 slots of filter 1.
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAHORA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssaleswwds_16_spsvtacargahora1)) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV208Jsonsparepartssaleswwds_16_spsvtacargahora1)");
			}
			else
			{
				GXv_int7[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAHORA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssaleswwds_16_spsvtacargahora1)) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV208Jsonsparepartssaleswwds_16_spsvtacargahora1)");
			}
			else
			{
				GXv_int7[33] = 1;
			}
			// Dynamic filter 2 repeats the whole filter-1 sequence, and every block also requires
			// the enabled2 flag. When that flag is false, all 34 of its slots (34 to 67) are set
			// to 1, whatever the selector and values hold. If filters 1 and 2 pick the same
			// column, both conditions are added.
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssaleswwds_20_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV212Jsonsparepartssaleswwds_20_tbcountry2)");
			}
			else
			{
				// Slot numbering continues from filter 1. Slot 34 here pairs with slot 0 there,
				// and every block of this group sits at an offset of 34 from its filter-1
				// counterpart.
				GXv_int7[34] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssaleswwds_20_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV212Jsonsparepartssaleswwds_20_tbcountry2)");
			}
			else
			{
				GXv_int7[35] = 1;
			}
			// This block uses the same CCSGRUPOID-to-VELRANEXGrupoID mapping, in slots 36 and 37.
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonsparepartssaleswwds_21_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV213Jsonsparepartssaleswwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int7[36] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonsparepartssaleswwds_21_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV213Jsonsparepartssaleswwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int7[37] = 1;
			}
			// SPSRecordId like conditions for filter 2 use slots 38 and 39.
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Jsonsparepartssaleswwds_22_spsrecordid2)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV214Jsonsparepartssaleswwds_22_spsrecordid2)");
			}
			else
			{
				GXv_int7[38] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Jsonsparepartssaleswwds_22_spsrecordid2)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV214Jsonsparepartssaleswwds_22_spsrecordid2)");
			}
			else
			{
				GXv_int7[39] = 1;
			}
			// Numeric codes 0, 1 and 2 again map to <, = and >, in slots 40 to 42. A value of 0
			// leaves sucursal unfiltered.
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
			}
			else
			{
				GXv_int7[40] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
			}
			else
			{
				GXv_int7[41] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
			}
			else
			{
				GXv_int7[42] = 1;
			}
			// Homologado comparisons for filter 2 use slots 43 to 45, with a short value and 0
			// meaning no filter.
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV216Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] < @AV216Jsonsparepartssaleswwds_24_spsvtahomologado2)");
			}
			else
			{
				GXv_int7[43] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV216Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] = @AV216Jsonsparepartssaleswwds_24_spsvtahomologado2)");
			}
			else
			{
				GXv_int7[44] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV216Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] > @AV216Jsonsparepartssaleswwds_24_spsvtahomologado2)");
			}
			else
			{
				GXv_int7[45] = 1;
			}
			// The date blocks for SPSvtaProcesoFechaEnvio in filter 2 use slots 46 to 50. Operator
			// 3 writes up to two inclusive bounds.
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int7[46] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int7[47] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int7[48] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int7[49] = 1;
			}
			// The upper bound reads its own _to2 value. With operator 3, the lower and upper
			// bounds are therefore written or skipped independently of each other.
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV218Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV218Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int7[50] = 1;
			}
			// Facturacion date blocks for filter 2 use slots 51 to 55.
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			}
			else
			{
				GXv_int7[51] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			}
			else
			{
				GXv_int7[52] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			}
			else
			{
				GXv_int7[53] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			}
			else
			{
				GXv_int7[54] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV220Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV220Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2)");
			}
			else
			{
				GXv_int7[55] = 1;
			}
			// Cliente fecha nacimiento date blocks for filter 2 use slots 56 to 60.
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int7[56] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int7[57] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int7[58] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int7[59] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV222Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV222Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2)");
			}
			else
			{
				GXv_int7[60] = 1;
			}
			// Carga fecha date blocks for filter 2 use slots 61 to 65.
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			}
			else
			{
				GXv_int7[61] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			}
			else
			{
				GXv_int7[62] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			}
			else
			{
				GXv_int7[63] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			}
			else
			{
				GXv_int7[64] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV224Jsonsparepartssaleswwds_32_spsvtacargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV224Jsonsparepartssaleswwds_32_spsvtacargafecha_to2)");
			}
			else
			{
				GXv_int7[65] = 1;
			}
			// Carga hora like blocks use slots 66 and 67, which ends filter 2.
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAHORA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonsparepartssaleswwds_33_spsvtacargahora2)) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV225Jsonsparepartssaleswwds_33_spsvtacargahora2)");
			}
			else
			{
				GXv_int7[66] = 1;
			}
			if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAHORA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonsparepartssaleswwds_33_spsvtacargahora2)) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV225Jsonsparepartssaleswwds_33_spsvtacargahora2)");
			}
			else
			{
				GXv_int7[67] = 1;
			}
			// Dynamic filter 3 is gated by enabled3 and occupies slots 68 to 101, an offset of 68
			// from filter 1. The conditions from all three groups accumulate together in the one
			// sWhereString.
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Jsonsparepartssaleswwds_37_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV229Jsonsparepartssaleswwds_37_tbcountry3)");
			}
			else
			{
				GXv_int7[68] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Jsonsparepartssaleswwds_37_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV229Jsonsparepartssaleswwds_37_tbcountry3)");
			}
			else
			{
				GXv_int7[69] = 1;
			}
			// The group-ID pair for filter 3 uses slots 70 and 71.
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Jsonsparepartssaleswwds_38_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV230Jsonsparepartssaleswwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int7[70] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Jsonsparepartssaleswwds_38_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV230Jsonsparepartssaleswwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int7[71] = 1;
			}
			// The record-ID pair for filter 3 uses slots 72 and 73.
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Jsonsparepartssaleswwds_39_spsrecordid3)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV231Jsonsparepartssaleswwds_39_spsrecordid3)");
			}
			else
			{
				GXv_int7[72] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Jsonsparepartssaleswwds_39_spsrecordid3)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV231Jsonsparepartssaleswwds_39_spsrecordid3)");
			}
			else
			{
				GXv_int7[73] = 1;
			}
			// Example: enabled3 true, selector SPSVTASUCURSALID, operator 0 and value 10 write
			// [SPSvtaSucursalId] < @AV232.... Slot 74 stays 0, while slots 75 and 76 become 1.
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
			}
			else
			{
				GXv_int7[74] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
			}
			else
			{
				GXv_int7[75] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
			}
			else
			{
				GXv_int7[76] = 1;
			}
			// Homologado comparisons for filter 3 use slots 77 to 79.
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV233Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] < @AV233Jsonsparepartssaleswwds_41_spsvtahomologado3)");
			}
			else
			{
				GXv_int7[77] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV233Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] = @AV233Jsonsparepartssaleswwds_41_spsvtahomologado3)");
			}
			else
			{
				GXv_int7[78] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV233Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] > @AV233Jsonsparepartssaleswwds_41_spsvtahomologado3)");
			}
			else
			{
				GXv_int7[79] = 1;
			}
			// Proceso fecha envio date blocks for filter 3 use slots 80 to 84.
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int7[80] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int7[81] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int7[82] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int7[83] = 1;
			}
			// The inclusive upper bound comes from the separate _to3 value and is written only
			// with operator 3.
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV235Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV235Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int7[84] = 1;
			}
			// Facturacion date blocks for filter 3 use slots 85 to 89.
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			}
			else
			{
				GXv_int7[85] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			}
			else
			{
				GXv_int7[86] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			}
			else
			{
				GXv_int7[87] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			}
			else
			{
				GXv_int7[88] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV237Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV237Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3)");
			}
			else
			{
				GXv_int7[89] = 1;
			}
			// Cliente fecha nacimiento date blocks for filter 3 use slots 90 to 94.
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int7[90] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int7[91] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int7[92] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int7[93] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV239Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV239Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3)");
			}
			else
			{
				GXv_int7[94] = 1;
			}
			// Carga fecha date blocks for filter 3 use slots 95 to 99.
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			}
			else
			{
				GXv_int7[95] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			}
			else
			{
				GXv_int7[96] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			}
			else
			{
				GXv_int7[97] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			}
			else
			{
				GXv_int7[98] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV241Jsonsparepartssaleswwds_49_spsvtacargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV241Jsonsparepartssaleswwds_49_spsvtacargafecha_to3)");
			}
			else
			{
				GXv_int7[99] = 1;
			}
			// Carga hora like blocks use slots 100 and 101, the last of the three dynamic groups.
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAHORA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Jsonsparepartssaleswwds_50_spsvtacargahora3)) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV242Jsonsparepartssaleswwds_50_spsvtacargahora3)");
			}
			else
			{
				GXv_int7[100] = 1;
			}
			if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAHORA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Jsonsparepartssaleswwds_50_spsvtacargahora3)) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV242Jsonsparepartssaleswwds_50_spsvtacargahora3)");
			}
			else
			{
				GXv_int7[101] = 1;
			}
			// The per-column filters that follow have no selector or enabled flag; each applies as
			// soon as its value is present. For text columns the _sel value wins: the like
			// condition is written only when _sel is empty, so the like and equality conditions
			// for one column are never both present. Example: with _sel and the text filter both
			// set, only [tbCountry] = ... is written, slot 102 is 1 and slot 103 is 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Jsonsparepartssaleswwds_52_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Jsonsparepartssaleswwds_51_tftbcountry)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV243Jsonsparepartssaleswwds_51_tftbcountry)");
			}
			else
			{
				GXv_int7[102] = 1;
			}
			// Exact equality on the _sel value, with no wildcard added in the SQL.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Jsonsparepartssaleswwds_52_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV244Jsonsparepartssaleswwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int7[103] = 1;
			}
			// The same _sel-first precedence applies to VELRANEXGrupoID, in slots 104 and 105.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonsparepartssaleswwds_53_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV245Jsonsparepartssaleswwds_53_tfccsgrupoid)");
			}
			else
			{
				GXv_int7[104] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int7[105] = 1;
			}
			// SPSRecordId follows the same precedence in slots 106 and 107.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonsparepartssaleswwds_55_tfspsrecordid)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV247Jsonsparepartssaleswwds_55_tfspsrecordid)");
			}
			else
			{
				GXv_int7[106] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] = @AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel)");
			}
			else
			{
				GXv_int7[107] = 1;
			}
			// Numeric column ranges are inclusive at both ends, and each bound is independent. 0
			// means no bound, so a range that starts or ends at 0 cannot be expressed. Example:
			// from 3 with to 0 writes only [SPSvtaSucursalId] >= ..., with slot 108 at 0 and slot
			// 109 at 1.
			if ( ! (0==AV249Jsonsparepartssaleswwds_57_tfspsvtasucursalid) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV249Jsonsparepartssaleswwds_57_tfspsvtasucursalid)");
			}
			else
			{
				GXv_int7[108] = 1;
			}
			// The upper bound is checked on its own. A to value smaller than the from value writes
			// both conditions and yields a count of 0.
			if ( ! (0==AV250Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV250Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to)");
			}
			else
			{
				GXv_int7[109] = 1;
			}
			// The Homologado range uses slots 110 and 111 and follows the same rules with a short
			// value.
			if ( ! (0==AV251Jsonsparepartssaleswwds_59_tfspsvtahomologado) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] >= @AV251Jsonsparepartssaleswwds_59_tfspsvtahomologado)");
			}
			else
			{
				GXv_int7[110] = 1;
			}
			if ( ! (0==AV252Jsonsparepartssaleswwds_60_tfspsvtahomologado_to) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] <= @AV252Jsonsparepartssaleswwds_60_tfspsvtahomologado_to)");
			}
			else
			{
				GXv_int7[111] = 1;
			}
			// In date column ranges, each inclusive bound is written when its date differs from
			// DateTime.MinValue. Slots 112 to 119 cover four date columns, each with its
			// from-bound first and then its to-bound.
			if ( ! (DateTime.MinValue==AV253Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV253Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int7[112] = 1;
			}
			if ( ! (DateTime.MinValue==AV254Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV254Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int7[113] = 1;
			}
			// The facturacion range uses slots 114 and 115.
			if ( ! (DateTime.MinValue==AV255Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV255Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion)");
			}
			else
			{
				GXv_int7[114] = 1;
			}
			if ( ! (DateTime.MinValue==AV256Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV256Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to)");
			}
			else
			{
				GXv_int7[115] = 1;
			}
			// The cliente fecha nacimiento range uses slots 116 and 117.
			if ( ! (DateTime.MinValue==AV257Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV257Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento)");
			}
			else
			{
				GXv_int7[116] = 1;
			}
			if ( ! (DateTime.MinValue==AV258Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV258Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to)");
			}
			else
			{
				GXv_int7[117] = 1;
			}
			// The carga fecha range uses slots 118 and 119.
			if ( ! (DateTime.MinValue==AV259Jsonsparepartssaleswwds_67_tfspsvtacargafecha) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV259Jsonsparepartssaleswwds_67_tfspsvtacargafecha)");
			}
			else
			{
				GXv_int7[118] = 1;
			}
			if ( ! (DateTime.MinValue==AV260Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV260Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to)");
			}
			else
			{
				GXv_int7[119] = 1;
			}
			// The carga hora text column uses the _sel-first rule in slots 120 and 121, the last
			// two of the 122.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV261Jsonsparepartssaleswwds_69_tfspsvtacargahora)) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV261Jsonsparepartssaleswwds_69_tfspsvtacargahora)");
			}
			else
			{
				GXv_int7[120] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel)) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] = @AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel)");
			}
			else
			{
				GXv_int7[121] = 1;
			}
			// The accumulated conditions are joined onto the statement here, only after all 122
			// decisions have been made. String concatenation takes the StringBuilder's current
			// text.
			SelectClause += sWhereString;
			// Every ordering branch, including the final else, appends an empty string. The count
			// statement therefore never carries an ORDER BY, whatever AV14OrderedBy and
			// AV15OrderedDsc hold, and row order would not change a COUNT(*) result anyway.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				SelectClause += "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				SelectClause += "";
			}
			else
			{
				// This branch is reached for AV14OrderedBy values outside 1 to 10, and it also
				// adds nothing.
				SelectClause += "";
			}
			// Slot 0 of the result carries the finished SQL text.
			GXv_Object8[0] = SelectClause;
			// Slot 1 carries the flag array itself, with 1 in every slot whose condition was left
			// out of the SQL text.
			GXv_Object8[1] = GXv_int7;
			// Both elements are always filled, so the caller never receives a null slot from this
			// method.
			return GXv_Object8 ;
		}

	}

}
