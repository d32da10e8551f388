/*
 * Builds the SQL text for one filtered read of the JsonSparePartsSalesDetail table and reports
 * which of its optional conditions were left out. The single method, conditional_P009X3, starts
 * from a fixed SELECT of thirteen columns, then tests 137 candidate conditions in a fixed
 * sequence: three blocks of 37 driven by a selector, an operator code and one value per column,
 * followed by 26 per-column conditions built from exact-match, pattern and range inputs. Each
 * condition that applies is handed to AddWhere together with one shared StringBuilder; each that
 * does not sets its own slot in a 137-entry short array to 1. The gathered condition text is
 * appended after the FROM clause, an ORDER BY follows, and the SQL string and the flag array are
 * returned together in a two-element object array. Filter values never enter the SQL text; only
 * their parameter names do.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesdetailwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Turns the filter inputs into SQL text plus a flag array, returned as a two-element
		/// object array: index 0 is the SQL string, index 1 is the short[137] flags. The inputs
		/// come in four runs: dynamic filter group one (selector, operator, one value per column,
		/// an extra _to value per date column), groups two and three (the same, each led by an
		/// enabled flag), then the per-column inputs whose names start with tf. For each text
		/// column the signature lists the _sel input before its pattern partner, the reverse of
		/// their numbering. The method reads no fields and changes only its locals, so the same
		/// arguments always yield the same SQL and flags.
		/// </summary>
		protected Object[] conditional_P009X3(IGxContext context, string AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 ,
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
			// Collects the text of every condition passed to AddWhere. It starts empty and stays
			// empty when no condition applies; the finished SQL is then the bare SELECT with its
			// ORDER BY, which returns every row of the table. No WHERE keyword and no connector
			// between conditions is written anywhere in this method, so both must come from
			// AddWhere, inherited from DataStoreHelperBase.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// Holds the SQL under construction in three stages: the SELECT and FROM, then the
			// condition text, then the ORDER BY. The finished string becomes element 0 of the
			// returned array.
			string scmdbuf;
			short[] GXv_int99;
			// One flag per candidate condition, 137 in all, indexed 0 to 136 in the order the
			// checks run below. A new short array starts as all zeros, so an entry left at 0 means
			// its condition went into the SQL and an entry of 1 means it did not. The indexes are
			// hard-coded literals, so adding, removing or reordering a check shifts the meaning of
			// every later slot, and the length must change to match.
			GXv_int99 = new short [137] ;
			Object[] GXv_Object100;
			// Fixed two-slot result holder: slot 0 receives the SQL string and slot 1 the flag
			// array. The caller gets both as plain objects and must cast them back to string and
			// short[] to use them.
			GXv_Object100 = new Object [2] ;
			// Every condition below refers to one of these columns. VELRANEXGrupoID is also the ORDER
			// BY key.
			scmdbuf = "SELECT [VELRANEXGrupoID], [SPSDCargaHora], [SPSDCargaFecha], [SPSDvtaProcesoFechaEnvio], [SPSDvtaFechaFacturacion], [SPSDHomologado], [SPSDDescripcion_Repuesto], [SPSDCodigo_Repuesto], [SPSDvtaTipoDocumento], [SPSvtaSucursalId], [SPSRecordId], [SPSDRecordId], [tbCountry] FROM [JsonSparePartsSalesDetail]";
			// Dynamic filter group one, flag slots 0 to 36. Unlike groups two and three it has no
			// enabled flag, so a check applies whenever the selector names its column, the
			// operator matches and the value is present. Each check is its own if rather than part
			// of an else-if chain, so every check runs and every slot is decided on every call. A
			// text value counts as present only if RTrim leaves something, so a value of only
			// spaces adds nothing and sets the slot.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1)) )
			{
				// Operator 0 on a text column compares with LIKE straight against the lV-prefixed
				// parameter, with no wildcard added in the SQL, so any wildcard must already be in
				// the value bound to it. That placeholder is not the AV-prefixed argument tested
				// above; its value is bound separately from this method, which returns no
				// parameter values.
				AddWhere(sWhereString, "([tbCountry] like @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Set when selector one is not TBCOUNTRY, the operator is not 0, or the country
				// value is blank; the slot stays 0 only when the LIKE condition above was added.
				// The same rule holds for every else branch below: a 1 always means the matching
				// if failed.
				GXv_int99[0] = 1;
			}
			// Operator 1 differs from operator 0 only in its SQL text, which puts '%' in front of
			// the same parameter. For a bound value AR with no wildcard in it, operator 0 matches
			// only a column equal to AR, while operator 1 also matches any value ending in AR.
			// Since operator holds one value per call, at most one of slots 0 and 1 stays 0.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				GXv_int99[1] = 1;
			}
			// Selector key CCSGRUPOID filters the VELRANEXGrupoID column; the key text and the
			// column name differ, so this mapping holds in every group and in the per-column
			// checks at the end, where the inputs are named tfccsgrupoid. VELRANEXGrupoID is also
			// the column used for ordering.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int99[2] = 1;
			}
			// Same suffix-style LIKE as the tbCountry check with operator 1, here on
			// VELRANEXGrupoID. Slots 2 and 3 follow the same pairing as slots 0 and 1.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int99[3] = 1;
			}
			// SPSDRECORDID and SPSRECORDID are separate selector keys for separate columns,
			// SPSDRecordId and SPSRecordId. StrCmp must return 0 for the check to pass, so the
			// shorter key does not trigger the longer key's checks or the reverse; slots 4 and 5
			// belong to SPSDRecordId and slots 6 and 7 to SPSRecordId.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				GXv_int99[4] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				GXv_int99[5] = 1;
			}
			// SPSRecordId follows the same two text operators as every other text column: 0 for a
			// plain LIKE on the parameter, 1 for '%' placed before it.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				GXv_int99[6] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				GXv_int99[7] = 1;
			}
			// Numeric columns use three operator codes: 0 adds <, 1 adds =, 2 adds >. Zero is
			// treated as no value, so a sucursal filter of 0 adds nothing and sets all three slots
			// 8, 9 and 10. Example: selector SPSVTASUCURSALID, operator 2, value 15 fails the
			// checks for operators 0 and 1 (slots 8 and 9 set to 1), then adds the > condition and
			// leaves slot 10 at 0.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 != 0 ) )
			{
				// The numeric and date comparisons name the AV-prefixed parameter in the SQL,
				// unlike the LIKE checks, which name an lV-prefixed one.
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int99[8] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int99[9] = 1;
			}
			// Operator codes outside 0 to 2 match none of these three checks, so for this column
			// they add no condition and set slots 8, 9 and 10 alike.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int99[10] = 1;
			}
			// Document-type filtering is text-based: operator 0 is a plain LIKE and operator 1
			// places '%' in front, with slots 11 and 12. Any other operator code leaves both slots
			// at 1.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				GXv_int99[11] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				GXv_int99[12] = 1;
			}
			// SPSDCodigo_Repuesto, slots 13 and 14, follows the same text rule; a code made only
			// of spaces counts as blank after RTrim and adds nothing.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				GXv_int99[13] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				GXv_int99[14] = 1;
			}
			// SPSDDescripcion_Repuesto, slots 15 and 16, follows the same text rule as the other
			// text columns.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				GXv_int99[15] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				GXv_int99[16] = 1;
			}
			// SPSDHomologado is a short and uses the numeric operators 0, 1 and 2 for <, = and >,
			// with slots 17 to 19. As with the sucursal column, a value of 0 counts as no value,
			// so 0 itself can never be the compared value here.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int99[17] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int99[18] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int99[19] = 1;
			}
			// Date columns accept four operator codes: 0 adds <, 1 adds =, 2 adds >, 3 adds a
			// range. DateTime.MinValue stands for an empty date, so a date left at MinValue adds
			// no condition. The comparison uses the whole DateTime parameter as given; nothing
			// here strips a time part.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int99[20] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int99[21] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int99[22] = 1;
			}
			// Operator 3 is split into two independent checks, slots 23 and 24: the lower bound
			// uses the main date with >=, the upper bound uses the _to date with <=. Either may be
			// missing. Example: from set and _to left at MinValue gives only the >= condition,
			// slot 23 stays 0 and slot 24 becomes 1. A from date later than the _to date still
			// adds both, and then no row can match.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int99[23] = 1;
			}
			// The _to argument is consulted only under operator 3; with operators 0, 1 or 2 it is
			// ignored even when it holds a date, and slot 24 is set.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1)");
			}
			else
			{
				GXv_int99[24] = 1;
			}
			// SPSDvtaProcesoFechaEnvio takes the same four date operators, with slots 25 to 29;
			// slots 28 and 29 form its operator 3 range, using the fechaenvio1 value and the
			// fechaenvio_to1 value.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int99[25] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int99[26] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int99[27] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int99[28] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int99[29] = 1;
			}
			// SPSDCargaFecha takes the same four date operators, with slots 30 to 34; slots 33 and
			// 34 form its range.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int99[30] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int99[31] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int99[32] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int99[33] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1)");
			}
			else
			{
				GXv_int99[34] = 1;
			}
			// SPSDCargaHora is handled as text, not as a time: only operators 0 and 1 apply, both
			// with LIKE, so this selector cannot express a time range. Its slots 35 and 36 close
			// group one.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				GXv_int99[35] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				GXv_int99[36] = 1;
			}
			// Group two, slots 37 to 73, repeats group one's columns and operator rules, but every
			// check also requires dynamicfiltersenabled2. With that flag false, each check fails
			// at its first test and all 37 slots become 1 whatever the selector and value hold.
			// The flag comes first, so && short-circuits before the string compare runs.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				// Each group-two slot is its group-one twin's slot plus 37; this one pairs with
				// slot 0, and the check at the end of the group, slot 73, pairs with slot 36.
				GXv_int99[37] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				GXv_int99[38] = 1;
			}
			// Group two can target the same column as group one; when both apply, both conditions
			// go into the SQL, each with its own parameter name ending in 2 or 1, so the names
			// never collide.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int99[39] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int99[40] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				GXv_int99[41] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				GXv_int99[42] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				GXv_int99[43] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				GXv_int99[44] = 1;
			}
			// Same numeric operators as group one, slots 45 to 47; a sucursal value of 0 sets all
			// three.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int99[45] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int99[46] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int99[47] = 1;
			}
			// Text rule as in group one, slots 48 and 49; blank values after RTrim add nothing.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				GXv_int99[48] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				GXv_int99[49] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				GXv_int99[50] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				GXv_int99[51] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				GXv_int99[52] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				GXv_int99[53] = 1;
			}
			// SPSDHomologado in group two, slots 54 to 56, with the same zero-means-empty rule.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int99[54] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int99[55] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int99[56] = 1;
			}
			// Date operators as in group one; slots 57 to 61 cover this column, with slots 60 and
			// 61 forming the operator 3 range.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int99[57] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int99[58] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int99[59] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int99[60] = 1;
			}
			// Upper bound of the group-two range, from the fechafacturacion_to2 value; like group
			// one, it is read only under operator 3.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2)");
			}
			else
			{
				GXv_int99[61] = 1;
			}
			// SPSDvtaProcesoFechaEnvio in group two, slots 62 to 66, with 65 and 66 as the range
			// pair.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int99[62] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int99[63] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int99[64] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int99[65] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int99[66] = 1;
			}
			// SPSDCargaFecha in group two, slots 67 to 71, with 70 and 71 as the range pair.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int99[67] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int99[68] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int99[69] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int99[70] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2)");
			}
			else
			{
				GXv_int99[71] = 1;
			}
			// SPSDCargaHora in group two, slots 72 and 73, LIKE only, as in group one.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				GXv_int99[72] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				GXv_int99[73] = 1;
			}
			// Group three, slots 74 to 110, is gated by dynamicfiltersenabled3 exactly as group
			// two is by its own flag. The two flags are independent: group three applies even when
			// group two is disabled. Each slot here is its group-one twin's slot plus 74, so this
			// one pairs with slot 0.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				GXv_int99[74] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				GXv_int99[75] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int99[76] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int99[77] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				GXv_int99[78] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				GXv_int99[79] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				GXv_int99[80] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				GXv_int99[81] = 1;
			}
			// Numeric operators 0, 1, 2 on the sucursal column for group three, slots 82 to 84;
			// zero adds nothing.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int99[82] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int99[83] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int99[84] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				GXv_int99[85] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				GXv_int99[86] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				GXv_int99[87] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				GXv_int99[88] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				GXv_int99[89] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				GXv_int99[90] = 1;
			}
			// SPSDHomologado in group three, slots 91 to 93; a value of 0 sets all three.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int99[91] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int99[92] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int99[93] = 1;
			}
			// Date operators for group three, slots 94 to 98 for this column; 97 and 98 are the
			// range pair.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int99[94] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int99[95] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int99[96] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int99[97] = 1;
			}
			// Upper bound of the group-three range, taken from fechafacturacion_to3; an upper
			// bound alone, with the from date left at MinValue, still adds just this <= condition.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3)");
			}
			else
			{
				GXv_int99[98] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int99[99] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int99[100] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int99[101] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int99[102] = 1;
			}
			// Upper bound for SPSDvtaProcesoFechaEnvio in group three, slot 103, read only under
			// operator 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int99[103] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int99[104] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int99[105] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int99[106] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int99[107] = 1;
			}
			// Upper bound for SPSDCargaFecha in group three, slot 108.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3)");
			}
			else
			{
				GXv_int99[108] = 1;
			}
			// SPSDCargaHora closes group three with slots 109 and 110, LIKE only.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				GXv_int99[109] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				GXv_int99[110] = 1;
			}
			// From here the 26 per-column checks, slots 111 to 136, apply independently of all
			// three groups, and their conditions are added alongside any group conditions on the
			// same column. For each text column the _sel value wins: its pattern is used only when
			// _sel is blank after RTrim. Example: _sel of three spaces with pattern AB adds the
			// LIKE, slot 111 stays 0 and slot 112 becomes 1; _sel of AR adds only the equality, so
			// 111 becomes 1 and 112 stays 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Jsonsparepartssalesdetailwwds_57_tftbcountry)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV187Jsonsparepartssalesdetailwwds_57_tftbcountry)");
			}
			else
			{
				GXv_int99[111] = 1;
			}
			// Exact match with =, not LIKE, so any '%' or '_' in the selected value is compared as
			// an ordinary character. When both _sel and the pattern are blank, slots 111 and 112
			// are both 1 and the column is not filtered here.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)");
			}
			else
			{
				GXv_int99[112] = 1;
			}
			// VELRANEXGrupoID per-column pair, slots 113 and 114, with the same precedence: a
			// non-blank _sel replaces the pattern.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)");
			}
			else
			{
				GXv_int99[113] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int99[114] = 1;
			}
			// SPSDRecordId per-column pair, slots 115 and 116.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)");
			}
			else
			{
				GXv_int99[115] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] = @AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)");
			}
			else
			{
				GXv_int99[116] = 1;
			}
			// SPSRecordId per-column pair, slots 117 and 118; kept apart from SPSDRecordId by the
			// parameter names only.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)");
			}
			else
			{
				GXv_int99[117] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] = @AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)");
			}
			else
			{
				GXv_int99[118] = 1;
			}
			// The per-column sucursal range uses inclusive bounds, >= and <=, each added on its
			// own when nonzero. Example: from 10 with to 0 gives only the >= condition, slot 119
			// stays 0 and slot 120 becomes 1. A lower bound above the upper bound is not checked
			// and simply yields no rows.
			if ( ! (0==AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid)");
			}
			else
			{
				GXv_int99[119] = 1;
			}
			// Upper sucursal bound; 0 means no upper limit, so a range ending at 0 cannot be
			// expressed.
			if ( ! (0==AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to)");
			}
			else
			{
				GXv_int99[120] = 1;
			}
			// Document-type pair, slots 121 and 122, with the _sel-over-pattern precedence.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)");
			}
			else
			{
				GXv_int99[121] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] = @AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)");
			}
			else
			{
				GXv_int99[122] = 1;
			}
			// Spare part code pair, slots 123 and 124.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)");
			}
			else
			{
				GXv_int99[123] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] = @AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)");
			}
			else
			{
				GXv_int99[124] = 1;
			}
			// Description pair, slots 125 and 126.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)");
			}
			else
			{
				GXv_int99[125] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] = @AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)");
			}
			else
			{
				GXv_int99[126] = 1;
			}
			// SPSDHomologado range, slots 127 and 128, inclusive on both ends; as with the
			// sucursal range, 0 on either side means that side is open.
			if ( ! (0==AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] >= @AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado)");
			}
			else
			{
				GXv_int99[127] = 1;
			}
			if ( ! (0==AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] <= @AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to)");
			}
			else
			{
				GXv_int99[128] = 1;
			}
			// The per-column date ranges, slots 129 to 134, take inclusive bounds and treat
			// DateTime.MinValue as an open side, with each bound tested on its own. Example: only
			// the _to date set gives just a <= condition, so slot 129 becomes 1 and slot 130 stays
			// 0.
			if ( ! (DateTime.MinValue==AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion)");
			}
			else
			{
				GXv_int99[129] = 1;
			}
			if ( ! (DateTime.MinValue==AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to)");
			}
			else
			{
				GXv_int99[130] = 1;
			}
			// SPSDvtaProcesoFechaEnvio range, slots 131 and 132.
			if ( ! (DateTime.MinValue==AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int99[131] = 1;
			}
			if ( ! (DateTime.MinValue==AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int99[132] = 1;
			}
			// SPSDCargaFecha range, slots 133 and 134.
			if ( ! (DateTime.MinValue==AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha)");
			}
			else
			{
				GXv_int99[133] = 1;
			}
			if ( ! (DateTime.MinValue==AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to)");
			}
			else
			{
				GXv_int99[134] = 1;
			}
			// SPSDCargaHora pair, slots 135 and 136, closes the sequence; it is matched as text
			// like the dynamic-group checks on this column, never as a time range.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)");
			}
			else
			{
				GXv_int99[135] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] = @AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)");
			}
			else
			{
				GXv_int99[136] = 1;
			}
			// The condition text follows the table name with nothing inserted here, so AddWhere's
			// output must begin with what the SQL needs between the table name and the first
			// condition. With no conditions the string is unchanged and the query is unfiltered.
			scmdbuf = scmdbuf + sWhereString;
			// Rows come back in VELRANEXGrupoID order.
			scmdbuf = scmdbuf + " ORDER BY [VELRANEXGrupoID]";
			// The SQL string and the flags travel together in one array; the flags describe
			// exactly this SQL text, so they must not be paired with SQL built from other inputs.
			GXv_Object100[0] = scmdbuf;
			// The array itself is stored, not a copy, so any change a receiver makes to it is
			// visible through this result object.
			GXv_Object100[1] = GXv_int99;
			return GXv_Object100 ;
		}

	}

}
