/*
 * Builds the text of a SELECT over the JsonSparePartsSalesDetail table and decides at run time
 * which WHERE conditions it carries. The single method works through three dynamic filter rows and
 * then a set of per-column filters. Each row has a selector naming a field, an operator code and
 * one value slot per field, and rows two and three apply only when their enabled flag is true. For
 * every possible condition it either passes an SQL fragment to AddWhere on one shared
 * StringBuilder or sets that condition's slot in a 137-entry short array. The statement, finished
 * with the builder's text and a fixed ORDER BY, is returned together with that flag array, so the
 * order of the checks and the flag indices must stay in step.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Text;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesdetailwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element object array: slot 0 holds the finished SQL string and slot 1
		/// holds a short[137] in which entry i is 1 when the i-th condition was left out and 0 when
		/// it was added. The method only builds text and flags and runs nothing against the
		/// database. Filter values are tested solely to decide whether a fragment is included; the
		/// fragments refer to them through named placeholders. Values count as absent when a string
		/// is null, empty or all trailing blanks, a number is 0, or a date equals
		/// DateTime.MinValue. An absent value never produces a condition, even when the selector
		/// and operator point at it.
		/// </summary>
		protected object[] conditional_P009X6(IGxContext context, string AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 ,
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
			// Collects every condition chosen below through AddWhere. It is the only place filter
			// text accumulates, and its content is appended once, after the FROM clause, when all
			// checks are done. If no filter applies it stays empty and the statement reads the
			// whole table.
			StringBuilder GXEv4 = new StringBuilder();
			// Holds the SQL under construction. It starts as the fixed column list and table, and
			// only at the end receives the builder's text and the ORDER BY clause.
			String cmdBufferV4;
			// One flag per optional condition, in exactly the order the checks run: 0 to 36 for
			// dynamic row one, 37 to 73 for row two, 74 to 110 for row three, and 111 to 136 for
			// the column filters. A new array starts all zero, and each check writes 1 only in its
			// else branch. Adding, removing or reordering a check therefore shifts every later
			// index, and the array size of 137 must match the number of checks.
			short[] GXv_int5 = new short[137];
			// The return value. Index 0 receives the SQL text and index 1 the flag array, so
			// callers read both from fixed positions.
			Object[] GXv_Object6 = new Object[2];
			// Selects thirteen columns in a fixed order, with SPSDvtaTipoDocumento first and
			// tbCountry last. That order sets the position of each value in every returned row, so
			// inserting or moving a column changes every position after it.
			cmdBufferV4 = "SELECT [SPSDvtaTipoDocumento], [SPSDCargaHora], [SPSDCargaFecha], [SPSDvtaProcesoFechaEnvio], [SPSDvtaFechaFacturacion], [SPSDHomologado], [SPSDDescripcion_Repuesto], [SPSDCodigo_Repuesto], [SPSvtaSucursalId], [SPSRecordId], [SPSDRecordId], [VELRANEXGrupoID], [tbCountry]" +
			" FROM [JsonSparePartsSalesDetail]";
			// First check of dynamic row one, which has no enabled flag and so is evaluated on
			// every call. The condition is added only when the selector equals "TBCOUNTRY", the
			// operator is 0 and the country value is non-blank after RTrim. A value of three
			// spaces trims to empty, so it is skipped and flag 0 is set. Operator 0 passes the
			// placeholder straight to like, so any wildcard has to be inside the bound value
			// itself.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1)) )
			{
				AddWhere(GXEv4, "([tbCountry] like @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Flag 0 is 1 whenever the operator-0 country condition is absent. That includes
				// every call where the selector names another field, so most entries of a row are
				// 1 on any call.
				GXv_int5[0] = 1;
			}
			// Operator 1 puts '%' in front of the placeholder, so any leading text may precede the
			// pattern. It reuses the same placeholder name as the operator-0 branch. Both cannot
			// be added in one call because the operator holds a single value. For example,
			// selector "TBCOUNTRY", operator 1 and value "ab" adds this fragment, sets flag 0 and
			// leaves flag 1 at 0.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1)) )
			{
				AddWhere(GXEv4, "([tbCountry] like '%' + @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				GXv_int5[1] = 1;
			}
			// The selector text "CCSGRUPOID" maps to the [VELRANEXGrupoID] column, not to a column
			// of that name. Anyone adding selectors must keep this mapping rather than derive the
			// column from the selector. Flags 2 and 3 cover its two text operators.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) )
			{
				AddWhere(GXEv4, "([VELRANEXGrupoID] like @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int5[2] = 1;
			}
			// Same leading-wildcard form as the country check. Only operators 0 and 1 exist for
			// text fields, so a text selector with operator 2 or 3 adds nothing and sets both of
			// its flags.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) )
			{
				AddWhere(GXEv4, "([VELRANEXGrupoID] like '%' + @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int5[3] = 1;
			}
			// Record-id filter on [SPSDRecordId] with the same text rules, using flags 4 and 5.
			// The blank test uses the row-one record-id slot only, so values typed into other
			// slots of the row never influence this condition.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) )
			{
				AddWhere(GXEv4, "([SPSDRecordId] like @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				GXv_int5[4] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) )
			{
				AddWhere(GXEv4, "([SPSDRecordId] like '%' + @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				GXv_int5[5] = 1;
			}
			// The [SPSRecordId] column is a different column from [SPSDRecordId] above, with its
			// own selector and value slot and flags 6 and 7.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)) )
			{
				AddWhere(GXEv4, "([SPSRecordId] like @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				GXv_int5[6] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)) )
			{
				AddWhere(GXEv4, "([SPSRecordId] like '%' + @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				GXv_int5[7] = 1;
			}
			// Numeric branch office filter with three operators: 0 gives <, 1 gives = and 2 gives
			// >, using flags 8, 9 and 10. Zero counts as "no value", so a filter for id 0 can
			// never be expressed here. For example, operator 2 with value 15 adds "> @AV137…",
			// leaves flag 10 at 0 and sets flags 8 and 9 to 1.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) )
			{
				AddWhere(GXEv4, "([SPSvtaSucursalId] < @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int5[8] = 1;
			}
			// The equality form of the branch office filter. Like the other numeric branches it
			// binds the raw value through an @AV placeholder, not the @lV placeholders used for
			// like patterns.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) )
			{
				AddWhere(GXEv4, "([SPSvtaSucursalId] = @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int5[9] = 1;
			}
			// The greater-than form. An operator of 3 or higher matches none of the three numeric
			// branches, so flags 8 to 10 all end up 1 and the selector has no effect.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) )
			{
				AddWhere(GXEv4, "([SPSvtaSucursalId] > @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int5[10] = 1;
			}
			// Text filter on [SPSDvtaTipoDocumento], using flags 11 and 12. This is also the sort
			// column of the final ORDER BY, but filtering it does not change the ordering.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) )
			{
				AddWhere(GXEv4, "([SPSDvtaTipoDocumento] like @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				GXv_int5[11] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) )
			{
				AddWhere(GXEv4, "([SPSDvtaTipoDocumento] like '%' + @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				GXv_int5[12] = 1;
			}
			// Part code filter, flags 13 and 14, with the same RTrim-blank rule and two like forms
			// as the other text fields.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) )
			{
				AddWhere(GXEv4, "([SPSDCodigo_Repuesto] like @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				GXv_int5[13] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) )
			{
				AddWhere(GXEv4, "([SPSDCodigo_Repuesto] like '%' + @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				GXv_int5[14] = 1;
			}
			// Part description filter, flags 15 and 16. Because operator 1 only prefixes a
			// wildcard, a description that merely contains the text in the middle is matched only
			// if the bound value also ends with a wildcard.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) )
			{
				AddWhere(GXEv4, "([SPSDDescripcion_Repuesto] like @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				GXv_int5[15] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) )
			{
				AddWhere(GXEv4, "([SPSDDescripcion_Repuesto] like '%' + @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				GXv_int5[16] = 1;
			}
			// Numeric filter on the short [SPSDHomologado], following the branch office pattern
			// with flags 17, 18 and 19. A value of 0 is treated as absent, so "equals 0" cannot be
			// requested. For example, operator 1 with value 1 adds "= @AV141…" and sets flags 17
			// and 19.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) )
			{
				AddWhere(GXEv4, "([SPSDHomologado] < @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int5[17] = 1;
			}
			// Equality form for the homologated value. It is skipped when the value is 0 even
			// though the operator is 1.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) )
			{
				AddWhere(GXEv4, "([SPSDHomologado] = @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int5[18] = 1;
			}
			// Greater-than form for the homologated value. Only operators 0, 1 and 2 are handled
			// for it, so operator 3 gives no condition.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) )
			{
				AddWhere(GXEv4, "([SPSDHomologado] > @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int5[19] = 1;
			}
			// Date filter on the invoicing date, where DateTime.MinValue means "not entered".
			// Operators 0, 1 and 2 compare against the single date value with <, = and >, and
			// operator 3 builds a range from two values below. Flags 20 to 24 belong to this
			// field.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( DateTime.MinValue == AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] < @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int5[20] = 1;
			}
			// Equality on the invoicing date compares the whole stored value with the bound one.
			// Whether a time part takes part depends on the column and the bound value, not on
			// this code.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( DateTime.MinValue == AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] = @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int5[21] = 1;
			}
			// Greater-than form, flag 22, skipped when the date is MinValue.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( DateTime.MinValue == AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] > @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int5[22] = 1;
			}
			// Operator 3 is a range. This branch adds the lower bound >= from the first date slot,
			// and the branch below adds the upper bound <= from the separate _to slot. Each bound
			// is tested on its own, so a range can be open at either end. For example, a from-date
			// with the to-date left at MinValue adds only this fragment, leaves flag 23 at 0 and
			// sets flag 24 to 1.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] >= @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int5[23] = 1;
			}
			// Upper bound of the operator-3 range, using the _to parameter. It is checked even
			// when the lower bound was skipped, so setting only the to-date yields a plain "on or
			// before" filter.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] <= @AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1)");
			}
			else
			{
				GXv_int5[24] = 1;
			}
			// The process send date follows the same five-way pattern as the invoicing date (<, =,
			// >, and a >= / <= pair for operator 3), using flags 25 to 29 and its own from and to
			// slots.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( DateTime.MinValue == AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] < @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int5[25] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( DateTime.MinValue == AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] = @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int5[26] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( DateTime.MinValue == AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] > @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int5[27] = 1;
			}
			// Range start for the send date. As with the other dates, it is added only when
			// operator 3 is chosen and its own from value is not MinValue.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] >= @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int5[28] = 1;
			}
			// Range end for the send date, driven solely by the _to slot being set. Flag 29
			// records whether it was left out.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] <= @AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int5[29] = 1;
			}
			// Load date filter with the same date rules, flags 30 to 34. Selector "SPSDCARGAFECHA"
			// drives this column; the separate "SPSDCARGAHORA" selector filters the load time text
			// field below.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( DateTime.MinValue == AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] < @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int5[30] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( DateTime.MinValue == AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] = @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int5[31] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( DateTime.MinValue == AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] > @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int5[32] = 1;
			}
			// Load-date range start for operator 3. Both range checks repeat the selector and
			// operator tests, so they stay independent of each other.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] >= @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int5[33] = 1;
			}
			// Load-date range end from the _to slot, flag 34.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] <= @AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1)");
			}
			else
			{
				GXv_int5[34] = 1;
			}
			// The load time is treated as text: it is matched with like and tested with RTrim for
			// blankness, not compared as a time. It uses flags 35 and 36, the last two of row one,
			// so row one spans exactly 37 checks.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) )
			{
				AddWhere(GXEv4, "([SPSDCargaHora] like @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				GXv_int5[35] = 1;
			}
			// Leading-wildcard form for the load time, the last check of row one. The next check
			// starts row two at flag 37.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) )
			{
				AddWhere(GXEv4, "([SPSDCargaHora] like '%' + @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				GXv_int5[36] = 1;
			}
			// Dynamic row two starts here. Every condition in it also requires the enabled2 flag,
			// so with enabled2 false all 37 flags from 37 to 73 are set whatever the selector and
			// values hold. Otherwise it mirrors row one field for field, using its own parameters
			// and placeholders (…_2x… names). If rows one and two pick the same field, both
			// conditions are added, each with its own placeholder.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2)) )
			{
				AddWhere(GXEv4, "([tbCountry] like @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				GXv_int5[37] = 1;
			}
			// Row-two country with a leading wildcard. Its placeholder carries the row-two name,
			// so it never clashes with the row-one country placeholder in the same statement.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2)) )
			{
				AddWhere(GXEv4, "([tbCountry] like '%' + @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				GXv_int5[38] = 1;
			}
			// Row-two group filter. As in row one, the selector "CCSGRUPOID" targets the
			// [VELRANEXGrupoID] column; flags 39 and 40.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) )
			{
				AddWhere(GXEv4, "([VELRANEXGrupoID] like @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int5[39] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) )
			{
				AddWhere(GXEv4, "([VELRANEXGrupoID] like '%' + @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int5[40] = 1;
			}
			// Row-two [SPSDRecordId] filter, flags 41 and 42. It reads only the row-two record-id
			// slot, so values left in row-one slots cannot leak into this row.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) )
			{
				AddWhere(GXEv4, "([SPSDRecordId] like @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				GXv_int5[41] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) )
			{
				AddWhere(GXEv4, "([SPSDRecordId] like '%' + @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				GXv_int5[42] = 1;
			}
			// Row-two [SPSRecordId] filter, flags 43 and 44, under the same enabled2 gate.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)) )
			{
				AddWhere(GXEv4, "([SPSRecordId] like @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				GXv_int5[43] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)) )
			{
				AddWhere(GXEv4, "([SPSRecordId] like '%' + @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				GXv_int5[44] = 1;
			}
			// Row-two branch office filter: operator 0 gives <, 1 gives = and 2 gives >, with 0
			// meaning no value; flags 45 to 47. For example, enabled2 true, selector
			// "SPSVTASUCURSALID", operator 0 and value 7 adds "< @AV156…" and sets flags 46 and
			// 47.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) )
			{
				AddWhere(GXEv4, "([SPSvtaSucursalId] < @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int5[45] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) )
			{
				AddWhere(GXEv4, "([SPSvtaSucursalId] = @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int5[46] = 1;
			}
			// Greater-than form in row two. Any other operator code adds nothing here.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) )
			{
				AddWhere(GXEv4, "([SPSvtaSucursalId] > @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int5[47] = 1;
			}
			// Row-two document type filter, flags 48 and 49, with the same RTrim-blank skip.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) )
			{
				AddWhere(GXEv4, "([SPSDvtaTipoDocumento] like @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				GXv_int5[48] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) )
			{
				AddWhere(GXEv4, "([SPSDvtaTipoDocumento] like '%' + @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				GXv_int5[49] = 1;
			}
			// Row-two part code filter, flags 50 and 51.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) )
			{
				AddWhere(GXEv4, "([SPSDCodigo_Repuesto] like @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				GXv_int5[50] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) )
			{
				AddWhere(GXEv4, "([SPSDCodigo_Repuesto] like '%' + @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				GXv_int5[51] = 1;
			}
			// Row-two description filter, flags 52 and 53.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) )
			{
				AddWhere(GXEv4, "([SPSDDescripcion_Repuesto] like @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				GXv_int5[52] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) )
			{
				AddWhere(GXEv4, "([SPSDDescripcion_Repuesto] like '%' + @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				GXv_int5[53] = 1;
			}
			// Row-two homologated filter on the short value, flags 54 to 56, where 0 counts as
			// absent.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) )
			{
				AddWhere(GXEv4, "([SPSDHomologado] < @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int5[54] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) )
			{
				AddWhere(GXEv4, "([SPSDHomologado] = @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int5[55] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) )
			{
				AddWhere(GXEv4, "([SPSDHomologado] > @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int5[56] = 1;
			}
			// Row-two invoicing date, flags 57 to 61. Operators 0 to 2 use the single date, and
			// operator 3 pairs >= on that date with <= on the separate _to date. Each part is
			// skipped while its date equals DateTime.MinValue.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! ( DateTime.MinValue == AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] < @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int5[57] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! ( DateTime.MinValue == AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] = @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int5[58] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! ( DateTime.MinValue == AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] > @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int5[59] = 1;
			}
			// Row-two range start for the invoicing date, flag 60.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] >= @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int5[60] = 1;
			}
			// Row-two range end, flag 61, tested independently of the start so either end may be
			// open.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] <= @AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2)");
			}
			else
			{
				GXv_int5[61] = 1;
			}
			// Row-two send date, flags 62 to 66, following the same date pattern.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! ( DateTime.MinValue == AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] < @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int5[62] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! ( DateTime.MinValue == AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] = @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int5[63] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! ( DateTime.MinValue == AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] > @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int5[64] = 1;
			}
			// Row-two send date range start under operator 3.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] >= @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int5[65] = 1;
			}
			// Row-two send date range end from its _to slot.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] <= @AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int5[66] = 1;
			}
			// Row-two load date, flags 67 to 71.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! ( DateTime.MinValue == AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] < @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int5[67] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! ( DateTime.MinValue == AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] = @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int5[68] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! ( DateTime.MinValue == AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] > @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int5[69] = 1;
			}
			// Row-two load date range start.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] >= @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int5[70] = 1;
			}
			// Row-two load date range end.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] <= @AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2)");
			}
			else
			{
				GXv_int5[71] = 1;
			}
			// Row-two load time text filter, flags 72 and 73. This closes row two, which also has
			// 37 checks.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) )
			{
				AddWhere(GXEv4, "([SPSDCargaHora] like @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				GXv_int5[72] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) )
			{
				AddWhere(GXEv4, "([SPSDCargaHora] like '%' + @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				GXv_int5[73] = 1;
			}
			// Dynamic row three, gated by enabled3 alone and not by enabled2, so it still applies
			// when row two is disabled. It uses flags 74 to 110 and its own parameter set,
			// otherwise mirroring row one. For example, with enabled2 false and enabled3 true
			// selecting "TBCOUNTRY" with operator 0 and a non-blank value, flags 37 to 73 are all
			// 1 while flag 74 stays 0.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3)) )
			{
				AddWhere(GXEv4, "([tbCountry] like @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				GXv_int5[74] = 1;
			}
			// Row-three country with a leading wildcard, flag 75.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3)) )
			{
				AddWhere(GXEv4, "([tbCountry] like '%' + @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				GXv_int5[75] = 1;
			}
			// Row-three group filter, again mapping "CCSGRUPOID" to [VELRANEXGrupoID]; flags 76
			// and 77.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) )
			{
				AddWhere(GXEv4, "([VELRANEXGrupoID] like @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int5[76] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) )
			{
				AddWhere(GXEv4, "([VELRANEXGrupoID] like '%' + @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int5[77] = 1;
			}
			// Row-three [SPSDRecordId] filter, flags 78 and 79.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) )
			{
				AddWhere(GXEv4, "([SPSDRecordId] like @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				GXv_int5[78] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) )
			{
				AddWhere(GXEv4, "([SPSDRecordId] like '%' + @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				GXv_int5[79] = 1;
			}
			// Row-three [SPSRecordId] filter, flags 80 and 81.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)) )
			{
				AddWhere(GXEv4, "([SPSRecordId] like @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				GXv_int5[80] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)) )
			{
				AddWhere(GXEv4, "([SPSRecordId] like '%' + @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				GXv_int5[81] = 1;
			}
			// Row-three branch office filter with <, = and > for operators 0, 1 and 2, flags 82 to
			// 84, where 0 counts as no value.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) )
			{
				AddWhere(GXEv4, "([SPSvtaSucursalId] < @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int5[82] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) )
			{
				AddWhere(GXEv4, "([SPSvtaSucursalId] = @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int5[83] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) )
			{
				AddWhere(GXEv4, "([SPSvtaSucursalId] > @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int5[84] = 1;
			}
			// Row-three document type, flags 85 and 86.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) )
			{
				AddWhere(GXEv4, "([SPSDvtaTipoDocumento] like @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				GXv_int5[85] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) )
			{
				AddWhere(GXEv4, "([SPSDvtaTipoDocumento] like '%' + @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				GXv_int5[86] = 1;
			}
			// Row-three part code, flags 87 and 88.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) )
			{
				AddWhere(GXEv4, "([SPSDCodigo_Repuesto] like @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				GXv_int5[87] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) )
			{
				AddWhere(GXEv4, "([SPSDCodigo_Repuesto] like '%' + @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				GXv_int5[88] = 1;
			}
			// Row-three description, flags 89 and 90.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) )
			{
				AddWhere(GXEv4, "([SPSDDescripcion_Repuesto] like @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				GXv_int5[89] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) )
			{
				AddWhere(GXEv4, "([SPSDDescripcion_Repuesto] like '%' + @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				GXv_int5[90] = 1;
			}
			// Row-three homologated value, flags 91 to 93.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) )
			{
				AddWhere(GXEv4, "([SPSDHomologado] < @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int5[91] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) )
			{
				AddWhere(GXEv4, "([SPSDHomologado] = @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int5[92] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) )
			{
				AddWhere(GXEv4, "([SPSDHomologado] > @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int5[93] = 1;
			}
			// Row-three invoicing date, flags 94 to 98, using the same single-date and from/to
			// range rules as the other rows.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! ( DateTime.MinValue == AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] < @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int5[94] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! ( DateTime.MinValue == AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] = @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int5[95] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! ( DateTime.MinValue == AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] > @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int5[96] = 1;
			}
			// Row-three invoicing range start, flag 97.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] >= @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int5[97] = 1;
			}
			// Row-three invoicing range end from the _to slot, flag 98.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] <= @AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3)");
			}
			else
			{
				GXv_int5[98] = 1;
			}
			// Row-three send date, flags 99 to 103.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! ( DateTime.MinValue == AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] < @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int5[99] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! ( DateTime.MinValue == AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] = @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int5[100] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! ( DateTime.MinValue == AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] > @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int5[101] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] >= @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int5[102] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] <= @AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int5[103] = 1;
			}
			// Row-three load date, flags 104 to 108.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! ( DateTime.MinValue == AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] < @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int5[104] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! ( DateTime.MinValue == AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] = @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int5[105] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! ( DateTime.MinValue == AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] > @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int5[106] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] >= @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int5[107] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] <= @AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3)");
			}
			else
			{
				GXv_int5[108] = 1;
			}
			// Row-three load time text filter, flags 109 and 110, the last dynamic-row checks.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) )
			{
				AddWhere(GXEv4, "([SPSDCargaHora] like @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				GXv_int5[109] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) )
			{
				AddWhere(GXEv4, "([SPSDCargaHora] like '%' + @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				GXv_int5[110] = 1;
			}
			// Column filters start here. They carry no enabled flag or operator and apply on every
			// call alongside any dynamic rows. Each text field has a free pattern and a _sel
			// value, and a non-blank _sel wins. The like condition is added only when _sel is
			// blank and the pattern is not. For example, _sel blank and pattern "ab" adds the like
			// and sets flag 112, while _sel "xy" adds only the equality and sets flag 111.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Jsonsparepartssalesdetailwwds_57_tftbcountry)) )
			{
				AddWhere(GXEv4, "([tbCountry] like @lV187Jsonsparepartssalesdetailwwds_57_tftbcountry)");
			}
			else
			{
				GXv_int5[111] = 1;
			}
			// Exact match on the selected country value. It is added whenever _sel is non-blank,
			// regardless of the free pattern, which is then ignored.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) )
			{
				AddWhere(GXEv4, "([tbCountry] = @AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)");
			}
			else
			{
				GXv_int5[112] = 1;
			}
			// Column filter for [VELRANEXGrupoID], using flags 113 and 114 with the same
			// precedence: the pattern counts only while _sel is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)) )
			{
				AddWhere(GXEv4, "([VELRANEXGrupoID] like @lV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)");
			}
			else
			{
				GXv_int5[113] = 1;
			}
			// Exact group id match from _sel.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) )
			{
				AddWhere(GXEv4, "([VELRANEXGrupoID] = @AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int5[114] = 1;
			}
			// [SPSDRecordId] column filter, flags 115 and 116.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)) )
			{
				AddWhere(GXEv4, "([SPSDRecordId] like @lV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)");
			}
			else
			{
				GXv_int5[115] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) )
			{
				AddWhere(GXEv4, "([SPSDRecordId] = @AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)");
			}
			else
			{
				GXv_int5[116] = 1;
			}
			// [SPSRecordId] column filter, flags 117 and 118.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)) )
			{
				AddWhere(GXEv4, "([SPSRecordId] like @lV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)");
			}
			else
			{
				GXv_int5[117] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) )
			{
				AddWhere(GXEv4, "([SPSRecordId] = @AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)");
			}
			else
			{
				GXv_int5[118] = 1;
			}
			// Numeric column filters are inclusive ranges with separately tested bounds: >= for
			// the from value and <= for the _to value. Zero means no bound, so 0 can never be a
			// limit. For example, from 5 and to 10 add both fragments, leaving flags 119 and 120
			// at 0, while from 5 with to 0 adds only ">= 5" and sets flag 120.
			if ( ! (0==AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid) )
			{
				AddWhere(GXEv4, "([SPSvtaSucursalId] >= @AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid)");
			}
			else
			{
				GXv_int5[119] = 1;
			}
			// Upper bound on the branch office id. It is added without checking that it is not
			// below the lower bound.
			if ( ! (0==AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to) )
			{
				AddWhere(GXEv4, "([SPSvtaSucursalId] <= @AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to)");
			}
			else
			{
				GXv_int5[120] = 1;
			}
			// Document type column filter, flags 121 and 122, with _sel taking precedence over the
			// pattern.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)) )
			{
				AddWhere(GXEv4, "([SPSDvtaTipoDocumento] like @lV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)");
			}
			else
			{
				GXv_int5[121] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) )
			{
				AddWhere(GXEv4, "([SPSDvtaTipoDocumento] = @AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)");
			}
			else
			{
				GXv_int5[122] = 1;
			}
			// Part code column filter, flags 123 and 124.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)) )
			{
				AddWhere(GXEv4, "([SPSDCodigo_Repuesto] like @lV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)");
			}
			else
			{
				GXv_int5[123] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) )
			{
				AddWhere(GXEv4, "([SPSDCodigo_Repuesto] = @AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)");
			}
			else
			{
				GXv_int5[124] = 1;
			}
			// Description column filter, flags 125 and 126.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)) )
			{
				AddWhere(GXEv4, "([SPSDDescripcion_Repuesto] like @lV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)");
			}
			else
			{
				GXv_int5[125] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) )
			{
				AddWhere(GXEv4, "([SPSDDescripcion_Repuesto] = @AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)");
			}
			else
			{
				GXv_int5[126] = 1;
			}
			// Inclusive range on the homologated short value, flags 127 and 128. A bound of 0 is
			// treated as unset, so a range starting at 0 has to be written with the from value
			// left at 0.
			if ( ! (0==AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado) )
			{
				AddWhere(GXEv4, "([SPSDHomologado] >= @AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado)");
			}
			else
			{
				GXv_int5[127] = 1;
			}
			if ( ! (0==AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to) )
			{
				AddWhere(GXEv4, "([SPSDHomologado] <= @AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to)");
			}
			else
			{
				GXv_int5[128] = 1;
			}
			// Inclusive date range on the invoicing date, flags 129 and 130. Each bound is skipped
			// while it equals DateTime.MinValue, so either end can stay open.
			if ( ! ( DateTime.MinValue == AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] >= @AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion)");
			}
			else
			{
				GXv_int5[129] = 1;
			}
			// Upper invoicing date bound from the _to value.
			if ( ! ( DateTime.MinValue == AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to) )
			{
				AddWhere(GXEv4, "([SPSDvtaFechaFacturacion] <= @AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to)");
			}
			else
			{
				GXv_int5[130] = 1;
			}
			// Inclusive range on the send date, flags 131 and 132.
			if ( ! ( DateTime.MinValue == AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] >= @AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int5[131] = 1;
			}
			if ( ! ( DateTime.MinValue == AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to) )
			{
				AddWhere(GXEv4, "([SPSDvtaProcesoFechaEnvio] <= @AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int5[132] = 1;
			}
			// Inclusive range on the load date, flags 133 and 134.
			if ( ! ( DateTime.MinValue == AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] >= @AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha)");
			}
			else
			{
				GXv_int5[133] = 1;
			}
			if ( ! ( DateTime.MinValue == AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to) )
			{
				AddWhere(GXEv4, "([SPSDCargaFecha] <= @AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to)");
			}
			else
			{
				GXv_int5[134] = 1;
			}
			// Load time column filter, still text, with a pattern and a _sel value. These are the
			// last two checks, flags 135 and 136, which fill the 137-entry array exactly.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)) )
			{
				AddWhere(GXEv4, "([SPSDCargaHora] like @lV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)");
			}
			else
			{
				GXv_int5[135] = 1;
			}
			// Exact load time match from _sel, the final optional condition.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) )
			{
				AddWhere(GXEv4, "([SPSDCargaHora] = @AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)");
			}
			else
			{
				GXv_int5[136] = 1;
			}
			// Appends all collected conditions directly after the FROM clause with no separator
			// added here. Any WHERE keyword and joining words between conditions must therefore
			// come from what AddWhere wrote into the builder.
			cmdBufferV4 = cmdBufferV4 + GXEv4.ToString();
			// Sorting by document type is fixed and follows the filters. It does not depend on any
			// selector or operator, so every variant of the statement returns rows in the same
			// order.
			cmdBufferV4 = cmdBufferV4 + " ORDER BY [SPSDvtaTipoDocumento]";
			// Stores the finished SQL in slot 0, where the caller expects the command text.
			GXv_Object6[0] = cmdBufferV4;
			// Stores the flag array in slot 1. Its entries line up with the checks above in order,
			// which is why that order must not change independently of whatever reads the flags.
			GXv_Object6[1] = GXv_int5;
			// Returns the pair. No database work has happened yet; the statement is only built
			// here.
			return GXv_Object6 ;
		}

	}

}
