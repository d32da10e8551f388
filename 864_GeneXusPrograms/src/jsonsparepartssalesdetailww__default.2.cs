/*
 * Builds the text of a paged SQL Server query over the [JsonSparePartsSalesDetail] table from
 * filter, sort and paging inputs, and returns it with an array of flags. conditional_H005T2 first
 * checks three rows of dynamic filters, each made of a selector that names a column, an operator
 * code and one value per filterable column. It then checks a block of per-column filters, which
 * hold exact "_sel" values, text patterns and from/to ranges, and finally picks the sort order.
 * Every candidate condition owns a fixed slot in a short array: the slot stays 0 when the
 * condition's clause is emitted and is set to 1 when it is left out. The method returns object[0],
 * the finished SQL text with its @-named placeholders, and object[1], that slot array, so the two
 * describe the same call and must be read as a pair.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
public partial class jsonsparepartssalesdetailww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
		/// <summary>
		/// Takes three groups of dynamic-filter inputs of the same shape: a selector, an operator
		/// code, one value per filterable column, and "_to" partners for the three date columns.
		/// Groups two and three also carry an enabled flag in front. After them come the per-column
		/// filter values, the A-prefixed column values, the sort code and the descending flag. Each
		/// test below either emits one WHERE clause or raises one slot in the returned flag array,
		/// never both.
		/// </summary>
		protected object[] conditional_H005T2( IGxContext context ,
													 string AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 ,
													 short AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 ,
													 string AV167Jsonsparepartssalesdetailwwds_3_tbcountry1 ,
													 string AV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1 ,
													 string AV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1 ,
													 string AV170Jsonsparepartssalesdetailwwds_6_spsrecordid1 ,
													 long AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 ,
													 string AV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1 ,
													 string AV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1 ,
													 string AV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1 ,
													 short AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1 ,
													 DateTime AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1 ,
													 DateTime AV177Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1 ,
													 DateTime AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1 ,
													 DateTime AV179Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1 ,
													 DateTime AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1 ,
													 DateTime AV181Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1 ,
													 string AV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1 ,
													 bool AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ,
													 string AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2 ,
													 short AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 ,
													 string AV186Jsonsparepartssalesdetailwwds_22_tbcountry2 ,
													 string AV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2 ,
													 string AV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2 ,
													 string AV189Jsonsparepartssalesdetailwwds_25_spsrecordid2 ,
													 long AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 ,
													 string AV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2 ,
													 string AV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2 ,
													 string AV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2 ,
													 short AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2 ,
													 DateTime AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2 ,
													 DateTime AV196Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2 ,
													 DateTime AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2 ,
													 DateTime AV198Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2 ,
													 DateTime AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2 ,
													 DateTime AV200Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2 ,
													 string AV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2 ,
													 bool AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ,
													 string AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3 ,
													 short AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 ,
													 string AV205Jsonsparepartssalesdetailwwds_41_tbcountry3 ,
													 string AV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3 ,
													 string AV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3 ,
													 string AV208Jsonsparepartssalesdetailwwds_44_spsrecordid3 ,
													 long AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 ,
													 string AV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3 ,
													 string AV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3 ,
													 string AV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3 ,
													 short AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3 ,
													 DateTime AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3 ,
													 DateTime AV215Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3 ,
													 DateTime AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3 ,
													 DateTime AV217Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3 ,
													 DateTime AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3 ,
													 DateTime AV219Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3 ,
													 string AV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3 ,
													 string AV222Jsonsparepartssalesdetailwwds_58_tftbcountry_sel ,
													 string AV221Jsonsparepartssalesdetailwwds_57_tftbcountry ,
													 string AV224Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel ,
													 string AV223Jsonsparepartssalesdetailwwds_59_tfccsgrupoid ,
													 string AV226Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel ,
													 string AV225Jsonsparepartssalesdetailwwds_61_tfspsdrecordid ,
													 string AV228Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel ,
													 string AV227Jsonsparepartssalesdetailwwds_63_tfspsrecordid ,
													 long AV229Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid ,
													 long AV230Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to ,
													 string AV232Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel ,
													 string AV231Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento ,
													 string AV234Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel ,
													 string AV233Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto ,
													 string AV236Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel ,
													 string AV235Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto ,
													 short AV237Jsonsparepartssalesdetailwwds_73_tfspsdhomologado ,
													 short AV238Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to ,
													 DateTime AV239Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion ,
													 DateTime AV240Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to ,
													 DateTime AV241Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio ,
													 DateTime AV242Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to ,
													 DateTime AV243Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha ,
													 DateTime AV244Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to ,
													 string AV246Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel ,
													 string AV245Jsonsparepartssalesdetailwwds_81_tfspsdcargahora ,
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
													 string A1172SPSDCargaHora ,
													 short AV14OrderedBy ,
													 bool AV15OrderedDsc )
		{
			// Each clause that passes its test is passed to AddWhere together with this builder.
			// The builder's final contents go between the FROM clause and the ORDER BY text. If no
			// test passes, AddWhere is never called and the builder stays empty, so the query has
			// no WHERE part and only the paging suffix limits the rows.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder() ;
			// Holds the SELECT and FROM text only; the WHERE builder, the sort text and the paging
			// suffix are joined to it in one concatenation at the very end, after every decision
			// below has been made.
			string scmdbuf;
			short[] GXv_int3 ;
			// Slots 0 to 36 belong to dynamic filter row 1, 37 to 73 to row 2, 74 to 110 to row 3,
			// and 111 to 136 to the per-column filters. The if blocks below run in slot order, so
			// adding, removing or reordering a block shifts the meaning of every later slot. Any
			// reader of object[1] that maps slots to conditions has to change in step.
			GXv_int3 = new short [140] ;
			Object[] GXv_Object4 ;
			// This is the result pair. Element 0 receives the finished command text and element 1
			// the flag array. Both are filled only at the end, after every condition and the sort
			// have been decided.
			GXv_Object4 = new Object [2] ;
			// The query returns these twenty-one columns in this order. Code that reads a row by
			// position depends on this order, so inserting a column in the middle moves every
			// later position, while a column appended after [tbCountry] leaves the existing
			// positions as they are.
			scmdbuf = "SELECT [SPSDFolio_Rescate], [SPSDTipo_Rescate], [SPSDCUP], [SPSDDescuento_Item], [SPSDPrecio_Unitario], [SPSDFamilia_Repuesto], [SPSDCantidad_Repuesto], [SPSDvtaNumeroDocumento], [SPSDCargaHora], [SPSDCargaFecha], [SPSDvtaProcesoFechaEnvio], [SPSDvtaFechaFacturacion], [SPSDHomologado], [SPSDDescripcion_Repuesto], [SPSDCodigo_Repuesto], [SPSDvtaTipoDocumento], [SPSvtaSucursalId], [SPSRecordId], [SPSDRecordId], [VELRANEXGrupoID], [tbCountry]" ;
			// There is a single table with no join or alias. Every bracketed column named in the
			// WHERE and ORDER BY pieces below is a column of [JsonSparePartsSalesDetail], so
			// renaming a column there means editing it in the select list, in every filter row and
			// in the sort chain.
			scmdbuf += " FROM [JsonSparePartsSalesDetail]";
			string sOrderString;
			// This starts empty, but the sort chain at the end appends exactly one ORDER BY on
			// every path, including the final else. That matters because the paging suffix uses
			// OFFSET ... FETCH, which SQL Server accepts only after an ORDER BY clause.
			sOrderString = "";
			// Unlike rows 2 and 3, dynamic filter row 1 has no enabled flag, so its blocks are
			// live whenever the selector matches. Text values are tested after RTrim, so a value
			// made only of spaces counts as blank and adds nothing. Operator 0 on a text column
			// produces a plain LIKE whose pattern is whatever the @lV placeholder carries; the SQL
			// adds no wildcard of its own.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_3_tbcountry1)) ) )
			{
				// Example: selector "TBCOUNTRY", operator 0 and value "ABC" add this clause and
				// leave slot 0 at 0. The next block then sees that the operator is not 1 and sets
				// slot 1. The placeholder here begins with lV, so it is a different placeholder
				// from the AV-named ones that the "_sel" equality filters further down bind.
				AddWhere(sWhereString, "([tbCountry] like @lV167Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is raised for any of three reasons: the selector names another column,
				// the operator is not 0, or the tbCountry value is blank. Each raised slot records
				// that its one clause was not written into the WHERE text for this call.
				GXv_int3[0] = 1;
			}
			// Operator 1 tests the same selector and value as operator 0, so for one call at most
			// one of the pair emits a clause. An operator of 2 or more on a text column matches
			// neither block, and both slots 0 and 1 are raised.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_3_tbcountry1)) ) )
			{
				// Puts a '%' wildcard in front of the placeholder in the SQL, so the match is no
				// longer anchored at the start of [tbCountry]. The same lV placeholder as in
				// operator 0 appears here, so slots 0 and 1 describe clauses, and the placeholder
				// occurs in the text whenever either of them is 0.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV167Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			// Selector CCSGRUPOID targets the [VELRANEXGrupoID] column, so the selector string and
			// the column name differ. The same mapping appears in all three rows, while the sort
			// chain refers to the column name alone under sort code 3.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) ) )
			{
				// If row 2 or row 3 also selects CCSGRUPOID, their clauses go into the same
				// builder next to this one, each with its own placeholder (lV168 here, lV187 and
				// lV206 there). One query can therefore test [VELRANEXGrupoID] against up to three
				// different values.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			// SPSDRECORDID and SPSRECORDID are separate selectors for separate columns,
			// [SPSDRecordId] and [SPSRecordId]. StrCmp must return 0 for a block to fire, so a
			// selector of "SPSDRECORDID" triggers only slots 4 and 5, and the blocks at slots 6
			// and 7 stay raised.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Jsonsparepartssalesdetailwwds_6_spsrecordid1)) ) )
			{
				// Slots 6 and 7 repeat the text pair for [SPSRecordId]. With selector
				// "SPSRECORDID", operator 1 and a non-blank value, only the leading-'%' clause
				// below is emitted, so slot 6 is raised and slot 7 stays 0.
				AddWhere(sWhereString, "([SPSRecordId] like @lV170Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Jsonsparepartssalesdetailwwds_6_spsrecordid1)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV170Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				GXv_int3[7] = 1;
			}
			// Numeric selectors use comparisons instead of patterns: operator 0 gives <, 1 gives =
			// and 2 gives >, each bound directly to the AV placeholder. A value of 0 counts as
			// unset, so none of the three blocks fires for 0 and slots 8 to 10 are all raised.
			// Example: value 15 with operator 2 emits "[SPSvtaSucursalId] > @AV171..." and raises
			// only slots 8 and 9.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int3[8] = 1;
			}
			// Equality on the branch id uses slot 9. Because 0 means unset, a dynamic filter on
			// this column cannot ask for rows whose id equals 0. The per-column range further down
			// treats 0 the same way.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int3[9] = 1;
			}
			// Operator 2 uses slot 10. This long column has no block for operator 3, so choosing
			// operator 3 with this selector emits nothing and leaves slots 8, 9 and 10 all at 1.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int3[10] = 1;
			}
			// The document type is a text column and takes slots 11 and 12. Like every text column
			// here, its two operator blocks share one lV-prefixed placeholder and differ only in
			// whether a '%' is placed before it in the SQL.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				GXv_int3[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				GXv_int3[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) ) )
			{
				// The part code takes slots 13 and 14. Example: operator 0 with a non-blank value
				// emits this plain LIKE, slot 13 stays 0, and slot 14 is raised because the
				// operator-1 test that follows fails on the operator.
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				GXv_int3[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				GXv_int3[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) ) )
			{
				// The part description takes slots 15 and 16. An operator of 2 or 3 with this
				// selector matches neither block, so the description filter is dropped entirely
				// and both slots are raised, even though the value itself is filled.
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				GXv_int3[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				GXv_int3[16] = 1;
			}
			// The homologation value is a short and behaves like the branch id: 0 means unset, and
			// operators 0, 1 and 2 give <, = and >, in slots 17 to 19. Example: value 1 with
			// operator 1 emits "[SPSDHomologado] = @AV175..." and raises slots 17 and 19.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int3[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int3[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int3[19] = 1;
			}
			// Billing-date filters have four operators and five slots, 20 to 24. DateTime.MinValue
			// marks an unset date, so the default value of a DateTime argument disables the
			// filter. Operators 0, 1 and 2 emit <, = and > against the single date argument, and
			// operator 3 is a range built from two separate blocks.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int3[20] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int3[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int3[22] = 1;
			}
			// This is the lower bound of the operator 3 range, slot 23, emitted only when the
			// start date is set. It and the next block read different arguments (_12 for the
			// start, _13_..._to1 for the end), so each bound is checked on its own.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int3[23] = 1;
			}
			// This is the upper bound, slot 24, read from the separate _to argument. Example: a
			// set start with the end left at DateTime.MinValue gives only the >= clause, an
			// open-ended range, with slot 23 at 0 and slot 24 at 1. When both are set, both
			// clauses are emitted; a start later than the end then leaves no row that satisfies
			// both.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV177Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV177Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1)");
			}
			else
			{
				GXv_int3[24] = 1;
			}
			// [SPSDvtaProcesoFechaEnvio] repeats the date scheme in slots 25 to 29: operators 0 to
			// 2 in slots 25 to 27, and the operator 3 range in slot 28 (>= start) and slot 29 (<=
			// end).
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int3[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int3[26] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int3[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int3[28] = 1;
			}
			// This closes the [SPSDvtaProcesoFechaEnvio] range. Both range blocks require operator
			// 3, so an end date that is filled while the operator is 0, 1 or 2 is ignored and not
			// combined with the single comparison.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV179Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV179Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int3[29] = 1;
			}
			// [SPSDCargaFecha] dates take slots 30 to 34, laid out like the two date columns
			// before. Example: operator 1 with a set date emits only the = clause, so slots 30,
			// 32, 33 and 34 are raised and slot 31 stays 0.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int3[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int3[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int3[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int3[33] = 1;
			}
			// The end of the [SPSDCargaFecha] range is checked against its own _to argument. With
			// operator 3 and both dates at DateTime.MinValue, slots 33 and 34 are both raised and
			// this column adds nothing.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV181Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV181Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1)");
			}
			else
			{
				GXv_int3[34] = 1;
			}
			// [SPSDCargaHora] arrives as a string, so it uses the text pair in slots 35 and 36
			// instead of comparisons, and operators 2 and 3 with this selector emit nothing. This
			// is the last block of row 1, which owns 37 slots in all.
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				GXv_int3[35] = 1;
			}
			if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				GXv_int3[36] = 1;
			}
			// Row 2 starts at slot 37, and every block in it puts the enabled flag first. When
			// that flag is false, && short-circuits and all 37 slots from 37 to 73 are raised,
			// whatever selector, operator or value arrived. The slot of any row 2 block equals its
			// row 1 counterpart plus 37.
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_22_tbcountry2)) ) )
			{
				// Row 2 may pick the same column as row 1. Both clauses then go into the builder,
				// each with its own placeholder (lV167 and lV186), so two different values can be
				// tested against [tbCountry] in one query.
				AddWhere(sWhereString, "([tbCountry] like @lV186Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				GXv_int3[37] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_22_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV186Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				GXv_int3[38] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) ) )
			{
				// The group column in row 2 uses slots 39 and 40, which are row 1's 2 and 3 plus
				// 37. As in row 1, the selector string is CCSGRUPOID while the clause names
				// [VELRANEXGrupoID].
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int3[39] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int3[40] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) ) )
			{
				// Record id filters in row 2 take slots 41 to 44 and keep the row 1 rules: the
				// value must be non-blank after RTrim, operator 0 gives a plain LIKE and operator
				// 1 a leading '%'.
				AddWhere(sWhereString, "([SPSDRecordId] like @lV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				GXv_int3[41] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				GXv_int3[42] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssalesdetailwwds_25_spsrecordid2)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV189Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				GXv_int3[43] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssalesdetailwwds_25_spsrecordid2)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV189Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				GXv_int3[44] = 1;
			}
			// The branch id in row 2 takes slots 45 to 47, which are row 1's 8 to 10 plus 37, and
			// 0 still means unset. Example: enabled, selector "SPSVTASUCURSALID", operator 0 and
			// value 100 emit "[SPSvtaSucursalId] < @AV190..." and raise slots 46 and 47.
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int3[45] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int3[46] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int3[47] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) ) )
			{
				// The text columns of row 2 (document type, part code, description) take slots 48
				// to 53, two per column. Only operators 0 and 1 produce clauses for them.
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				GXv_int3[48] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				GXv_int3[49] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				GXv_int3[50] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				GXv_int3[51] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				GXv_int3[52] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				GXv_int3[53] = 1;
			}
			// Homologation in row 2 takes slots 54 to 56, with the same three comparisons as row 1
			// and 0 meaning unset. Enabled with value 0 and any operator raises all three slots.
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int3[54] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int3[55] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int3[56] = 1;
			}
			// The billing date in row 2 takes slots 57 to 61: three single comparisons, then the
			// operator 3 pair, where slot 60 holds the start bound and slot 61 the end bound.
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int3[57] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int3[58] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int3[59] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int3[60] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV196Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2) ) )
			{
				// The end bound for row 2's billing date reads the _32_..._to2 argument. Example:
				// operator 3 with the start set and this end set emits both >= and <=, and slots
				// 60 and 61 both stay 0.
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV196Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2)");
			}
			else
			{
				GXv_int3[61] = 1;
			}
			// [SPSDvtaProcesoFechaEnvio] in row 2 takes slots 62 to 66, following the row 1 layout
			// shifted by 37.
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int3[62] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int3[63] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int3[64] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int3[65] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV198Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV198Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int3[66] = 1;
			}
			// [SPSDCargaFecha] in row 2 takes slots 67 to 71. Operator 3 with only the end set
			// emits just the <= clause: slot 70 is raised and slot 71 stays 0.
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int3[67] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int3[68] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int3[69] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int3[70] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV200Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2)");
			}
			else
			{
				GXv_int3[71] = 1;
			}
			// [SPSDCargaHora] in row 2 takes slots 72 and 73, the last of row 2. The text pair
			// again means operators 2 and 3 emit nothing for this column.
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				GXv_int3[72] = 1;
			}
			if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				GXv_int3[73] = 1;
			}
			// Row 3 starts at slot 74 and is gated by its own enabled flag. Each slot is the row 1
			// slot plus 74; for example, the [SPSDCargaFecha] >= block is row 1's 33 plus 74,
			// which is slot 107. When the flag is false, slots 74 to 110 are all raised.
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonsparepartssalesdetailwwds_41_tbcountry3)) ) )
			{
				// Rows 1, 2 and 3 can all target [tbCountry] at once. Each emits its own clause
				// with placeholders lV167, lV186 and lV205, and all of them end up in the same
				// WHERE builder.
				AddWhere(sWhereString, "([tbCountry] like @lV205Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				GXv_int3[74] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonsparepartssalesdetailwwds_41_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV205Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				GXv_int3[75] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int3[76] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int3[77] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) ) )
			{
				// The record id columns in row 3 take slots 78 to 81, with the row 1 text rules:
				// blank after RTrim means no clause, and both operator slots are raised.
				AddWhere(sWhereString, "([SPSDRecordId] like @lV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				GXv_int3[78] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				GXv_int3[79] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssalesdetailwwds_44_spsrecordid3)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV208Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				GXv_int3[80] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssalesdetailwwds_44_spsrecordid3)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV208Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				GXv_int3[81] = 1;
			}
			// The branch id in row 3 takes slots 82 to 84. The zero-means-unset rule still
			// applies, and operator 3 has no block here.
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int3[82] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int3[83] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int3[84] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) ) )
			{
				// The text columns of row 3 (document type, part code, description) take slots 85
				// to 90 in pairs, each pair sharing one lV placeholder across its two operator
				// blocks.
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				GXv_int3[85] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				GXv_int3[86] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				GXv_int3[87] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				GXv_int3[88] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				GXv_int3[89] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				GXv_int3[90] = 1;
			}
			// Homologation in row 3 takes slots 91 to 93. Example: enabled, operator 2 and value 1
			// emit "[SPSDHomologado] > @AV213..." and raise slots 91 and 92.
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int3[91] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int3[92] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int3[93] = 1;
			}
			// The billing date in row 3 takes slots 94 to 98, with the operator 3 range split
			// across slots 97 and 98.
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int3[94] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int3[95] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int3[96] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int3[97] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV215Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV215Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3)");
			}
			else
			{
				GXv_int3[98] = 1;
			}
			// [SPSDvtaProcesoFechaEnvio] in row 3 takes slots 99 to 103. As before, the end date
			// counts only when the operator is 3.
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int3[99] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int3[100] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int3[101] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int3[102] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV217Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV217Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int3[103] = 1;
			}
			// [SPSDCargaFecha] in row 3 takes slots 104 to 108. With the operator at 0 and the
			// date at DateTime.MinValue, all five slots are raised.
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int3[104] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int3[105] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int3[106] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int3[107] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV219Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV219Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3)");
			}
			else
			{
				GXv_int3[108] = 1;
			}
			// [SPSDCargaHora] in row 3 takes slots 109 and 110, the last slots of the dynamic
			// filters. Everything after this belongs to the per-column filters.
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				GXv_int3[109] = 1;
			}
			if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				GXv_int3[110] = 1;
			}
			// The per-column filters start at slot 111 and have no operator or enabled flag. Each
			// text column comes as a pair: a pattern and a _sel value. The pattern applies only
			// while _sel is blank, so a filled _sel wins. Example: _sel "X" with pattern "Y" emits
			// only "[tbCountry] = @AV222..." and raises slot 111.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Jsonsparepartssalesdetailwwds_57_tftbcountry)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV221Jsonsparepartssalesdetailwwds_57_tftbcountry)");
			}
			else
			{
				GXv_int3[111] = 1;
			}
			// The exact match uses = with the AV placeholder instead of LIKE, so '%' or '_'
			// characters in the _sel value are compared literally by SQL Server and not treated as
			// wildcards.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV222Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)");
			}
			else
			{
				GXv_int3[112] = 1;
			}
			// The group column takes slots 113 and 114, with the same pattern-or-exact choice.
			// When both values are blank, both slots are raised and this column is not filtered.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV223Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)");
			}
			else
			{
				GXv_int3[113] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV224Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int3[114] = 1;
			}
			// [SPSDRecordId] takes slots 115 and 116. Both conditions test the _sel value, so
			// exactly one of the two slots can stay 0 when _sel is filled, and none when both
			// values are blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV225Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)");
			}
			else
			{
				GXv_int3[115] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] = @AV226Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)");
			}
			else
			{
				GXv_int3[116] = 1;
			}
			// [SPSRecordId] takes slots 117 and 118, with the same exclusive choice between the
			// LIKE and the = clause.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV228Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Jsonsparepartssalesdetailwwds_63_tfspsrecordid)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV227Jsonsparepartssalesdetailwwds_63_tfspsrecordid)");
			}
			else
			{
				GXv_int3[117] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] = @AV228Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)");
			}
			else
			{
				GXv_int3[118] = 1;
			}
			// The branch id range takes slots 119 and 120. The from and to bounds are checked
			// separately and 0 means unset. Example: from 10 and to 0 emits only ">= 10", while
			// from 10 and to 5 emits both clauses and no row can satisfy them together.
			if ( ! (0==AV229Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV229Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid)");
			}
			else
			{
				GXv_int3[119] = 1;
			}
			// The upper branch bound is inclusive (<=). Together with the inclusive lower bound,
			// from 7 and to 7 selects exactly the rows whose id is 7.
			if ( ! (0==AV230Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV230Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to)");
			}
			else
			{
				GXv_int3[120] = 1;
			}
			// The document type pair takes slots 121 and 122, the pattern only while _sel is
			// blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV232Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV231Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)");
			}
			else
			{
				GXv_int3[121] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV232Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] = @AV232Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)");
			}
			else
			{
				GXv_int3[122] = 1;
			}
			// The part code pair takes slots 123 and 124. A _sel made only of spaces counts as
			// blank after RTrim, so the pattern value is used instead.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV234Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV233Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)");
			}
			else
			{
				GXv_int3[123] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] = @AV234Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)");
			}
			else
			{
				GXv_int3[124] = 1;
			}
			// The description pair takes slots 125 and 126, with the same exclusive choice between
			// pattern and exact value.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV235Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)");
			}
			else
			{
				GXv_int3[125] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] = @AV236Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)");
			}
			else
			{
				GXv_int3[126] = 1;
			}
			// The homologation range takes slots 127 and 128, with inclusive bounds and 0 meaning
			// unset. Example: from 0 and to 2 emits only "<= 2", because a lower bound of 0 cannot
			// be expressed here.
			if ( ! (0==AV237Jsonsparepartssalesdetailwwds_73_tfspsdhomologado) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] >= @AV237Jsonsparepartssalesdetailwwds_73_tfspsdhomologado)");
			}
			else
			{
				GXv_int3[127] = 1;
			}
			if ( ! (0==AV238Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] <= @AV238Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to)");
			}
			else
			{
				GXv_int3[128] = 1;
			}
			// The date ranges take slots 129 to 134, two per date column, with inclusive bounds.
			// DateTime.MinValue disables either bound on its own. Unlike the dynamic rows, no
			// operator is involved: a set value always produces its clause.
			if ( ! (DateTime.MinValue==AV239Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV239Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion)");
			}
			else
			{
				GXv_int3[129] = 1;
			}
			if ( ! (DateTime.MinValue==AV240Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV240Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to)");
			}
			else
			{
				GXv_int3[130] = 1;
			}
			// [SPSDvtaProcesoFechaEnvio] range: >= uses slot 131 and <= uses slot 132, each
			// emitted only when its own argument differs from DateTime.MinValue.
			if ( ! (DateTime.MinValue==AV241Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV241Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int3[131] = 1;
			}
			if ( ! (DateTime.MinValue==AV242Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV242Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int3[132] = 1;
			}
			// [SPSDCargaFecha] range: slot 133 is the lower bound and slot 134 the upper bound.
			if ( ! (DateTime.MinValue==AV243Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV243Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha)");
			}
			else
			{
				GXv_int3[133] = 1;
			}
			if ( ! (DateTime.MinValue==AV244Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV244Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to)");
			}
			else
			{
				GXv_int3[134] = 1;
			}
			// [SPSDCargaHora] is the last pair, in slots 135 and 136, handled as text: a pattern
			// only while _sel is blank, otherwise an exact match.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV245Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)");
			}
			else
			{
				GXv_int3[135] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] = @AV246Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)");
			}
			else
			{
				GXv_int3[136] = 1;
			}
			// AV14OrderedBy picks the sort column from codes 1 to 13, and AV15OrderedDsc picks
			// DESC. Code 1 sorts by [SPSDvtaProcesoFechaEnvio], not by the first selected column.
			// Any other code, 0 and 14 included, falls through to the default multi-column sort in
			// the final else.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [SPSDvtaProcesoFechaEnvio]";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [SPSDvtaProcesoFechaEnvio] DESC";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				// Code 2 sorts by [tbCountry]; example: OrderedBy 2 with OrderedDsc false appends
				// " ORDER BY [tbCountry]" and skips every later branch.
				sOrderString += " ORDER BY [tbCountry]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				// Code 3 sorts by [VELRANEXGrupoID], the column that the CCSGRUPOID filter
				// selector targets.
				sOrderString += " ORDER BY [VELRANEXGrupoID]";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoID] DESC";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [SPSDRecordId]";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [SPSDRecordId] DESC";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [SPSRecordId]";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [SPSRecordId] DESC";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				// Code 6 sorts by the numeric [SPSvtaSucursalId], so the order is numeric; the
				// text columns under the other codes sort by the database's string rules.
				sOrderString += " ORDER BY [SPSvtaSucursalId]";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [SPSvtaSucursalId] DESC";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [SPSDvtaTipoDocumento]";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [SPSDvtaTipoDocumento] DESC";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [SPSDCodigo_Repuesto]";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [SPSDCodigo_Repuesto] DESC";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [SPSDDescripcion_Repuesto]";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [SPSDDescripcion_Repuesto] DESC";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				// Code 10 sorts by [SPSDHomologado]; codes 11 and 12 that follow sort by the
				// billing and load dates.
				sOrderString += " ORDER BY [SPSDHomologado]";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [SPSDHomologado] DESC";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [SPSDvtaFechaFacturacion]";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [SPSDvtaFechaFacturacion] DESC";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [SPSDCargaFecha]";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [SPSDCargaFecha] DESC";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				// Code 13, [SPSDCargaHora], is the last explicit choice; its column arrives as
				// text, as in the filters.
				sOrderString += " ORDER BY [SPSDCargaHora]";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [SPSDCargaHora] DESC";
			}
			else
			{
				// Default order over five columns. With OFFSET paging, rows that tie on every
				// ORDER BY column have no fixed relative order in SQL Server, so with a
				// single-column sort tied rows may shift between pages.
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SPSRecordId], [SPSvtaSucursalId], [SPSDRecordId]";
			}
			// Paging suffix: @GXPagingFrom2 rows are skipped, then @GXPagingTo2 rows are fetched
			// when it is above 0. Otherwise the CASE yields 1e9, cast to an integer of
			// 1,000,000,000, which returns every remaining row. Example: from 40 and to 20 returns
			// rows 41 to 60 of the ordered result. These two placeholders appear in every command
			// and have no slot in the flag array.
			GXv_Object4[0] = scmdbuf + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			// The second element carries the 140 flags, so whoever binds parameters for this text
			// can tell which filter clauses were written into the WHERE text and which were not.
			GXv_Object4[1] = GXv_int3;
			// Returns the pair; nothing here runs the command, it only describes the SQL text and
			// which conditions it contains.
			return GXv_Object4 ;
		}

}

}
