/*
 * Builds, once per helper instance, the two cursor definitions that this data-store helper holds
 * in its def field: H006Q2 and H006Q3. Each cursor is paired with an ordered array of ParDef
 * entries, each giving a parameter name, a GXType and a size. Both arrays are built before def is
 * assigned, so def goes from null straight to holding both cursors. H006Q3 takes the same 136
 * parameters as H006Q2, in the same order. H006Q2 adds three Int32 paging entries after them. Both
 * cursors pass "scmdbuf" as their statement text instead of a literal statement.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class cyrelorww__default : DataStoreHelperBase, IDataStoreHelper {
		private void cursorDefinitions()
		{
			// Only a null def leads to building the definitions. Any call made while def is
			// already set returns at once. Edits to the arrays below therefore take effect only on
			// the first call for each instance.
			if ( ( def == null ) )
			{
				// The first 108 entries of this array form three groups of 36, with suffixes 1, 2
				// and 3. Each group has the same fields in the same order. Ten text fields each
				// appear twice, from tbcountry through mi_vin. mi_aak appears three times as Int16
				// size 4, and mi_homologado once as Int16 size 1. mi_siifecha appears four times,
				// mi_siifecha_to once, mi_fechacarga four times and mi_fechacarga_to once.
				// mi_horacarga appears twice as NChar 8. Per group: 20+3+1+4+1+4+1+2 = 36, and
				// 3×36 = 108.
				Object[] prmH006Q2;
				// After the three groups come 28 entries with the tf prefix. For each of the
				// eleven text fields, an lV entry is followed by an AV ..._sel entry of the same
				// type and size, giving 22 entries. mi_aak, mi_siifecha and mi_fechacarga each
				// take a value followed by a _to value, giving 6 more. That makes 108+28 = 136.
				// The list closes with GXPagingFrom2, then GXPagingTo2 twice, for 139 entries in
				// all. The repeated GXPagingTo2 fills two separate positions under one name.
				prmH006Q2 = new Object[] {
				new ParDef("@lV149Cyrelorwwds_3_tbcountry1",GXType.NChar,3,0) ,
				new ParDef("@lV149Cyrelorwwds_3_tbcountry1",GXType.NChar,3,0) ,
				new ParDef("@lV150Cyrelorwwds_4_mi_type1",GXType.NVarChar,20,0) ,
				new ParDef("@lV150Cyrelorwwds_4_mi_type1",GXType.NVarChar,20,0) ,
				new ParDef("@lV151Cyrelorwwds_5_mi_number1",GXType.NVarChar,20,0) ,
				new ParDef("@lV151Cyrelorwwds_5_mi_number1",GXType.NVarChar,20,0) ,
				new ParDef("@lV152Cyrelorwwds_6_mi_siifolio1",GXType.NVarChar,20,0) ,
				new ParDef("@lV152Cyrelorwwds_6_mi_siifolio1",GXType.NVarChar,20,0) ,
				new ParDef("@lV153Cyrelorwwds_7_mi_hdl1",GXType.NVarChar,20,0) ,
				new ParDef("@lV153Cyrelorwwds_7_mi_hdl1",GXType.NVarChar,20,0) ,
				new ParDef("@lV154Cyrelorwwds_8_mi_rut1",GXType.NVarChar,12,0) ,
				new ParDef("@lV154Cyrelorwwds_8_mi_rut1",GXType.NVarChar,12,0) ,
				new ParDef("@lV155Cyrelorwwds_9_mi_nombres1",GXType.NVarChar,100,0) ,
				new ParDef("@lV155Cyrelorwwds_9_mi_nombres1",GXType.NVarChar,100,0) ,
				new ParDef("@lV156Cyrelorwwds_10_mi_apellidos1",GXType.NVarChar,100,0) ,
				new ParDef("@lV156Cyrelorwwds_10_mi_apellidos1",GXType.NVarChar,100,0) ,
				new ParDef("@lV157Cyrelorwwds_11_mi_correo1",GXType.NVarChar,100,0) ,
				new ParDef("@lV157Cyrelorwwds_11_mi_correo1",GXType.NVarChar,100,0) ,
				new ParDef("@lV158Cyrelorwwds_12_mi_vin1",GXType.NChar,17,0) ,
				new ParDef("@lV158Cyrelorwwds_12_mi_vin1",GXType.NChar,17,0) ,
				new ParDef("@AV159Cyrelorwwds_13_mi_aak1",GXType.Int16,4,0) ,
				new ParDef("@AV159Cyrelorwwds_13_mi_aak1",GXType.Int16,4,0) ,
				new ParDef("@AV159Cyrelorwwds_13_mi_aak1",GXType.Int16,4,0) ,
				new ParDef("@AV160Cyrelorwwds_14_mi_homologado1",GXType.Int16,1,0) ,
				new ParDef("@AV161Cyrelorwwds_15_mi_siifecha1",GXType.Date,8,0) ,
				new ParDef("@AV161Cyrelorwwds_15_mi_siifecha1",GXType.Date,8,0) ,
				new ParDef("@AV161Cyrelorwwds_15_mi_siifecha1",GXType.Date,8,0) ,
				new ParDef("@AV161Cyrelorwwds_15_mi_siifecha1",GXType.Date,8,0) ,
				new ParDef("@AV162Cyrelorwwds_16_mi_siifecha_to1",GXType.Date,8,0) ,
				new ParDef("@AV163Cyrelorwwds_17_mi_fechacarga1",GXType.Date,8,0) ,
				new ParDef("@AV163Cyrelorwwds_17_mi_fechacarga1",GXType.Date,8,0) ,
				new ParDef("@AV163Cyrelorwwds_17_mi_fechacarga1",GXType.Date,8,0) ,
				new ParDef("@AV163Cyrelorwwds_17_mi_fechacarga1",GXType.Date,8,0) ,
				new ParDef("@AV164Cyrelorwwds_18_mi_fechacarga_to1",GXType.Date,8,0) ,
				new ParDef("@lV165Cyrelorwwds_19_mi_horacarga1",GXType.NChar,8,0) ,
				new ParDef("@lV165Cyrelorwwds_19_mi_horacarga1",GXType.NChar,8,0) ,
				new ParDef("@lV169Cyrelorwwds_23_tbcountry2",GXType.NChar,3,0) ,
				new ParDef("@lV169Cyrelorwwds_23_tbcountry2",GXType.NChar,3,0) ,
				new ParDef("@lV170Cyrelorwwds_24_mi_type2",GXType.NVarChar,20,0) ,
				new ParDef("@lV170Cyrelorwwds_24_mi_type2",GXType.NVarChar,20,0) ,
				new ParDef("@lV171Cyrelorwwds_25_mi_number2",GXType.NVarChar,20,0) ,
				new ParDef("@lV171Cyrelorwwds_25_mi_number2",GXType.NVarChar,20,0) ,
				new ParDef("@lV172Cyrelorwwds_26_mi_siifolio2",GXType.NVarChar,20,0) ,
				new ParDef("@lV172Cyrelorwwds_26_mi_siifolio2",GXType.NVarChar,20,0) ,
				new ParDef("@lV173Cyrelorwwds_27_mi_hdl2",GXType.NVarChar,20,0) ,
				new ParDef("@lV173Cyrelorwwds_27_mi_hdl2",GXType.NVarChar,20,0) ,
				new ParDef("@lV174Cyrelorwwds_28_mi_rut2",GXType.NVarChar,12,0) ,
				new ParDef("@lV174Cyrelorwwds_28_mi_rut2",GXType.NVarChar,12,0) ,
				new ParDef("@lV175Cyrelorwwds_29_mi_nombres2",GXType.NVarChar,100,0) ,
				new ParDef("@lV175Cyrelorwwds_29_mi_nombres2",GXType.NVarChar,100,0) ,
				new ParDef("@lV176Cyrelorwwds_30_mi_apellidos2",GXType.NVarChar,100,0) ,
				new ParDef("@lV176Cyrelorwwds_30_mi_apellidos2",GXType.NVarChar,100,0) ,
				new ParDef("@lV177Cyrelorwwds_31_mi_correo2",GXType.NVarChar,100,0) ,
				new ParDef("@lV177Cyrelorwwds_31_mi_correo2",GXType.NVarChar,100,0) ,
				new ParDef("@lV178Cyrelorwwds_32_mi_vin2",GXType.NChar,17,0) ,
				new ParDef("@lV178Cyrelorwwds_32_mi_vin2",GXType.NChar,17,0) ,
				new ParDef("@AV179Cyrelorwwds_33_mi_aak2",GXType.Int16,4,0) ,
				new ParDef("@AV179Cyrelorwwds_33_mi_aak2",GXType.Int16,4,0) ,
				new ParDef("@AV179Cyrelorwwds_33_mi_aak2",GXType.Int16,4,0) ,
				new ParDef("@AV180Cyrelorwwds_34_mi_homologado2",GXType.Int16,1,0) ,
				new ParDef("@AV181Cyrelorwwds_35_mi_siifecha2",GXType.Date,8,0) ,
				new ParDef("@AV181Cyrelorwwds_35_mi_siifecha2",GXType.Date,8,0) ,
				new ParDef("@AV181Cyrelorwwds_35_mi_siifecha2",GXType.Date,8,0) ,
				new ParDef("@AV181Cyrelorwwds_35_mi_siifecha2",GXType.Date,8,0) ,
				new ParDef("@AV182Cyrelorwwds_36_mi_siifecha_to2",GXType.Date,8,0) ,
				new ParDef("@AV183Cyrelorwwds_37_mi_fechacarga2",GXType.Date,8,0) ,
				new ParDef("@AV183Cyrelorwwds_37_mi_fechacarga2",GXType.Date,8,0) ,
				new ParDef("@AV183Cyrelorwwds_37_mi_fechacarga2",GXType.Date,8,0) ,
				new ParDef("@AV183Cyrelorwwds_37_mi_fechacarga2",GXType.Date,8,0) ,
				new ParDef("@AV184Cyrelorwwds_38_mi_fechacarga_to2",GXType.Date,8,0) ,
				new ParDef("@lV185Cyrelorwwds_39_mi_horacarga2",GXType.NChar,8,0) ,
				new ParDef("@lV185Cyrelorwwds_39_mi_horacarga2",GXType.NChar,8,0) ,
				new ParDef("@lV189Cyrelorwwds_43_tbcountry3",GXType.NChar,3,0) ,
				new ParDef("@lV189Cyrelorwwds_43_tbcountry3",GXType.NChar,3,0) ,
				new ParDef("@lV190Cyrelorwwds_44_mi_type3",GXType.NVarChar,20,0) ,
				new ParDef("@lV190Cyrelorwwds_44_mi_type3",GXType.NVarChar,20,0) ,
				new ParDef("@lV191Cyrelorwwds_45_mi_number3",GXType.NVarChar,20,0) ,
				new ParDef("@lV191Cyrelorwwds_45_mi_number3",GXType.NVarChar,20,0) ,
				new ParDef("@lV192Cyrelorwwds_46_mi_siifolio3",GXType.NVarChar,20,0) ,
				new ParDef("@lV192Cyrelorwwds_46_mi_siifolio3",GXType.NVarChar,20,0) ,
				new ParDef("@lV193Cyrelorwwds_47_mi_hdl3",GXType.NVarChar,20,0) ,
				new ParDef("@lV193Cyrelorwwds_47_mi_hdl3",GXType.NVarChar,20,0) ,
				new ParDef("@lV194Cyrelorwwds_48_mi_rut3",GXType.NVarChar,12,0) ,
				new ParDef("@lV194Cyrelorwwds_48_mi_rut3",GXType.NVarChar,12,0) ,
				new ParDef("@lV195Cyrelorwwds_49_mi_nombres3",GXType.NVarChar,100,0) ,
				new ParDef("@lV195Cyrelorwwds_49_mi_nombres3",GXType.NVarChar,100,0) ,
				new ParDef("@lV196Cyrelorwwds_50_mi_apellidos3",GXType.NVarChar,100,0) ,
				new ParDef("@lV196Cyrelorwwds_50_mi_apellidos3",GXType.NVarChar,100,0) ,
				new ParDef("@lV197Cyrelorwwds_51_mi_correo3",GXType.NVarChar,100,0) ,
				new ParDef("@lV197Cyrelorwwds_51_mi_correo3",GXType.NVarChar,100,0) ,
				new ParDef("@lV198Cyrelorwwds_52_mi_vin3",GXType.NChar,17,0) ,
				new ParDef("@lV198Cyrelorwwds_52_mi_vin3",GXType.NChar,17,0) ,
				new ParDef("@AV199Cyrelorwwds_53_mi_aak3",GXType.Int16,4,0) ,
				new ParDef("@AV199Cyrelorwwds_53_mi_aak3",GXType.Int16,4,0) ,
				new ParDef("@AV199Cyrelorwwds_53_mi_aak3",GXType.Int16,4,0) ,
				new ParDef("@AV200Cyrelorwwds_54_mi_homologado3",GXType.Int16,1,0) ,
				new ParDef("@AV201Cyrelorwwds_55_mi_siifecha3",GXType.Date,8,0) ,
				new ParDef("@AV201Cyrelorwwds_55_mi_siifecha3",GXType.Date,8,0) ,
				new ParDef("@AV201Cyrelorwwds_55_mi_siifecha3",GXType.Date,8,0) ,
				new ParDef("@AV201Cyrelorwwds_55_mi_siifecha3",GXType.Date,8,0) ,
				new ParDef("@AV202Cyrelorwwds_56_mi_siifecha_to3",GXType.Date,8,0) ,
				new ParDef("@AV203Cyrelorwwds_57_mi_fechacarga3",GXType.Date,8,0) ,
				new ParDef("@AV203Cyrelorwwds_57_mi_fechacarga3",GXType.Date,8,0) ,
				new ParDef("@AV203Cyrelorwwds_57_mi_fechacarga3",GXType.Date,8,0) ,
				new ParDef("@AV203Cyrelorwwds_57_mi_fechacarga3",GXType.Date,8,0) ,
				new ParDef("@AV204Cyrelorwwds_58_mi_fechacarga_to3",GXType.Date,8,0) ,
				new ParDef("@lV205Cyrelorwwds_59_mi_horacarga3",GXType.NChar,8,0) ,
				new ParDef("@lV205Cyrelorwwds_59_mi_horacarga3",GXType.NChar,8,0) ,
				new ParDef("@lV206Cyrelorwwds_60_tftbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV207Cyrelorwwds_61_tftbcountry_sel",GXType.NChar,3,0) ,
				new ParDef("@lV208Cyrelorwwds_62_tfmi_type",GXType.NVarChar,20,0) ,
				new ParDef("@AV209Cyrelorwwds_63_tfmi_type_sel",GXType.NVarChar,20,0) ,
				new ParDef("@lV210Cyrelorwwds_64_tfmi_number",GXType.NVarChar,20,0) ,
				new ParDef("@AV211Cyrelorwwds_65_tfmi_number_sel",GXType.NVarChar,20,0) ,
				new ParDef("@lV212Cyrelorwwds_66_tfmi_siifolio",GXType.NVarChar,20,0) ,
				new ParDef("@AV213Cyrelorwwds_67_tfmi_siifolio_sel",GXType.NVarChar,20,0) ,
				new ParDef("@lV214Cyrelorwwds_68_tfmi_hdl",GXType.NVarChar,20,0) ,
				new ParDef("@AV215Cyrelorwwds_69_tfmi_hdl_sel",GXType.NVarChar,20,0) ,
				new ParDef("@lV216Cyrelorwwds_70_tfmi_rut",GXType.NVarChar,12,0) ,
				new ParDef("@AV217Cyrelorwwds_71_tfmi_rut_sel",GXType.NVarChar,12,0) ,
				new ParDef("@lV218Cyrelorwwds_72_tfmi_nombres",GXType.NVarChar,100,0) ,
				new ParDef("@AV219Cyrelorwwds_73_tfmi_nombres_sel",GXType.NVarChar,100,0) ,
				new ParDef("@lV220Cyrelorwwds_74_tfmi_apellidos",GXType.NVarChar,100,0) ,
				new ParDef("@AV221Cyrelorwwds_75_tfmi_apellidos_sel",GXType.NVarChar,100,0) ,
				new ParDef("@lV222Cyrelorwwds_76_tfmi_correo",GXType.NVarChar,100,0) ,
				new ParDef("@AV223Cyrelorwwds_77_tfmi_correo_sel",GXType.NVarChar,100,0) ,
				new ParDef("@lV224Cyrelorwwds_78_tfmi_vin",GXType.NChar,17,0) ,
				new ParDef("@AV225Cyrelorwwds_79_tfmi_vin_sel",GXType.NChar,17,0) ,
				new ParDef("@AV226Cyrelorwwds_80_tfmi_aak",GXType.Int16,4,0) ,
				new ParDef("@AV227Cyrelorwwds_81_tfmi_aak_to",GXType.Int16,4,0) ,
				new ParDef("@AV229Cyrelorwwds_83_tfmi_siifecha",GXType.Date,8,0) ,
				new ParDef("@AV230Cyrelorwwds_84_tfmi_siifecha_to",GXType.Date,8,0) ,
				new ParDef("@AV231Cyrelorwwds_85_tfmi_fechacarga",GXType.Date,8,0) ,
				new ParDef("@AV232Cyrelorwwds_86_tfmi_fechacarga_to",GXType.Date,8,0) ,
				new ParDef("@lV233Cyrelorwwds_87_tfmi_horacarga",GXType.NChar,8,0) ,
				new ParDef("@AV234Cyrelorwwds_88_tfmi_horacarga_sel",GXType.NChar,8,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				// This second list is kept separate from the first. Its 136 entries match the
				// first 136 entries of prmH006Q2 in name, type and size, and it has no paging
				// entries. The lists correspond position by position, so an edit to a filter
				// parameter in one list keeps that match only if the same edit is made in the
				// other.
				Object[] prmH006Q3;
				// The sizes follow the field, not the group. tbcountry is NChar 3 and mi_vin is
				// NChar 17. mi_horacarga is NChar 8. mi_type, mi_number, mi_siifolio and mi_hdl
				// are NVarChar 20, and mi_rut is NVarChar 12. mi_nombres, mi_apellidos and
				// mi_correo are NVarChar 100. Dates are Date 8, and mi_aak is Int16 4. A ParDef
				// for a field in any group or tf entry must repeat these values. The fourth ParDef
				// argument is 0 in every entry of both lists.
				prmH006Q3 = new Object[] {
				new ParDef("@lV149Cyrelorwwds_3_tbcountry1",GXType.NChar,3,0) ,
				new ParDef("@lV149Cyrelorwwds_3_tbcountry1",GXType.NChar,3,0) ,
				new ParDef("@lV150Cyrelorwwds_4_mi_type1",GXType.NVarChar,20,0) ,
				new ParDef("@lV150Cyrelorwwds_4_mi_type1",GXType.NVarChar,20,0) ,
				new ParDef("@lV151Cyrelorwwds_5_mi_number1",GXType.NVarChar,20,0) ,
				new ParDef("@lV151Cyrelorwwds_5_mi_number1",GXType.NVarChar,20,0) ,
				new ParDef("@lV152Cyrelorwwds_6_mi_siifolio1",GXType.NVarChar,20,0) ,
				new ParDef("@lV152Cyrelorwwds_6_mi_siifolio1",GXType.NVarChar,20,0) ,
				new ParDef("@lV153Cyrelorwwds_7_mi_hdl1",GXType.NVarChar,20,0) ,
				new ParDef("@lV153Cyrelorwwds_7_mi_hdl1",GXType.NVarChar,20,0) ,
				new ParDef("@lV154Cyrelorwwds_8_mi_rut1",GXType.NVarChar,12,0) ,
				new ParDef("@lV154Cyrelorwwds_8_mi_rut1",GXType.NVarChar,12,0) ,
				new ParDef("@lV155Cyrelorwwds_9_mi_nombres1",GXType.NVarChar,100,0) ,
				new ParDef("@lV155Cyrelorwwds_9_mi_nombres1",GXType.NVarChar,100,0) ,
				new ParDef("@lV156Cyrelorwwds_10_mi_apellidos1",GXType.NVarChar,100,0) ,
				new ParDef("@lV156Cyrelorwwds_10_mi_apellidos1",GXType.NVarChar,100,0) ,
				new ParDef("@lV157Cyrelorwwds_11_mi_correo1",GXType.NVarChar,100,0) ,
				new ParDef("@lV157Cyrelorwwds_11_mi_correo1",GXType.NVarChar,100,0) ,
				new ParDef("@lV158Cyrelorwwds_12_mi_vin1",GXType.NChar,17,0) ,
				new ParDef("@lV158Cyrelorwwds_12_mi_vin1",GXType.NChar,17,0) ,
				new ParDef("@AV159Cyrelorwwds_13_mi_aak1",GXType.Int16,4,0) ,
				new ParDef("@AV159Cyrelorwwds_13_mi_aak1",GXType.Int16,4,0) ,
				new ParDef("@AV159Cyrelorwwds_13_mi_aak1",GXType.Int16,4,0) ,
				new ParDef("@AV160Cyrelorwwds_14_mi_homologado1",GXType.Int16,1,0) ,
				new ParDef("@AV161Cyrelorwwds_15_mi_siifecha1",GXType.Date,8,0) ,
				new ParDef("@AV161Cyrelorwwds_15_mi_siifecha1",GXType.Date,8,0) ,
				new ParDef("@AV161Cyrelorwwds_15_mi_siifecha1",GXType.Date,8,0) ,
				new ParDef("@AV161Cyrelorwwds_15_mi_siifecha1",GXType.Date,8,0) ,
				new ParDef("@AV162Cyrelorwwds_16_mi_siifecha_to1",GXType.Date,8,0) ,
				new ParDef("@AV163Cyrelorwwds_17_mi_fechacarga1",GXType.Date,8,0) ,
				new ParDef("@AV163Cyrelorwwds_17_mi_fechacarga1",GXType.Date,8,0) ,
				new ParDef("@AV163Cyrelorwwds_17_mi_fechacarga1",GXType.Date,8,0) ,
				new ParDef("@AV163Cyrelorwwds_17_mi_fechacarga1",GXType.Date,8,0) ,
				new ParDef("@AV164Cyrelorwwds_18_mi_fechacarga_to1",GXType.Date,8,0) ,
				new ParDef("@lV165Cyrelorwwds_19_mi_horacarga1",GXType.NChar,8,0) ,
				new ParDef("@lV165Cyrelorwwds_19_mi_horacarga1",GXType.NChar,8,0) ,
				new ParDef("@lV169Cyrelorwwds_23_tbcountry2",GXType.NChar,3,0) ,
				new ParDef("@lV169Cyrelorwwds_23_tbcountry2",GXType.NChar,3,0) ,
				new ParDef("@lV170Cyrelorwwds_24_mi_type2",GXType.NVarChar,20,0) ,
				new ParDef("@lV170Cyrelorwwds_24_mi_type2",GXType.NVarChar,20,0) ,
				new ParDef("@lV171Cyrelorwwds_25_mi_number2",GXType.NVarChar,20,0) ,
				new ParDef("@lV171Cyrelorwwds_25_mi_number2",GXType.NVarChar,20,0) ,
				new ParDef("@lV172Cyrelorwwds_26_mi_siifolio2",GXType.NVarChar,20,0) ,
				new ParDef("@lV172Cyrelorwwds_26_mi_siifolio2",GXType.NVarChar,20,0) ,
				new ParDef("@lV173Cyrelorwwds_27_mi_hdl2",GXType.NVarChar,20,0) ,
				new ParDef("@lV173Cyrelorwwds_27_mi_hdl2",GXType.NVarChar,20,0) ,
				new ParDef("@lV174Cyrelorwwds_28_mi_rut2",GXType.NVarChar,12,0) ,
				new ParDef("@lV174Cyrelorwwds_28_mi_rut2",GXType.NVarChar,12,0) ,
				new ParDef("@lV175Cyrelorwwds_29_mi_nombres2",GXType.NVarChar,100,0) ,
				new ParDef("@lV175Cyrelorwwds_29_mi_nombres2",GXType.NVarChar,100,0) ,
				new ParDef("@lV176Cyrelorwwds_30_mi_apellidos2",GXType.NVarChar,100,0) ,
				new ParDef("@lV176Cyrelorwwds_30_mi_apellidos2",GXType.NVarChar,100,0) ,
				new ParDef("@lV177Cyrelorwwds_31_mi_correo2",GXType.NVarChar,100,0) ,
				new ParDef("@lV177Cyrelorwwds_31_mi_correo2",GXType.NVarChar,100,0) ,
				new ParDef("@lV178Cyrelorwwds_32_mi_vin2",GXType.NChar,17,0) ,
				new ParDef("@lV178Cyrelorwwds_32_mi_vin2",GXType.NChar,17,0) ,
				new ParDef("@AV179Cyrelorwwds_33_mi_aak2",GXType.Int16,4,0) ,
				new ParDef("@AV179Cyrelorwwds_33_mi_aak2",GXType.Int16,4,0) ,
				new ParDef("@AV179Cyrelorwwds_33_mi_aak2",GXType.Int16,4,0) ,
				new ParDef("@AV180Cyrelorwwds_34_mi_homologado2",GXType.Int16,1,0) ,
				new ParDef("@AV181Cyrelorwwds_35_mi_siifecha2",GXType.Date,8,0) ,
				new ParDef("@AV181Cyrelorwwds_35_mi_siifecha2",GXType.Date,8,0) ,
				new ParDef("@AV181Cyrelorwwds_35_mi_siifecha2",GXType.Date,8,0) ,
				new ParDef("@AV181Cyrelorwwds_35_mi_siifecha2",GXType.Date,8,0) ,
				new ParDef("@AV182Cyrelorwwds_36_mi_siifecha_to2",GXType.Date,8,0) ,
				new ParDef("@AV183Cyrelorwwds_37_mi_fechacarga2",GXType.Date,8,0) ,
				new ParDef("@AV183Cyrelorwwds_37_mi_fechacarga2",GXType.Date,8,0) ,
				new ParDef("@AV183Cyrelorwwds_37_mi_fechacarga2",GXType.Date,8,0) ,
				new ParDef("@AV183Cyrelorwwds_37_mi_fechacarga2",GXType.Date,8,0) ,
				new ParDef("@AV184Cyrelorwwds_38_mi_fechacarga_to2",GXType.Date,8,0) ,
				new ParDef("@lV185Cyrelorwwds_39_mi_horacarga2",GXType.NChar,8,0) ,
				new ParDef("@lV185Cyrelorwwds_39_mi_horacarga2",GXType.NChar,8,0) ,
				new ParDef("@lV189Cyrelorwwds_43_tbcountry3",GXType.NChar,3,0) ,
				new ParDef("@lV189Cyrelorwwds_43_tbcountry3",GXType.NChar,3,0) ,
				new ParDef("@lV190Cyrelorwwds_44_mi_type3",GXType.NVarChar,20,0) ,
				new ParDef("@lV190Cyrelorwwds_44_mi_type3",GXType.NVarChar,20,0) ,
				new ParDef("@lV191Cyrelorwwds_45_mi_number3",GXType.NVarChar,20,0) ,
				new ParDef("@lV191Cyrelorwwds_45_mi_number3",GXType.NVarChar,20,0) ,
				new ParDef("@lV192Cyrelorwwds_46_mi_siifolio3",GXType.NVarChar,20,0) ,
				new ParDef("@lV192Cyrelorwwds_46_mi_siifolio3",GXType.NVarChar,20,0) ,
				new ParDef("@lV193Cyrelorwwds_47_mi_hdl3",GXType.NVarChar,20,0) ,
				new ParDef("@lV193Cyrelorwwds_47_mi_hdl3",GXType.NVarChar,20,0) ,
				new ParDef("@lV194Cyrelorwwds_48_mi_rut3",GXType.NVarChar,12,0) ,
				new ParDef("@lV194Cyrelorwwds_48_mi_rut3",GXType.NVarChar,12,0) ,
				new ParDef("@lV195Cyrelorwwds_49_mi_nombres3",GXType.NVarChar,100,0) ,
				new ParDef("@lV195Cyrelorwwds_49_mi_nombres3",GXType.NVarChar,100,0) ,
				new ParDef("@lV196Cyrelorwwds_50_mi_apellidos3",GXType.NVarChar,100,0) ,
				new ParDef("@lV196Cyrelorwwds_50_mi_apellidos3",GXType.NVarChar,100,0) ,
				new ParDef("@lV197Cyrelorwwds_51_mi_correo3",GXType.NVarChar,100,0) ,
				new ParDef("@lV197Cyrelorwwds_51_mi_correo3",GXType.NVarChar,100,0) ,
				new ParDef("@lV198Cyrelorwwds_52_mi_vin3",GXType.NChar,17,0) ,
				new ParDef("@lV198Cyrelorwwds_52_mi_vin3",GXType.NChar,17,0) ,
				new ParDef("@AV199Cyrelorwwds_53_mi_aak3",GXType.Int16,4,0) ,
				new ParDef("@AV199Cyrelorwwds_53_mi_aak3",GXType.Int16,4,0) ,
				new ParDef("@AV199Cyrelorwwds_53_mi_aak3",GXType.Int16,4,0) ,
				new ParDef("@AV200Cyrelorwwds_54_mi_homologado3",GXType.Int16,1,0) ,
				new ParDef("@AV201Cyrelorwwds_55_mi_siifecha3",GXType.Date,8,0) ,
				new ParDef("@AV201Cyrelorwwds_55_mi_siifecha3",GXType.Date,8,0) ,
				new ParDef("@AV201Cyrelorwwds_55_mi_siifecha3",GXType.Date,8,0) ,
				new ParDef("@AV201Cyrelorwwds_55_mi_siifecha3",GXType.Date,8,0) ,
				new ParDef("@AV202Cyrelorwwds_56_mi_siifecha_to3",GXType.Date,8,0) ,
				new ParDef("@AV203Cyrelorwwds_57_mi_fechacarga3",GXType.Date,8,0) ,
				new ParDef("@AV203Cyrelorwwds_57_mi_fechacarga3",GXType.Date,8,0) ,
				new ParDef("@AV203Cyrelorwwds_57_mi_fechacarga3",GXType.Date,8,0) ,
				new ParDef("@AV203Cyrelorwwds_57_mi_fechacarga3",GXType.Date,8,0) ,
				new ParDef("@AV204Cyrelorwwds_58_mi_fechacarga_to3",GXType.Date,8,0) ,
				new ParDef("@lV205Cyrelorwwds_59_mi_horacarga3",GXType.NChar,8,0) ,
				new ParDef("@lV205Cyrelorwwds_59_mi_horacarga3",GXType.NChar,8,0) ,
				new ParDef("@lV206Cyrelorwwds_60_tftbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV207Cyrelorwwds_61_tftbcountry_sel",GXType.NChar,3,0) ,
				new ParDef("@lV208Cyrelorwwds_62_tfmi_type",GXType.NVarChar,20,0) ,
				new ParDef("@AV209Cyrelorwwds_63_tfmi_type_sel",GXType.NVarChar,20,0) ,
				new ParDef("@lV210Cyrelorwwds_64_tfmi_number",GXType.NVarChar,20,0) ,
				new ParDef("@AV211Cyrelorwwds_65_tfmi_number_sel",GXType.NVarChar,20,0) ,
				new ParDef("@lV212Cyrelorwwds_66_tfmi_siifolio",GXType.NVarChar,20,0) ,
				new ParDef("@AV213Cyrelorwwds_67_tfmi_siifolio_sel",GXType.NVarChar,20,0) ,
				new ParDef("@lV214Cyrelorwwds_68_tfmi_hdl",GXType.NVarChar,20,0) ,
				new ParDef("@AV215Cyrelorwwds_69_tfmi_hdl_sel",GXType.NVarChar,20,0) ,
				new ParDef("@lV216Cyrelorwwds_70_tfmi_rut",GXType.NVarChar,12,0) ,
				new ParDef("@AV217Cyrelorwwds_71_tfmi_rut_sel",GXType.NVarChar,12,0) ,
				new ParDef("@lV218Cyrelorwwds_72_tfmi_nombres",GXType.NVarChar,100,0) ,
				new ParDef("@AV219Cyrelorwwds_73_tfmi_nombres_sel",GXType.NVarChar,100,0) ,
				new ParDef("@lV220Cyrelorwwds_74_tfmi_apellidos",GXType.NVarChar,100,0) ,
				new ParDef("@AV221Cyrelorwwds_75_tfmi_apellidos_sel",GXType.NVarChar,100,0) ,
				new ParDef("@lV222Cyrelorwwds_76_tfmi_correo",GXType.NVarChar,100,0) ,
				new ParDef("@AV223Cyrelorwwds_77_tfmi_correo_sel",GXType.NVarChar,100,0) ,
				new ParDef("@lV224Cyrelorwwds_78_tfmi_vin",GXType.NChar,17,0) ,
				new ParDef("@AV225Cyrelorwwds_79_tfmi_vin_sel",GXType.NChar,17,0) ,
				new ParDef("@AV226Cyrelorwwds_80_tfmi_aak",GXType.Int16,4,0) ,
				new ParDef("@AV227Cyrelorwwds_81_tfmi_aak_to",GXType.Int16,4,0) ,
				new ParDef("@AV229Cyrelorwwds_83_tfmi_siifecha",GXType.Date,8,0) ,
				new ParDef("@AV230Cyrelorwwds_84_tfmi_siifecha_to",GXType.Date,8,0) ,
				new ParDef("@AV231Cyrelorwwds_85_tfmi_fechacarga",GXType.Date,8,0) ,
				new ParDef("@AV232Cyrelorwwds_86_tfmi_fechacarga_to",GXType.Date,8,0) ,
				new ParDef("@lV233Cyrelorwwds_87_tfmi_horacarga",GXType.NChar,8,0) ,
				new ParDef("@AV234Cyrelorwwds_88_tfmi_horacarga_sel",GXType.NChar,8,0)
				};
				// Assigns def in one step, with H006Q2 at index 0 and H006Q3 at index 1, so code
				// that looks cursors up by position depends on this order. Each CursorDef gets
				// this helper instance and its own parameter array. Both share the same flags:
				// "scmdbuf" as the statement text, the error mask GX_NOMASK combined by bitwise OR
				// with GX_MASKLOOPLOCK, cache frequency OFF, and the same boolean arguments. They
				// differ only in name, parameter array, and the integer argument, which is 11 for
				// H006Q2 and 1 for H006Q3.
				def= new CursorDef[] {
					new CursorDef("H006Q2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006Q2, 11,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H006Q3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006Q3, 1,GxCacheFrequency.OFF ,true,false )
				};
			}
		}
	}
}
