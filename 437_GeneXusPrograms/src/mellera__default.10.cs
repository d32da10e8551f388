/*
 * Turns the filter inputs for RENRETIA_VENTAS_MOSTRADOR into one parameterized SELECT ordered by
 * VM_CargaHora, plus a 108-slot short array that records which optional predicates were left out.
 * The method tests 108 conditions in a fixed order: 28 for the first dynamic filter, 28 for the
 * second, 28 for the third, and 24 for the per-column filters. Each condition either passes its
 * predicate text to AddWhere or sets its own slot to 1. Both results go back together in a
 * two-element object array, text first and flags second, so the order of the tests and the slot
 * numbers must stay in step.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Text;
namespace GeneXus.Programs
{
	public partial class mellera__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the SELECT over RENRETIA_VENTAS_MOSTRADOR from up to three dynamic filters and the
		/// per-column filters. Each condition goes in only when its selector, operator and value
		/// all qualify, and only parameter names are written into the text, never the values
		/// themselves.
		/// </summary>
		protected Object[] conditional_P009D11(IGxContext context, String AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, short AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1, String AV145Renretia_ventas_mostradorwwds_3_tbcountry1, String AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1, String AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1, String AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1, String AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1, String AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1, String AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1, String AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1, String AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1, short AV154Renretia_ventas_mostradorwwds_12_vm_homologado1, DateTime AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1, DateTime AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1, String AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1, bool AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2, String AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, short AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2, String AV161Renretia_ventas_mostradorwwds_19_tbcountry2, String AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2, String AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2, String AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2, String AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2, String AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2, String AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2, String AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2, String AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2, short AV170Renretia_ventas_mostradorwwds_28_vm_homologado2, DateTime AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2, DateTime AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2, String AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2, bool AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3, String AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, short AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3, String AV177Renretia_ventas_mostradorwwds_35_tbcountry3, String AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3, String AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3, String AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3, String AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3, String AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3, String AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3, String AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3, String AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3, short AV186Renretia_ventas_mostradorwwds_44_vm_homologado3, DateTime AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3, DateTime AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3, String AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3, String AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel, String AV190Renretia_ventas_mostradorwwds_48_tftbcountry, String AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel, String AV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid, String AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel, String AV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer, String AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel, String AV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen, String AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel, String AV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa, String AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel, String AV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero, String AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel, String AV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente, String AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel, String AV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto, String AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel, String AV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp, short AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado, short AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to, DateTime AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha, DateTime AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to, String AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel, String AV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora, String A1tbCountry, String A2VELRANEXGrupoID, String A456VM_CodigoDealer, String A337VM_CodigoAlmacen, String A460VM_NombreEmpresa, String A340VM_SerieNumero, String A469VM_RutCliente, String A356VM_Codigorepuesto, String A470VM_AutorizacionTDP, short A1186VM_Homologado, DateTime A1184VM_CargaFecha, String A1185VM_CargaHora )
		{
			// Collects every predicate that qualifies, in the order the tests run. It is joined to
			// the command only after all 108 tests, so predicate order in the final text follows
			// test order. If nothing qualifies, the builder stays empty and the result is the bare
			// SELECT plus the ORDER BY.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int1;
			// Holds one slot per condition, indexed 0 to 107 in test order. A new short array
			// starts at zero, so a slot that is still 0 at the end marks a predicate that was
			// added, and 1 marks one that was skipped. With no filters at all, every one of the
			// 108 slots ends as 1. Adding or removing a condition shifts every later index, so the
			// size and the literal indices below must change together.
			GXv_int1 = new short [108];
			Object[] GXv_Object2;
			// Exactly two entries: index 0 receives the finished command text and index 1 receives
			// the flag array.
			GXv_Object2 = new Object [2];
			// The base text has no WHERE clause of its own. Every restriction on rows comes from
			// sWhereString, which is appended after the FROM clause, and the ORDER BY is appended
			// after that. The twelve selected columns are the same ones the filters test.
			scmdbuf = "SELECT [VM_CargaHora], [VM_CargaFecha], [VM_Homologado], [VM_AutorizacionTDP], [VM_Codigorepuesto], [VM_RutCliente], [VM_SerieNumero], [VM_NombreEmpresa], [VM_CodigoAlmacen], [VM_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_MOSTRADOR]";
			// The first dynamic filter has no enabled flag, unlike the second and third. It
			// applies whenever selector, operator and value all match. The value is right-trimmed
			// before the emptiness test, so a value made only of trailing spaces counts as blank
			// and adds nothing. Because the selector is one string and the operator one number, at
			// most one of the two tbCountry branches can fire.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) ) )
			{
				// Operator 0 sends the parameter as the whole LIKE pattern, with nothing added
				// around it on the SQL side. Only the parameter name goes into the text; the value
				// is bound separately.
				AddWhere(sWhereString, "([tbCountry] like @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is set whenever the operator-0 tbCountry predicate for the first filter
				// is left out. This includes the cases where the selector names another column or
				// the value is blank.
				GXv_int1[0] = 1;
			}
			// Same selector and value test as the branch above, but for operator 1. Operators
			// above 1 match neither branch for text columns, so for example tbCountry with
			// operator 2 adds no predicate, and slots 0 and 1 both end as 1.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) ) )
			{
				// The '%' is concatenated in SQL before the parameter, so any text may precede the
				// bound value. With a value of AB that holds no wildcards of its own, XAB matches
				// and ABX does not.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 pairs with the operator-1 tbCountry predicate of the first filter.
				GXv_int1[1] = 1;
			}
			// VELRANEXGrupoID is selected with the CCSGRUPOID selector and the AV146 value. The
			// selector string and the column name differ, so a change to either one must keep this
			// comparison in line.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 2: the operator-0 VELRANEXGrupoID predicate of the first filter was not
				// added.
				GXv_int1[2] = 1;
			}
			// The trailing-match form for VELRANEXGrupoID in the first filter, using the same
			// AV146 value as the exact-pattern form above.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 3 pairs with the operator-1 VELRANEXGrupoID predicate of the first filter.
				GXv_int1[3] = 1;
			}
			// VM_CodigoDealer follows the same two-operator text pattern, reading the AV147 value.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
			}
			else
			{
				// Slot 4: the operator-0 VM_CodigoDealer predicate of the first filter was
				// skipped.
				GXv_int1[4] = 1;
			}
			// Operator 1 for VM_CodigoDealer in the first filter. Only one of slots 4 and 5 can
			// stay 0 for a given call.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
			}
			else
			{
				// Slot 5 pairs with the operator-1 VM_CodigoDealer predicate of the first filter.
				GXv_int1[5] = 1;
			}
			// VM_CodigoAlmacen is chosen with the VM_CODIGOALMACEN selector and reads the AV148
			// value.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
			}
			else
			{
				// Slot 6: the operator-0 VM_CodigoAlmacen predicate of the first filter was left
				// out.
				GXv_int1[6] = 1;
			}
			// Trailing-match form for VM_CodigoAlmacen in the first filter.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
			}
			else
			{
				// Slot 7 pairs with the operator-1 VM_CodigoAlmacen predicate of the first filter.
				GXv_int1[7] = 1;
			}
			// VM_NombreEmpresa reads the AV149 value.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
			}
			else
			{
				// Slot 8: the operator-0 VM_NombreEmpresa predicate of the first filter was left
				// out.
				GXv_int1[8] = 1;
			}
			// Operator-1 VM_NombreEmpresa branch of the first filter.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
			}
			else
			{
				// Slot 9 pairs with the operator-1 VM_NombreEmpresa predicate of the first filter.
				GXv_int1[9] = 1;
			}
			// VM_SerieNumero reads the AV150 value.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
			}
			else
			{
				// Slot 10: the operator-0 VM_SerieNumero predicate of the first filter was left
				// out.
				GXv_int1[10] = 1;
			}
			// Operator-1 VM_SerieNumero branch of the first filter.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
			}
			else
			{
				// Slot 11 pairs with the operator-1 VM_SerieNumero predicate of the first filter.
				GXv_int1[11] = 1;
			}
			// VM_RutCliente reads the AV151 value.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
			}
			else
			{
				// Slot 12: the operator-0 VM_RutCliente predicate of the first filter was left
				// out.
				GXv_int1[12] = 1;
			}
			// Operator-1 VM_RutCliente branch of the first filter.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
			}
			else
			{
				// Slot 13 pairs with the operator-1 VM_RutCliente predicate of the first filter.
				GXv_int1[13] = 1;
			}
			// The selector is VM_CODIGOREPUESTO, while the column is spelled VM_Codigorepuesto.
			// The value comes from AV152.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
			}
			else
			{
				// Slot 14: the operator-0 VM_Codigorepuesto predicate of the first filter was left
				// out.
				GXv_int1[14] = 1;
			}
			// Operator-1 VM_Codigorepuesto branch of the first filter.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
			}
			else
			{
				// Slot 15 pairs with the operator-1 VM_Codigorepuesto predicate of the first
				// filter.
				GXv_int1[15] = 1;
			}
			// VM_AutorizacionTDP reads the AV153 value and is the last plain text column before
			// the numeric and date selectors.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
			}
			else
			{
				// Slot 16: the operator-0 VM_AutorizacionTDP predicate of the first filter was
				// left out.
				GXv_int1[16] = 1;
			}
			// Operator-1 VM_AutorizacionTDP branch of the first filter.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
			}
			else
			{
				// Slot 17 pairs with the operator-1 VM_AutorizacionTDP predicate of the first
				// filter.
				GXv_int1[17] = 1;
			}
			// VM_Homologado is numeric and uses three operators: 0 is less-than, 1 is equals, 2 is
			// greater-than. A value of zero counts as unset, so this filter cannot ask for rows
			// equal to 0. Any operator of 3 or more adds nothing, and slots 18 to 20 all end as 1.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) )
			{
				// Numeric and date comparisons bind the AV-named parameter directly instead of an
				// lV-named one like the LIKE predicates use. For example, value 5 with operator 0
				// keeps rows whose VM_Homologado is below 5.
				AddWhere(sWhereString, "([VM_Homologado] < @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				// Slot 18: the less-than VM_Homologado predicate of the first filter was skipped.
				GXv_int1[18] = 1;
			}
			// Equality branch; it needs a non-zero value, the same as the other two VM_Homologado
			// branches.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) )
			{
				AddWhere(sWhereString, "([VM_Homologado] = @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				// Slot 19: the equality VM_Homologado predicate of the first filter was skipped.
				GXv_int1[19] = 1;
			}
			// Greater-than branch for VM_Homologado in the first filter.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) )
			{
				AddWhere(sWhereString, "([VM_Homologado] > @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				// Slot 20 pairs with the greater-than VM_Homologado predicate of the first filter.
				GXv_int1[20] = 1;
			}
			// VM_CargaFecha uses DateTime.MinValue as its empty date. It has four operators: 0 is
			// before, 1 is on, 2 is after, 3 is a range. Operators 0 to 2 read only the AV155
			// date.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] < @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				// Slot 21: the before-date predicate of the first filter was skipped.
				GXv_int1[21] = 1;
			}
			// The equality form compares the stored VM_CargaFecha to the parameter exactly.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] = @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				// Slot 22: the equality date predicate of the first filter was skipped.
				GXv_int1[22] = 1;
			}
			// After-date branch for the first filter.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] > @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				// Slot 23: the after-date predicate of the first filter was skipped.
				GXv_int1[23] = 1;
			}
			// Operator 3 is the only case that can add two predicates for one filter. The lower
			// bound here and the upper bound in the next test are checked on their own. If AV155
			// is set and AV156 is MinValue, only the >= predicate is added: slot 24 stays 0 and
			// slot 25 becomes 1.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				// Slot 24: the lower bound of the first filter's date range was left out.
				GXv_int1[24] = 1;
			}
			// The upper bound reads its own AV156 argument, and is still gated on operator 3. With
			// only this date set, the result is a range open below. If the "to" date is earlier
			// than the "from" date, the two predicates together match no rows.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1)");
			}
			else
			{
				// Slot 25: the upper bound of the first filter's date range was left out.
				GXv_int1[25] = 1;
			}
			// VM_CargaHora is filtered as text with LIKE, not as a time value, using the AV157
			// value.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
			}
			else
			{
				// Slot 26: the operator-0 VM_CargaHora predicate of the first filter was skipped.
				GXv_int1[26] = 1;
			}
			// Operator-1 VM_CargaHora branch; it is the last of the first filter's 28 tests.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
			}
			else
			{
				// Slot 27 closes the first filter's block of slots, 0 to 27.
				GXv_int1[27] = 1;
			}
			// Every test of the second filter first requires its enabled flag, AV158. When the
			// flag is false, all 28 of its slots, 28 to 55, end as 1 whatever the selector,
			// operator and values hold. The tests inside follow the same order as the first
			// filter, offset by 28.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
			}
			else
			{
				// Slot 28 is the second filter's counterpart to slot 0.
				GXv_int1[28] = 1;
			}
			// The second filter's trailing-match tbCountry test. If both enabled filters target
			// tbCountry, both predicates are added and each row must satisfy both.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
			}
			else
			{
				// Slot 29 is the counterpart to slot 1.
				GXv_int1[29] = 1;
			}
			// The second filter's VELRANEXGrupoID tests read AV162.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
			}
			else
			{
				// Slot 30 is the counterpart to slot 2.
				GXv_int1[30] = 1;
			}
			// Trailing-match VELRANEXGrupoID branch of the second filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
			}
			else
			{
				// Slot 31 is the counterpart to slot 3.
				GXv_int1[31] = 1;
			}
			// VM_CodigoDealer in the second filter reads AV163.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
			}
			else
			{
				// Slot 32 is the counterpart to slot 4.
				GXv_int1[32] = 1;
			}
			// Operator-1 VM_CodigoDealer branch of the second filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
			}
			else
			{
				// Slot 33 is the counterpart to slot 5.
				GXv_int1[33] = 1;
			}
			// VM_CodigoAlmacen in the second filter reads AV164.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
			}
			else
			{
				// Slot 34 is the counterpart to slot 6.
				GXv_int1[34] = 1;
			}
			// Operator-1 VM_CodigoAlmacen branch of the second filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
			}
			else
			{
				// Slot 35 is the counterpart to slot 7.
				GXv_int1[35] = 1;
			}
			// VM_NombreEmpresa in the second filter reads AV165.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
			}
			else
			{
				// Slot 36 is the counterpart to slot 8.
				GXv_int1[36] = 1;
			}
			// Operator-1 VM_NombreEmpresa branch of the second filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
			}
			else
			{
				// Slot 37 is the counterpart to slot 9.
				GXv_int1[37] = 1;
			}
			// VM_SerieNumero in the second filter reads AV166.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
			}
			else
			{
				// Slot 38 is the counterpart to slot 10.
				GXv_int1[38] = 1;
			}
			// Operator-1 VM_SerieNumero branch of the second filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
			}
			else
			{
				// Slot 39 is the counterpart to slot 11.
				GXv_int1[39] = 1;
			}
			// VM_RutCliente in the second filter reads AV167.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
			}
			else
			{
				// Slot 40 is the counterpart to slot 12.
				GXv_int1[40] = 1;
			}
			// Operator-1 VM_RutCliente branch of the second filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
			}
			else
			{
				// Slot 41 is the counterpart to slot 13.
				GXv_int1[41] = 1;
			}
			// VM_Codigorepuesto in the second filter reads AV168.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
			}
			else
			{
				// Slot 42 is the counterpart to slot 14.
				GXv_int1[42] = 1;
			}
			// Operator-1 VM_Codigorepuesto branch of the second filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
			}
			else
			{
				// Slot 43 is the counterpart to slot 15.
				GXv_int1[43] = 1;
			}
			// VM_AutorizacionTDP in the second filter reads AV169.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
			}
			else
			{
				// Slot 44 is the counterpart to slot 16.
				GXv_int1[44] = 1;
			}
			// Operator-1 VM_AutorizacionTDP branch of the second filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
			}
			else
			{
				// Slot 45 is the counterpart to slot 17.
				GXv_int1[45] = 1;
			}
			// The second filter's VM_Homologado tests follow the same 0/1/2 operator scheme and
			// the same zero-means-unset rule, reading AV170.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) )
			{
				AddWhere(sWhereString, "([VM_Homologado] < @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				// Slot 46 is the counterpart to slot 18.
				GXv_int1[46] = 1;
			}
			// Equality VM_Homologado branch of the second filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) )
			{
				AddWhere(sWhereString, "([VM_Homologado] = @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				// Slot 47 is the counterpart to slot 19.
				GXv_int1[47] = 1;
			}
			// Greater-than VM_Homologado branch of the second filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) )
			{
				AddWhere(sWhereString, "([VM_Homologado] > @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				// Slot 48 is the counterpart to slot 20.
				GXv_int1[48] = 1;
			}
			// The second filter's date tests read AV171 for operators 0 to 3, and AV172 only for
			// the upper bound of operator 3.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] < @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				// Slot 49 is the counterpart to slot 21.
				GXv_int1[49] = 1;
			}
			// Equality date branch of the second filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] = @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				// Slot 50 is the counterpart to slot 22.
				GXv_int1[50] = 1;
			}
			// After-date branch of the second filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] > @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				// Slot 51 is the counterpart to slot 23.
				GXv_int1[51] = 1;
			}
			// Lower bound of the second filter's date range.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				// Slot 52 is the counterpart to slot 24.
				GXv_int1[52] = 1;
			}
			// Upper bound of the second filter's date range; it is tested on its own, exactly as
			// in the first filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2)");
			}
			else
			{
				// Slot 53 is the counterpart to slot 25.
				GXv_int1[53] = 1;
			}
			// VM_CargaHora in the second filter reads AV173.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
			}
			else
			{
				// Slot 54 is the counterpart to slot 26.
				GXv_int1[54] = 1;
			}
			// Last test of the second filter.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
			}
			else
			{
				// Slot 55 closes the second filter's block of slots, 28 to 55.
				GXv_int1[55] = 1;
			}
			// The third filter is gated by its own enabled flag, AV174, and does not depend on
			// AV158. The third filter can therefore add predicates even when the second is
			// disabled. Its slots run from 56 to 83, offset by 56 from the first filter's.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
			}
			else
			{
				// Slot 56 is the third filter's counterpart to slot 0.
				GXv_int1[56] = 1;
			}
			// Trailing-match tbCountry branch of the third filter.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
			}
			else
			{
				// Slot 57 is the counterpart to slot 1.
				GXv_int1[57] = 1;
			}
			// VELRANEXGrupoID in the third filter reads AV178.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
			}
			else
			{
				// Slot 58 is the counterpart to slot 2.
				GXv_int1[58] = 1;
			}
			// Operator-1 VELRANEXGrupoID branch of the third filter.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
			}
			else
			{
				// Slot 59 is the counterpart to slot 3.
				GXv_int1[59] = 1;
			}
			// VM_CodigoDealer in the third filter reads AV179.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
			}
			else
			{
				// Slot 60 is the counterpart to slot 4.
				GXv_int1[60] = 1;
			}
			// Operator-1 VM_CodigoDealer branch of the third filter.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
			}
			else
			{
				// Slot 61 is the counterpart to slot 5.
				GXv_int1[61] = 1;
			}
			// VM_CodigoAlmacen in the third filter reads AV180.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
			}
			else
			{
				// Slot 62 is the counterpart to slot 6.
				GXv_int1[62] = 1;
			}
			// Operator-1 VM_CodigoAlmacen branch of the third filter.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
			}
			else
			{
				// Slot 63 is the counterpart to slot 7.
				GXv_int1[63] = 1;
			}
			// VM_NombreEmpresa in the third filter reads AV181.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
			}
			else
			{
				// Slot 64 is the counterpart to slot 8.
				GXv_int1[64] = 1;
			}
			// Operator-1 VM_NombreEmpresa branch of the third filter.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
			}
			else
			{
				// Slot 65 is the counterpart to slot 9.
				GXv_int1[65] = 1;
			}
			// VM_SerieNumero in the third filter reads AV182.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
			}
			else
			{
				// Slot 66 is the counterpart to slot 10.
				GXv_int1[66] = 1;
			}
			// Operator-1 VM_SerieNumero branch of the third filter.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
			}
			else
			{
				// Slot 67 is the counterpart to slot 11.
				GXv_int1[67] = 1;
			}
			// VM_RutCliente in the third filter reads AV183.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
			}
			else
			{
				// Slot 68 is the counterpart to slot 12.
				GXv_int1[68] = 1;
			}
			// Operator-1 VM_RutCliente branch of the third filter.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
			}
			else
			{
				// Slot 69 is the counterpart to slot 13.
				GXv_int1[69] = 1;
			}
			// VM_Codigorepuesto in the third filter reads AV184.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
			}
			else
			{
				// Slot 70 is the counterpart to slot 14.
				GXv_int1[70] = 1;
			}
			// Operator-1 VM_Codigorepuesto branch of the third filter.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
			}
			else
			{
				// Slot 71 is the counterpart to slot 15.
				GXv_int1[71] = 1;
			}
			// VM_AutorizacionTDP in the third filter reads AV185.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
			}
			else
			{
				// Slot 72 is the counterpart to slot 16.
				GXv_int1[72] = 1;
			}
			// Operator-1 VM_AutorizacionTDP branch of the third filter.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
			}
			else
			{
				// Slot 73 is the counterpart to slot 17.
				GXv_int1[73] = 1;
			}
			// VM_Homologado in the third filter reads AV186; zero again means unset.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) )
			{
				AddWhere(sWhereString, "([VM_Homologado] < @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				// Slot 74 is the counterpart to slot 18.
				GXv_int1[74] = 1;
			}
			// Equality VM_Homologado branch of the third filter.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) )
			{
				AddWhere(sWhereString, "([VM_Homologado] = @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				// Slot 75 is the counterpart to slot 19.
				GXv_int1[75] = 1;
			}
			// Greater-than VM_Homologado branch of the third filter.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) )
			{
				AddWhere(sWhereString, "([VM_Homologado] > @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				// Slot 76 is the counterpart to slot 20.
				GXv_int1[76] = 1;
			}
			// The third filter's date tests read AV187, and AV188 for the upper bound of the
			// range.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] < @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				// Slot 77 is the counterpart to slot 21.
				GXv_int1[77] = 1;
			}
			// Equality date branch of the third filter.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] = @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				// Slot 78 is the counterpart to slot 22.
				GXv_int1[78] = 1;
			}
			// After-date branch of the third filter.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] > @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				// Slot 79 is the counterpart to slot 23.
				GXv_int1[79] = 1;
			}
			// Lower bound of the third filter's date range.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				// Slot 80 is the counterpart to slot 24.
				GXv_int1[80] = 1;
			}
			// Upper bound of the third filter's date range.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3)");
			}
			else
			{
				// Slot 81 is the counterpart to slot 25.
				GXv_int1[81] = 1;
			}
			// VM_CargaHora in the third filter reads AV189.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
			}
			else
			{
				// Slot 82 is the counterpart to slot 26.
				GXv_int1[82] = 1;
			}
			// Last test of the three dynamic filters.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
			}
			else
			{
				// Slot 83 closes the dynamic filters' slots; the per-column filters start at 84.
				GXv_int1[83] = 1;
			}
			// The per-column filters have no selector or operator; each column has a pattern value
			// and a _sel value. The pattern form applies only while _sel is blank, so a non-blank
			// _sel always wins. With both set, slot 84 becomes 1 and slot 85 stays 0; with neither
			// set, both become 1.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_48_tftbcountry)) ) )
			{
				// The LIKE form here gets no '%' in SQL, so the bound value alone decides how the
				// match behaves.
				AddWhere(sWhereString, "([tbCountry] like @lV190Renretia_ventas_mostradorwwds_48_tftbcountry)");
			}
			else
			{
				// Slot 84: the tbCountry pattern predicate was not added, either because _sel was
				// given or because the pattern was blank.
				GXv_int1[84] = 1;
			}
			// A non-blank _sel adds an exact equality test. This test ignores the pattern value
			// entirely.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)");
			}
			else
			{
				// Slot 85: no exact tbCountry selection was given.
				GXv_int1[85] = 1;
			}
			// The VELRANEXGrupoID column filter uses the AV192 pattern and the AV193 selection,
			// with the same precedence as tbCountry.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)");
			}
			else
			{
				// Slot 86: the VELRANEXGrupoID pattern predicate was skipped.
				GXv_int1[86] = 1;
			}
			// Exact VELRANEXGrupoID selection.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)");
			}
			else
			{
				// Slot 87: no exact VELRANEXGrupoID selection.
				GXv_int1[87] = 1;
			}
			// VM_CodigoDealer column filter: the AV194 pattern applies only while the AV195
			// selection is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)");
			}
			else
			{
				// Slot 88: the VM_CodigoDealer pattern predicate was skipped.
				GXv_int1[88] = 1;
			}
			// Exact VM_CodigoDealer selection.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] = @AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)");
			}
			else
			{
				// Slot 89: no exact VM_CodigoDealer selection.
				GXv_int1[89] = 1;
			}
			// VM_CodigoAlmacen column filter: the AV196 pattern is used against the AV197
			// selection.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)");
			}
			else
			{
				// Slot 90: the VM_CodigoAlmacen pattern predicate was skipped.
				GXv_int1[90] = 1;
			}
			// Exact VM_CodigoAlmacen selection.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] = @AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)");
			}
			else
			{
				// Slot 91: no exact VM_CodigoAlmacen selection.
				GXv_int1[91] = 1;
			}
			// VM_NombreEmpresa column filter: AV198 pattern, AV199 selection.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)");
			}
			else
			{
				// Slot 92: the VM_NombreEmpresa pattern predicate was skipped.
				GXv_int1[92] = 1;
			}
			// Exact VM_NombreEmpresa selection.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] = @AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)");
			}
			else
			{
				// Slot 93: no exact VM_NombreEmpresa selection.
				GXv_int1[93] = 1;
			}
			// VM_SerieNumero column filter: AV200 pattern, AV201 selection.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)");
			}
			else
			{
				// Slot 94: the VM_SerieNumero pattern predicate was skipped.
				GXv_int1[94] = 1;
			}
			// Exact VM_SerieNumero selection.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] = @AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)");
			}
			else
			{
				// Slot 95: no exact VM_SerieNumero selection.
				GXv_int1[95] = 1;
			}
			// VM_RutCliente column filter: AV202 pattern, AV203 selection.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)");
			}
			else
			{
				// Slot 96: the VM_RutCliente pattern predicate was skipped.
				GXv_int1[96] = 1;
			}
			// Exact VM_RutCliente selection.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] = @AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)");
			}
			else
			{
				// Slot 97: no exact VM_RutCliente selection.
				GXv_int1[97] = 1;
			}
			// VM_Codigorepuesto column filter: AV204 pattern, AV205 selection.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)");
			}
			else
			{
				// Slot 98: the VM_Codigorepuesto pattern predicate was skipped.
				GXv_int1[98] = 1;
			}
			// Exact VM_Codigorepuesto selection.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] = @AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)");
			}
			else
			{
				// Slot 99: no exact VM_Codigorepuesto selection.
				GXv_int1[99] = 1;
			}
			// VM_AutorizacionTDP column filter: AV206 pattern, AV207 selection.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)");
			}
			else
			{
				// Slot 100: the VM_AutorizacionTDP pattern predicate was skipped.
				GXv_int1[100] = 1;
			}
			// Exact VM_AutorizacionTDP selection.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] = @AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)");
			}
			else
			{
				// Slot 101: no exact VM_AutorizacionTDP selection.
				GXv_int1[101] = 1;
			}
			// The VM_Homologado column filter is an inclusive range, and each bound is added
			// independently; zero means the bound is unset. For example, a "from" of 2 and a "to"
			// of 0 add only >= 2, so slot 102 stays 0 and slot 103 becomes 1. Because zero means
			// unset, a bound of exactly 0 cannot be requested.
			if ( ! (0==AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado) )
			{
				AddWhere(sWhereString, "([VM_Homologado] >= @AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado)");
			}
			else
			{
				// Slot 102: no lower VM_Homologado bound.
				GXv_int1[102] = 1;
			}
			// Upper VM_Homologado bound. If "from" is greater than "to", the two predicates
			// together match no rows.
			if ( ! (0==AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to) )
			{
				AddWhere(sWhereString, "([VM_Homologado] <= @AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to)");
			}
			else
			{
				// Slot 103: no upper VM_Homologado bound.
				GXv_int1[103] = 1;
			}
			// The VM_CargaFecha column range works like the numeric one, with DateTime.MinValue in
			// place of zero as the unset marker. These bounds stack with any date predicates from
			// the dynamic filters.
			if ( ! (DateTime.MinValue==AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha)");
			}
			else
			{
				// Slot 104: no lower VM_CargaFecha bound.
				GXv_int1[104] = 1;
			}
			// Upper VM_CargaFecha bound.
			if ( ! (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to)");
			}
			else
			{
				// Slot 105: no upper VM_CargaFecha bound.
				GXv_int1[105] = 1;
			}
			// The VM_CargaHora column filter is text: the AV212 pattern applies while the AV213
			// selection is blank. It is the last condition tested.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)");
			}
			else
			{
				// Slot 106: the VM_CargaHora pattern predicate was skipped.
				GXv_int1[106] = 1;
			}
			// Exact VM_CargaHora selection, matched as text equality.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] = @AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)");
			}
			else
			{
				// Slot 107 is the last flag slot, which is why the array was sized to 108.
				GXv_int1[107] = 1;
			}
			// The collected predicates go directly after the FROM clause. The ORDER BY must be
			// appended after this step, otherwise the predicates would land after it and produce
			// invalid SQL.
			scmdbuf += sWhereString;
			// The sort is always by VM_CargaHora, whatever filters apply.
			scmdbuf += " ORDER BY [VM_CargaHora]";
			// Command text goes in index 0, with only parameter names embedded in it.
			GXv_Object2[0] = scmdbuf;
			// The flag array goes in index 1; its slots line up with the tests above, in order.
			GXv_Object2[1] = GXv_int1;
			// Returns the pair; the method itself runs no query.
			return GXv_Object2 ;
		}

	}

}
