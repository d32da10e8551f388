/*
 * Builds the SQL text for a filtered, ordered read of the JsonSparePartsSalesDetail table, plus a
 * matching array of omission flags, and returns both in a two-element object array. The method
 * starts from a fixed SELECT of thirteen columns and walks 137 candidate conditions in a fixed
 * order: three dynamic-filter slots of 37 checks each, then 26 per-column filters. Slots two and
 * three are gated by an enabled flag. Each candidate either adds a parameterized condition through
 * the inherited AddWhere helper or sets its position in the flag array to 1. The collected
 * condition text and an ORDER BY on SPSDRecordId are appended last.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class jsonsparepartssalesdetailwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The parameters come in groups. First are three dynamic-filter slots, each with a
		/// selector string naming a column, a numeric operator, one value per filterable column and
		/// a from/to pair for each date column. Next come the per-column filter values, where each
		/// text column has a typed value and a _sel value and each numeric or date column has a
		/// from/to pair. Last comes one value per table column. Element 0 of the returned array is
		/// the finished command string and element 1 is the short array of flags.
		/// </summary>
		protected Object[] conditional_P009X4(IGxContext context, string AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 ,
                                              short AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 ,
                                              string AV133Jsonsparepartssalesdetailwwds_3_tbcountry1 ,
                                              string AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1 ,
                                              string AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1 ,
                                              string AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1 ,
                                              long AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 ,
                                              string AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1 ,
                                              string AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1 ,
                                              string AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1 ,
                                              short AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1 ,
                                              DateTime AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1 ,
                                              DateTime AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1 ,
                                              DateTime AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1 ,
                                              DateTime AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1 ,
                                              DateTime AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1 ,
                                              DateTime AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1 ,
                                              string AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1 ,
                                              bool AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ,
                                              string AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2 ,
                                              short AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 ,
                                              string AV152Jsonsparepartssalesdetailwwds_22_tbcountry2 ,
                                              string AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2 ,
                                              string AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2 ,
                                              string AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2 ,
                                              long AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 ,
                                              string AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2 ,
                                              string AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2 ,
                                              string AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2 ,
                                              short AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2 ,
                                              DateTime AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2 ,
                                              DateTime AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2 ,
                                              DateTime AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2 ,
                                              DateTime AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2 ,
                                              DateTime AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2 ,
                                              DateTime AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2 ,
                                              string AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2 ,
                                              bool AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ,
                                              string AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3 ,
                                              short AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 ,
                                              string AV171Jsonsparepartssalesdetailwwds_41_tbcountry3 ,
                                              string AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3 ,
                                              string AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3 ,
                                              string AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3 ,
                                              long AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 ,
                                              string AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3 ,
                                              string AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3 ,
                                              string AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3 ,
                                              short AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3 ,
                                              DateTime AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3 ,
                                              DateTime AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3 ,
                                              DateTime AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3 ,
                                              DateTime AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3 ,
                                              DateTime AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3 ,
                                              DateTime AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3 ,
                                              string AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3 ,
                                              string AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel ,
                                              string AV187Jsonsparepartssalesdetailwwds_57_tftbcountry ,
                                              string AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel ,
                                              string AV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid ,
                                              string AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel ,
                                              string AV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid ,
                                              string AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel ,
                                              string AV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid ,
                                              long AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid ,
                                              long AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to ,
                                              string AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel ,
                                              string AV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento ,
                                              string AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel ,
                                              string AV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto ,
                                              string AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel ,
                                              string AV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto ,
                                              short AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado ,
                                              short AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to ,
                                              DateTime AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion ,
                                              DateTime AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to ,
                                              DateTime AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio ,
                                              DateTime AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to ,
                                              DateTime AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha ,
                                              DateTime AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to ,
                                              string AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel ,
                                              string AV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora ,
                                              string A1tbCountry ,
                                              string A2VELRANEXGrupoID ,
                                              string A15SPSDRecordId ,
                                              string A10SPSRecordId ,
                                              long A11SPSvtaSucursalId ,
                                              string A202SPSDvtaTipoDocumento ,
                                              string A205SPSDCodigo_Repuesto ,
                                              string A206SPSDDescripcion_Repuesto ,
                                              short A1173SPSDHomologado ,
                                              DateTime A204SPSDvtaFechaFacturacion ,
                                              DateTime A201SPSDvtaProcesoFechaEnvio ,
                                              DateTime A1171SPSDCargaFecha ,
                                              string A1172SPSDCargaHora )
		{
			// Collects only the conditions whose checks pass. If no check passes, AddWhere is
			// never called and the builder stays empty, so the final command is just the bare
			// SELECT followed by the ORDER BY clause.
			StringBuilder sWhereString = new StringBuilder();
			// Starts as the fixed SELECT. It receives the condition text and the ORDER BY only
			// after every check has run.
			string scmdbuf;
			// Holds one flag per candidate condition, in check order: 0 to 36 for slot one, 37 to
			// 73 for slot two, 74 to 110 for slot three, and 111 to 136 for the per-column
			// filters. A new short array starts at all zeros, so after the checks a 0 means the
			// condition text was added and a 1 means it was left out. Adding, removing or
			// reordering any check shifts every later index, so the array size of 137 and the
			// order of checks must change together.
			short[] GXv_int2 = new short[137] ;
			// Has exactly two slots, filled at the end: the command string at index 0 and the flag
			// array at index 1.
			Object[] GXv_Object3 = new Object[2] ;
			// Lists the columns explicitly. Column positions in the result follow this list, with
			// SPSDRecordId first and tbCountry last, so anything that reads rows by position
			// depends on this order. Condition text goes directly after FROM, which is why nothing
			// else may be appended to this string before the checks finish.
			scmdbuf = "SELECT [SPSDRecordId], [SPSDCargaHora], [SPSDCargaFecha], [SPSDvtaProcesoFechaEnvio], [SPSDvtaFechaFacturacion], [SPSDHomologado], [SPSDDescripcion_Repuesto], [SPSDCodigo_Repuesto], [SPSDvtaTipoDocumento], [SPSvtaSucursalId], [SPSRecordId], [VELRANEXGrupoID], [tbCountry] FROM [JsonSparePartsSalesDetail]";
			// Slot one has no enabled flag, so it takes part whenever its selector names a column.
			// A text value counts as absent when it is empty after trailing spaces are trimmed.
			// For example, selector "TBCOUNTRY" with operator 0 and a value of three spaces adds
			// nothing and leaves flag 0 set to 1.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1))) ) )
			{
				// Operator 0 on a text column compares with LIKE against the parameter exactly as
				// bound. No wildcard is added in the SQL text, so any wildcards must already be in
				// the bound value. The placeholder name must match the parameter name the caller
				// binds.
				AddWhere(sWhereString, "([tbCountry] like @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Flag 0 records that the @lV133 placeholder did not enter the command through
				// this check.
				GXv_int2[0] = 1;
			}
			// Operator 1 uses the same placeholder but puts '%' in front of it inside the SQL, so
			// the stored value may have any text before the pattern. An operator cannot be both 0
			// and 1, so at least one of flags 0 and 1 is always set. Example: operator 1 with
			// value "AR" adds the '%' + form, sets flag 0 to 1 and leaves flag 1 at 0.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Set whenever the selector, the operator or the value fails the check, and also
				// in the usual case where another column is selected.
				GXv_int2[1] = 1;
			}
			// Selector "CCSGRUPOID" filters the [VELRANEXGrupoID] column. Because the selector
			// string and the column name differ, keep the two together when renaming either one.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				// Flags 2 and 3 are the group-id pair. They are set the same way as the country
				// pair, flags 0 and 1.
				GXv_int2[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int2[3] = 1;
			}
			// Record-id filtering on SPSDRecordId works like the other text columns: operator 0
			// gives a plain LIKE, operator 1 gives a '%'-prefixed LIKE, and an empty or blank
			// value adds nothing.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1))) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				GXv_int2[4] = 1;
			}
			// Same placeholder as the check above with a leading wildcard. Flags 4 and 5 cover
			// this column.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1))) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				GXv_int2[5] = 1;
			}
			// SPSRecordId is a separate column from SPSDRecordId and has its own selector string.
			// The two selector strings differ by a single letter, so a typo silently matches the
			// wrong check, or none.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				GXv_int2[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				GXv_int2[7] = 1;
			}
			// Numeric columns use operators 0, 1 and 2 for less-than, equal and greater-than. Zero
			// stands for "no value", so a branch id of 0 can never be filtered on. With a value of
			// 0, all three checks fail and flags 8, 9 and 10 are all set.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
			{
				// Numeric and date placeholders keep the AV prefix, while text LIKE placeholders
				// use the lV prefix.
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int2[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
			{
				// Operator 1 is a strict equality here. Text columns have no equality form in the
				// dynamic slots; they get one only through the _sel filters further down.
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int2[9] = 1;
			}
			// Operator 2 exists only for the numeric and date columns. If a text column is
			// selected with operator 2, none of its checks pass, so that slot adds no condition
			// and all of that column's flags stay at 1.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int2[10] = 1;
			}
			// Document type is compared as text with LIKE, so operators 0 and 1 are the only ones
			// that can take effect. Flags 11 and 12 cover this column.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1))) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				GXv_int2[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1))) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				GXv_int2[12] = 1;
			}
			// Part code uses the same two LIKE forms. A value made only of spaces is treated as
			// empty by the RTrim check and adds nothing.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1))) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				GXv_int2[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1))) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				GXv_int2[14] = 1;
			}
			// Description uses the same two LIKE forms. Flags 15 and 16 cover this column.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1))) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				GXv_int2[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1))) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				GXv_int2[16] = 1;
			}
			// SPSDHomologado is a short column but follows the same three-operator rule as the
			// branch id, with zero meaning "no value". Example: value 2 with operator 2 adds the
			// '>' condition, sets flags 17 and 18 to 1 and leaves flag 19 at 0.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int2[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int2[18] = 1;
			}
			// Greater-than on homologado. A value of 0 cannot reach any of these three conditions,
			// so rows can be compared against 0 only through the per-column range filter, and even
			// there 0 is treated as an open bound.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int2[19] = 1;
			}
			// Date columns accept operators 0 to 3: less-than, equal, greater-than, and 3 for an
			// inclusive range. DateTime.MinValue marks a date that was not given, so each check is
			// skipped when its date equals MinValue.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int2[20] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				// Equality compares the whole DateTime value that is bound. Whether rows with a
				// time part match depends on the stored column values, not on anything this method
				// does.
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int2[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int2[22] = 1;
			}
			// Operator 3 is split into two independent checks. The lower bound comes from the
			// plain value and the upper bound from the _to value, and each is dropped on its own.
			// Example: from set and _to left at MinValue gives only '>=', with flag 23 at 0 and
			// flag 24 at 1, which is an open-ended range.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int2[23] = 1;
			}
			// Adds the inclusive upper bound of the range. The method never compares the two
			// dates, so a _to date earlier than the from date is passed through as given.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1)");
			}
			else
			{
				GXv_int2[24] = 1;
			}
			// Process send date follows the same five-check pattern as the invoice date, using
			// flags 25 to 29.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int2[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int2[26] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int2[27] = 1;
			}
			// Lower bound of the send-date range. It reads the same value parameter that operators
			// 0 to 2 use.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int2[28] = 1;
			}
			// Upper bound of the send-date range, read from its own _to parameter.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int2[29] = 1;
			}
			// Load date again has five checks, using flags 30 to 34. These are the last date
			// checks in slot one.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int2[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int2[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int2[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int2[33] = 1;
			}
			// Example: load-date range with both dates set adds '>=' and '<=' and leaves flags 33
			// and 34 at 0. Flags 30 to 32 are 1 because the operator is not 0, 1 or 2.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1)");
			}
			else
			{
				GXv_int2[34] = 1;
			}
			// SPSDCargaHora is a text column compared with LIKE, not a time range. It therefore
			// takes only operators 0 and 1, and any other operator adds nothing for it.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1))) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				GXv_int2[35] = 1;
			}
			// Last check of slot one. Flag 36 closes the 0 to 36 block.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1))) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				GXv_int2[36] = 1;
			}
			// Slot two repeats slot one's 37 checks with every flag index shifted by 37, but each
			// check starts with the slot's enabled flag. When that flag is false, every check from
			// 37 to 73 fails whatever the selector and value, so all 37 flags are set and no
			// slot-two text reaches the command.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				// Flag 37 is the slot-two counterpart of flag 0. To get a slot-one index, subtract
				// 37.
				GXv_int2[37] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				GXv_int2[38] = 1;
			}
			// Same "CCSGRUPOID" selector-to-[VELRANEXGrupoID] mapping as in slot one. It uses the
			// slot-two value and operator parameters.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int2[39] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int2[40] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2))) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				GXv_int2[41] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2))) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				GXv_int2[42] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				GXv_int2[43] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				GXv_int2[44] = 1;
			}
			// Slot two's branch-id checks, flags 45 to 47. Zero still means no filter. If both
			// slots select the branch id, both conditions are added, so slot one's '<' and slot
			// two's '>' can bound it from both sides.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int2[45] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int2[46] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int2[47] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2))) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				GXv_int2[48] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2))) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				GXv_int2[49] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2))) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				GXv_int2[50] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2))) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				GXv_int2[51] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2))) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				GXv_int2[52] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2))) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				GXv_int2[53] = 1;
			}
			// Homologado in slot two, flags 54 to 56, with the same zero rule as slot one.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int2[54] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int2[55] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int2[56] = 1;
			}
			// Invoice-date checks for slot two, flags 57 to 61. Operator 3 again splits into an
			// independent lower bound and upper bound.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int2[57] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int2[58] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int2[59] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int2[60] = 1;
			}
			// Slot-two upper bound. It reads the _to2 parameter rather than the plain value.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2)");
			}
			else
			{
				GXv_int2[61] = 1;
			}
			// Send-date checks for slot two, flags 62 to 66.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int2[62] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int2[63] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int2[64] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int2[65] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int2[66] = 1;
			}
			// Load-date checks for slot two, flags 67 to 71.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int2[67] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int2[68] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int2[69] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int2[70] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2)");
			}
			else
			{
				GXv_int2[71] = 1;
			}
			// Load-hour LIKE checks for slot two, flags 72 and 73.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2))) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				GXv_int2[72] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2))) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				// Flag 73 ends slot two. Slot three starts at 74.
				GXv_int2[73] = 1;
			}
			// Slot three repeats the same 37 checks with indices shifted by 74 and is gated by its
			// own enabled flag. That flag is independent of slot two's flag, so slot three can add
			// conditions while slot two is disabled.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				GXv_int2[74] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				GXv_int2[75] = 1;
			}
			// Group-id checks for slot three, flags 76 and 77. The "CCSGRUPOID" selector again
			// maps to [VELRANEXGrupoID].
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int2[76] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int2[77] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3))) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				GXv_int2[78] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3))) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				GXv_int2[79] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				GXv_int2[80] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				GXv_int2[81] = 1;
			}
			// Branch-id checks for slot three, flags 82 to 84. A value of 0 sets all three flags.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int2[82] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int2[83] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int2[84] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3))) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				GXv_int2[85] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3))) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				GXv_int2[86] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3))) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				GXv_int2[87] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3))) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				GXv_int2[88] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3))) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				GXv_int2[89] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3))) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				GXv_int2[90] = 1;
			}
			// Homologado checks for slot three, flags 91 to 93.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int2[91] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int2[92] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int2[93] = 1;
			}
			// Invoice-date checks for slot three, flags 94 to 98. Operator 3 produces up to two
			// conditions and operators 0 to 2 produce one.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int2[94] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int2[95] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int2[96] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int2[97] = 1;
			}
			// Slot-three upper bound from the _to3 parameter. When it is MinValue, flag 98 is set
			// even with operator 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3)");
			}
			else
			{
				GXv_int2[98] = 1;
			}
			// Send-date checks for slot three, flags 99 to 103.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int2[99] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int2[100] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int2[101] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int2[102] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int2[103] = 1;
			}
			// Load-date checks for slot three, flags 104 to 108.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int2[104] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int2[105] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int2[106] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int2[107] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3)");
			}
			else
			{
				GXv_int2[108] = 1;
			}
			// Load-hour LIKE checks for slot three, flags 109 and 110. These are the last
			// dynamic-slot checks.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3))) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				GXv_int2[109] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3))) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				// Flag 110 ends the dynamic slots. Every check after this point is a per-column
				// filter with no selector or operator.
				GXv_int2[110] = 1;
			}
			// Per-column filters start here and use indices 111 to 136. For text columns the _sel
			// value takes precedence: the LIKE check runs only when _sel is empty and the typed
			// value is not, and the equality check runs whenever _sel is non-empty. Example: _sel
			// "CL" and typed "C" gives only '[tbCountry] = ...', with flag 111 at 1 and flag 112
			// at 0.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Jsonsparepartssalesdetailwwds_57_tftbcountry))) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV187Jsonsparepartssalesdetailwwds_57_tftbcountry)");
			}
			else
			{
				// Set when _sel is filled or when the typed value is blank.
				GXv_int2[111] = 1;
			}
			// Exact match on the selected value. This is the only place a text column gets '=',
			// and it uses the AV prefix like the numeric placeholders.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)");
			}
			else
			{
				// When both _sel and the typed value are blank, flags 111 and 112 are both 1 and
				// the country column is left unfiltered here.
				GXv_int2[112] = 1;
			}
			// Group-id column filter, flags 113 and 114. The same _sel-first rule applies to
			// [VELRANEXGrupoID].
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)");
			}
			else
			{
				GXv_int2[113] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int2[114] = 1;
			}
			// SPSDRecordId column filter, flags 115 and 116.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid))) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)");
			}
			else
			{
				GXv_int2[115] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel))) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] = @AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)");
			}
			else
			{
				GXv_int2[116] = 1;
			}
			// SPSRecordId column filter, flags 117 and 118.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid))) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)");
			}
			else
			{
				GXv_int2[117] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel))) )
			{
				AddWhere(sWhereString, "([SPSRecordId] = @AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)");
			}
			else
			{
				GXv_int2[118] = 1;
			}
			// Numeric range with inclusive bounds, each independent, where 0 means the bound is
			// open. Example: from 10 and to 0 adds only '>= 10', with flag 119 at 0 and flag 120
			// at 1. A to-only range adds just '<='.
			if ( ! (0==AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid)");
			}
			else
			{
				GXv_int2[119] = 1;
			}
			// No check compares from with to, so an inverted range is passed through unchanged.
			if ( ! (0==AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to)");
			}
			else
			{
				GXv_int2[120] = 1;
			}
			// Document-type column filter, flags 121 and 122, following the _sel-first rule.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento))) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)");
			}
			else
			{
				GXv_int2[121] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel))) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] = @AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)");
			}
			else
			{
				GXv_int2[122] = 1;
			}
			// Part-code column filter, flags 123 and 124.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto))) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)");
			}
			else
			{
				GXv_int2[123] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel))) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] = @AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)");
			}
			else
			{
				GXv_int2[124] = 1;
			}
			// Description column filter, flags 125 and 126.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto))) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)");
			}
			else
			{
				GXv_int2[125] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel))) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] = @AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)");
			}
			else
			{
				GXv_int2[126] = 1;
			}
			// Homologado range, flags 127 and 128. Because 0 is the open marker, a range from 0 to
			// 1 adds only '<= 1'.
			if ( ! (0==AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] >= @AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado)");
			}
			else
			{
				GXv_int2[127] = 1;
			}
			if ( ! (0==AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] <= @AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to)");
			}
			else
			{
				GXv_int2[128] = 1;
			}
			// Date ranges from here on treat DateTime.MinValue as an open bound. Both ends are
			// inclusive and set independently, so a from-only range keeps every later date.
			// Invoice date uses flags 129 and 130.
			if ( ! (DateTime.MinValue==AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion)");
			}
			else
			{
				GXv_int2[129] = 1;
			}
			if ( ! (DateTime.MinValue==AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to)");
			}
			else
			{
				GXv_int2[130] = 1;
			}
			// Send-date range, flags 131 and 132.
			if ( ! (DateTime.MinValue==AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int2[131] = 1;
			}
			if ( ! (DateTime.MinValue==AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int2[132] = 1;
			}
			// Load-date range, flags 133 and 134.
			if ( ! (DateTime.MinValue==AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha)");
			}
			else
			{
				GXv_int2[133] = 1;
			}
			if ( ! (DateTime.MinValue==AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to)");
			}
			else
			{
				GXv_int2[134] = 1;
			}
			// The load-hour column filter follows the text _sel-first rule, not the date-range
			// rule, because the column is compared as text. Flags 135 and 136 cover it.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora))) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)");
			}
			else
			{
				GXv_int2[135] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel))) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] = @AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)");
			}
			else
			{
				// Flag 136 is the last index, matching the array size of 137.
				GXv_int2[136] = 1;
			}
			// Appending "" converts the builder to its string. With no conditions this adds
			// nothing to the SELECT.
			scmdbuf += sWhereString + "";
			// Must come after the condition text. Rows are returned in SPSDRecordId order.
			scmdbuf += " ORDER BY [SPSDRecordId]";
			// Element 0 is the complete command text, including conditions and ordering.
			GXv_Object3[0] = scmdbuf;
			// Element 1 is the flag array itself. Its positions must stay aligned with the check
			// order above.
			GXv_Object3[1] = GXv_int2;
			// The method returns only this pair; it performs no database access itself.
			return GXv_Object3 ;
		}

	}

}
