/*
 * Builds the text of one SQL Server SELECT over the RENRETIA_VENTAS_MOSTRADOR table, with a filter
 * part that depends on which optional search values are filled in. The method tests three dynamic
 * filter groups, each made of a selector string naming a column, an operator code and one value
 * per column. It then tests a fixed set of per-column filters, each given either as a pattern or
 * as an exact selected value. Each test that passes hands a condition fragment to AddWhere, which
 * gathers them in one StringBuilder; each test that fails sets a slot in a 108-entry short array
 * instead. The finished SQL and that array are returned together in a two-element object array,
 * and no state is kept in fields between calls.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class mellera__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns an object[2] holding [0] the SQL string and [1] a short[108] of flags, where
		/// flag i is 1 when the i-th candidate condition was left out and 0 when it was added.
		/// Group one has no enabled flag, so its selector is always tested, while groups two and
		/// three are each gated by their own bool. In the column-filter arguments each _sel
		/// parameter is declared before its pattern partner (AV191 before AV190, AV193 before AV192
		/// and so on), so positional callers must keep that order.
		/// </summary>
		protected object[] conditional_P009D9(IGxContext context, string AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1 ,
																				short AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 ,
																				string AV145Renretia_ventas_mostradorwwds_3_tbcountry1 ,
																				string AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1 ,
																				string AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1 ,
																				string AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 ,
																				string AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 ,
																				string AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1 ,
																				string AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1 ,
																				string AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 ,
																				string AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 ,
																				short AV154Renretia_ventas_mostradorwwds_12_vm_homologado1 ,
																				DateTime AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1 ,
																				DateTime AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1 ,
																				string AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1 ,
																				bool AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ,
																				string AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2 ,
																				short AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 ,
																				string AV161Renretia_ventas_mostradorwwds_19_tbcountry2 ,
																				string AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2 ,
																				string AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2 ,
																				string AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 ,
																				string AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 ,
																				string AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2 ,
																				string AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2 ,
																				string AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 ,
																				string AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 ,
																				short AV170Renretia_ventas_mostradorwwds_28_vm_homologado2 ,
																				DateTime AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2 ,
																				DateTime AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2 ,
																				string AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2 ,
																				bool AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ,
																				string AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3 ,
																				short AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 ,
																				string AV177Renretia_ventas_mostradorwwds_35_tbcountry3 ,
																				string AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3 ,
																				string AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3 ,
																				string AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 ,
																				string AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 ,
																				string AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3 ,
																				string AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3 ,
																				string AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 ,
																				string AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 ,
																				short AV186Renretia_ventas_mostradorwwds_44_vm_homologado3 ,
																				DateTime AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3 ,
																				DateTime AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3 ,
																				string AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3 ,
																				string AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel ,
																				string AV190Renretia_ventas_mostradorwwds_48_tftbcountry ,
																				string AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel ,
																				string AV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid ,
																				string AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel ,
																				string AV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer ,
																				string AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel ,
																				string AV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen ,
																				string AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel ,
																				string AV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa ,
																				string AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel ,
																				string AV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero ,
																				string AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel ,
																				string AV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente ,
																				string AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel ,
																				string AV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto ,
																				string AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel ,
																				string AV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp ,
																				short AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado ,
																				short AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to ,
																				DateTime AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha ,
																				DateTime AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to ,
																				string AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel ,
																				string AV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora ,
																				string A1tbCountry ,
																				string A2VELRANEXGrupoID ,
																				string A456VM_CodigoDealer ,
																				string A337VM_CodigoAlmacen ,
																				string A460VM_NombreEmpresa ,
																				string A340VM_SerieNumero ,
																				string A469VM_RutCliente ,
																				string A356VM_Codigorepuesto ,
																				string A470VM_AutorizacionTDP ,
																				short A1186VM_Homologado ,
																				DateTime A1184VM_CargaFecha ,
																				string A1185VM_CargaHora )
		{
			// No WHERE or AND keyword is written anywhere in this method, so any joining text
			// between fragments is left to AddWhere. If no test passes, AddWhere is never called,
			// the builder stays empty, and the query has no filter at all.
			var sWhereString = new StringBuilder();
			// Starts as the bare SELECT and later receives the filter fragments and the ORDER BY,
			// in that order.
			string scmdbuf;
			// One slot per if/else test below, in source order; C# sets every element to 0 at
			// creation, so a slot stays 0 only when its fragment was added. Layout: slots 0 to 27
			// belong to group one, 28 to 55 to group two, 56 to 83 to group three, and 84 to 107
			// to the column filters. The indices are positional, so inserting a test in the middle
			// shifts every later slot and the array size must grow with the test count.
			short[] GXv_int1 = new short[108];
			// Carrier for the two results; element 0 gets the SQL text and element 1 the flag
			// array.
			Object[] GXv_Object2 = new Object[2];
			// The select list fixes the column order of each result row, with VM_Codigorepuesto
			// first and tbCountry last. Anything that reads rows by position depends on this
			// order, so reordering the list changes which value lands where.
			scmdbuf = "SELECT [VM_Codigorepuesto], [VM_CargaHora], [VM_CargaFecha], [VM_Homologado], [VM_AutorizacionTDP], [VM_RutCliente], [VM_SerieNumero], [VM_NombreEmpresa], [VM_CodigoAlmacen], [VM_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_MOSTRADOR]";
			// Every text test in a group has the same shape. The selector must equal the column's
			// key, the operator code picks the fragment form, and the value must be non-empty
			// after right-trimming, so a value made only of trailing blanks adds nothing. Operator
			// 0 uses the bound value as the whole LIKE pattern. For example, selector "TBCOUNTRY"
			// with operator 1 fails here and sets slot 0, while slot 1 is decided by the next
			// test.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) )
			{
				// Only the placeholder name goes into the SQL text; the filter value itself is
				// never written into the string built here. Every text condition in this method
				// uses a placeholder with an lV prefix, while numeric, date and selected-value
				// conditions use the AV name of the argument.
				AddWhere(sWhereString, "([tbCountry] like @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
			}
			else
			{
				// The else branch runs for any failure, including when group one's selector names
				// a different column entirely.
				GXv_int1[0] = 1;
			}
			// This form differs from the one above only by the SQL concatenation '%' + value,
			// which puts a leading wildcard before whatever is bound to the placeholder, so any
			// leading text matches. Because the operator is a single short, codes 0 and 1 exclude
			// each other, and at most one of slots 0 and 1 can stay 0.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) )
			{
				// The '%' is concatenated by the database at query time, not in C#, so the
				// placeholder still carries only the bound value.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// Selector key "CCSGRUPOID" filters the VELRANEXGrupoID column; the key and the column
			// name differ, so searching for a column named after the key finds nothing. This pair
			// uses slots 2 and 3.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// Suffix-style form for the group column; slot 3 is set on failure.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Dealer code pair, slots 4 and 5. Worked case: selector1 "VM_CODIGODEALER", operator
			// 0, value of two blanks; RTrim leaves it empty, so both tests fail, slots 4 and 5
			// become 1, and no dealer condition is added.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// Warehouse code pair, slots 6 and 7. Since a group has only one selector value, at
			// most one column among all of group one's tests can be filtered in a single call.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// Company name pair, slots 8 and 9; matching follows the usual LIKE rules of the
			// database.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// Series number pair, slots 10 and 11.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// Customer RUT pair, slots 12 and 13; only the argument with suffix 9 is read here, so
			// values typed into other columns' arguments of group one have no effect while this
			// selector is chosen.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// Part code pair, slots 14 and 15; this is also the column the result is sorted by.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			// Authorization pair, slots 16 and 17, the last text column before the numeric and
			// date tests of group one.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			// VM_Homologado is tested as a number with three operators, 0 for less-than, 1 for
			// equal and 2 for greater-than, in slots 18 to 20. A value of 0 counts as unset, so
			// none of these tests can ever add a condition for 0. Example: operator 2 with value 3
			// adds "[VM_Homologado] > @AV154...", sets slots 18 and 19, and leaves slot 20 at 0.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (AV154Renretia_ventas_mostradorwwds_12_vm_homologado1 == 0)) )
			{
				// Numeric conditions bind the argument under its own AV name rather than an lV
				// name.
				AddWhere(sWhereString, "([VM_Homologado] < @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			// Equality form, slot 19; an operator code outside 0 to 2 fails all three tests and
			// adds nothing.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (AV154Renretia_ventas_mostradorwwds_12_vm_homologado1 == 0)) )
			{
				AddWhere(sWhereString, "([VM_Homologado] = @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (AV154Renretia_ventas_mostradorwwds_12_vm_homologado1 == 0)) )
			{
				AddWhere(sWhereString, "([VM_Homologado] > @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// Load date tests treat DateTime.MinValue as unset. Operators are 0 for before, 1 for
			// same, 2 for after and 3 for a range, which together fill slots 21 to 25.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] < @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			// Exact comparison of the stored date with the bound value, slot 22.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] = @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// Strictly-after form, slot 23; the bound date itself is excluded.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] > @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// Operator 3 is the only code with two tests, a lower bound from the cargafecha1
			// argument and an upper bound from cargafecha_to1, and each bound is skipped on its
			// own. Example: from set and to left at MinValue gives only the >= fragment, so slot
			// 24 stays 0 and slot 25 becomes 1.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			// The upper bound reads a different argument from the other date tests in this group.
			// Nothing here compares the two bounds; if the from date is after the to date, both
			// fragments are added and no row can satisfy them.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			// VM_CargaHora is passed as a string, so it follows the text shape with LIKE rather
			// than the date shape; slots 26 and 27 close group one.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// Suffix form for the hour text, slot 27, the last slot of group one.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			// Group two repeats group one's tests with the slots shifted by 28, and adds the
			// enabled2 flag as the first condition. When enabled2 is false, all of slots 28 to 55
			// are set whatever the selector and values hold. Example: selector2 "TBCOUNTRY",
			// operator 0 and a non-empty value map to slot 0 + 28 = 28.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// Group two country suffix form, slot 29.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			// Group two group-id pair, slots 30 and 31, again on the VELRANEXGrupoID column.
			// Nothing stops group one and group two from selecting the same column; each then adds
			// its own fragment.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			// Group two dealer pair, slots 32 and 33.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			// Group two warehouse pair, slots 34 and 35.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Group two company name pair, slots 36 and 37.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// Group two series pair, slots 38 and 39.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			// Group two customer RUT pair, slots 40 and 41.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			// Group two part code pair, slots 42 and 43.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			// Group two authorization pair, slots 44 and 45.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// Group two numeric tests, slots 46 to 48, again with 0 meaning unset. Traced:
			// enabled2 true, selector2 "VM_HOMOLOGADO", operator 2, value 5; the tests for codes 0
			// and 1 fail and set slots 46 and 47, and the greater-than test adds its fragment,
			// leaving slot 48 at 0, which is 20 + 28.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (AV170Renretia_ventas_mostradorwwds_28_vm_homologado2 == 0)) )
			{
				AddWhere(sWhereString, "([VM_Homologado] < @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (AV170Renretia_ventas_mostradorwwds_28_vm_homologado2 == 0)) )
			{
				AddWhere(sWhereString, "([VM_Homologado] = @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ( ! (AV170Renretia_ventas_mostradorwwds_28_vm_homologado2 == 0)) )
			{
				AddWhere(sWhereString, "([VM_Homologado] > @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			// Group two date tests, slots 49 to 53, with MinValue as the unset marker.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] < @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] = @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] > @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			// Lower bound of group two's range, slot 52; it reads cargafecha2 just like the
			// single-value forms.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			// Upper bound of group two's range, slot 53, read from the separate cargafecha_to2
			// argument.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			// Group two hour pair, slots 54 and 55, the end of group two.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			// Group three uses slots 56 to 83, offset 56 from group one, and is gated only by
			// enabled3. It does not look at enabled2, so group three can add fragments while group
			// two is switched off.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			// Group three group-id pair on VELRANEXGrupoID, slots 58 and 59.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			// Group three dealer pair, slots 60 and 61.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			// Group three warehouse pair, slots 62 and 63.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			// Group three company name pair, slots 64 and 65.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			// Group three series pair, slots 66 and 67.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			// Group three customer RUT pair, slots 68 and 69.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// Group three part code pair, slots 70 and 71.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			// Group three authorization pair, slots 72 and 73.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			// Group three numeric tests, slots 74 to 76; a value of 0 adds nothing here either.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (AV186Renretia_ventas_mostradorwwds_44_vm_homologado3 == 0)) )
			{
				AddWhere(sWhereString, "([VM_Homologado] < @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (AV186Renretia_ventas_mostradorwwds_44_vm_homologado3 == 0)) )
			{
				AddWhere(sWhereString, "([VM_Homologado] = @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ( ! (AV186Renretia_ventas_mostradorwwds_44_vm_homologado3 == 0)) )
			{
				AddWhere(sWhereString, "([VM_Homologado] > @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			// Group three date tests, slots 77 to 81.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] < @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] = @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] > @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			// Group three lower bound, slot 80, which is group one's slot 24 plus 56.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			// Group three upper bound, slot 81; like the other groups, it is checked only against
			// MinValue, not against the lower bound.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			// Group three hour pair, slots 82 and 83, which end the dynamic filters.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			// The column filters start here and have no enabled flag. Each text column gets a
			// pattern test and a selected-value test, in slot pairs from 84. The pattern applies
			// only when the _sel argument is empty, so a non-empty _sel wins. Example: pattern
			// "AR" with empty _sel adds the LIKE fragment and leaves slot 84 at 0 while slot 85
			// becomes 1; with _sel "X", only the equality is added and slot 84 becomes 1.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_48_tftbcountry)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV190Renretia_ventas_mostradorwwds_48_tftbcountry)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			// An exact match on the selected value, bound under its AV name; no wildcard is
			// involved.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			// Group-id column filter pair on VELRANEXGrupoID, slots 86 and 87. These fragments are
			// added on top of any dynamic-group fragment on the same column.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			// Selected-value form for the group column, slot 87.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			// Dealer column filter pair, slots 88 and 89, with the same rule that _sel takes
			// priority.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] = @AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			// Warehouse column filter pair, slots 90 and 91.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] = @AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			// Company name column filter pair, slots 92 and 93.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] = @AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			// Series column filter pair, slots 94 and 95.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] = @AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			// Customer RUT column filter pair, slots 96 and 97.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] = @AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			// Part code column filter pair, slots 98 and 99.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] = @AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			// Authorization column filter pair, slots 100 and 101, the last text pair before the
			// range filters.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] = @AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			// The numeric column filter is an inclusive range whose two ends are tested
			// separately, slots 102 and 103, with 0 meaning no bound. Example: from 2 and to 0
			// gives only ">= 2"; from 0 and to 4 gives only "<= 4", because a lower bound of 0
			// cannot be expressed.
			if ( ! (0==AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado) )
			{
				AddWhere(sWhereString, "([VM_Homologado] >= @AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// Upper end of the numeric range, slot 103, read from the _to argument.
			if ( ! (0==AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to) )
			{
				AddWhere(sWhereString, "([VM_Homologado] <= @AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			// Inclusive date range on VM_CargaFecha, slots 104 and 105, with each end skipped when
			// it equals DateTime.MinValue.
			if ( ! (DateTime.MinValue==AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			// Upper date bound, slot 105; like the dynamic ranges, it is not compared with the
			// lower bound.
			if ( ! (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			// Hour text pair, slots 106 and 107, the last two slots, which is why the flag array
			// has 108 entries.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			// Exact hour match, slot 107; _sel again overrides the pattern test above.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] = @AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			// Appending the StringBuilder converts its current text to a string; when no test
			// passed it is empty and the SELECT stays unfiltered.
			scmdbuf += sWhereString;
			// ORDER BY must come after the filter text in SQL, which is why it is appended only
			// once every fragment is in place. Rows are returned sorted by part code.
			scmdbuf += " ORDER BY [VM_Codigorepuesto]";
			// The caller receives the SQL as element 0.
			GXv_Object2[0] = scmdbuf;
			// The same array that was filled above is placed in element 1, so its slots line up
			// one-to-one with the tests in source order.
			GXv_Object2[1] = GXv_int1;
			// Every path through the method reaches this point; there is no early return and no
			// exception is raised here.
			return GXv_Object2 ;
		}

	}

}
