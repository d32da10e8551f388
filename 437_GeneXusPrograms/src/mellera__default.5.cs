/*
 * Builds the SELECT statement for RENRETIA_VENTAS_MOSTRADOR rows and, alongside it, a 108-slot
 * short array that records which candidate filter conditions were left out. Control runs through a
 * fixed sequence of independent if/else tests: three dynamic filters, each made of a selector
 * name, an operator code and a value, then per-column filters that take an exact selection, a
 * pattern, a numeric range or a date range. Each test that passes appends one condition through
 * AddWhere into a shared StringBuilder, and each test that fails sets its own slot to 1. The
 * collected conditions are appended to the base query, a fixed ORDER BY closes it, and both
 * results are returned together in a two-element object array.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Text;
using System.Security;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	/// <summary>
	/// Helper that builds the dynamic SQL for the suggestion query on RENRETIA_VENTAS_MOSTRADOR. Every
	/// filter value reaches the statement only as a named bound parameter, never as spliced text.
	/// </summary>
	public partial class mellera__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns an object array whose element 0 is the finished SQL text and element 1 the
		/// short[] of omission flags. The AV parameters carry the filter state, grouped as dynamic
		/// filter 1, dynamic filter 2 with its enabled flag, dynamic filter 3 with its enabled
		/// flag, and then the column filters. The @-names inside the condition strings are fixed
		/// text, so renaming a C# parameter does not change the SQL parameter name it appears
		/// under.
		/// </summary>
		protected object[] conditional_P009D6(IGxContext context, string AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1 ,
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
			// Collects the conditions from every test that passes. When no filter is active it
			// stays empty, and the statement then returns every row of the table, ordered as
			// below.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// Starts as the base SELECT, then receives the condition text and the ORDER BY clause,
			// in that order.
			string scmdbuf;
			// Holds one slot per candidate condition, 108 in all, numbered in the order the tests
			// appear: 0 to 27 for dynamic filter 1, 28 to 55 for filter 2, 56 to 83 for filter 3
			// and 84 to 107 for the column filters. A new short array is all zeros, so a slot left
			// at 0 means its condition was emitted, and only the else branches write 1. Adding,
			// removing or reordering a test shifts every later index, and the array size must grow
			// or shrink with it.
			short[] GXv_int17 = new short[108];
			// Two-element result holder, filled at the end with the SQL text first and the flag
			// array second.
			Object[] GXv_Object16 = new Object[2];
			// Selects twelve columns and has no WHERE keyword of its own; any filter text is
			// placed after the table name and before the ORDER BY.
			scmdbuf = "SELECT [VM_NombreEmpresa], [VM_CargaHora], [VM_CargaFecha], [VM_Homologado], [VM_AutorizacionTDP], [VM_Codigorepuesto], [VM_RutCliente], [VM_SerieNumero], [VM_CodigoAlmacen], [VM_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_MOSTRADOR]";
			// Dynamic filter 1 has no enabled flag, unlike filters 2 and 3, so its selector and
			// operator are evaluated on every call. A text value counts as empty when RTrim leaves
			// nothing, so a value made only of trailing blanks never adds a condition and sets the
			// slot instead. Operator 0 binds the value as the whole LIKE pattern.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) ) )
			{
				// No wildcard is added in SQL for operator 0, so any pattern characters come from
				// the bound value itself; a value without them matches the column only as a whole.
				AddWhere(sWhereString, "([tbCountry] like @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is set whenever this condition is not emitted, which includes the common
				// case where the selector names a different column.
				GXv_int17[0] = 1;
			}
			// Operator 1 differs from operator 0 only by a '%' prefixed in SQL, so the match may
			// begin anywhere in the column. For one selector at most one of the two text operators
			// can fire; an operator value other than 0 or 1 fires neither and leaves both slots
			// set to 1.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) ) )
			{
				// Example: selector TBCOUNTRY, operator 1, value "AB" gives ([tbCountry] like '%'
				// + @lV145Renretia_ventas_mostradorwwds_3_tbcountry1), leaves slot 1 at 0 and sets
				// slot 0 to 1.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
			}
			else
			{
				GXv_int17[1] = 1;
			}
			// Slots 2 and 3 cover the VELRANEXGrupoID column, reached through the selector
			// CCSGRUPOID, which does not match the column name; when editing, change the selector
			// string and the column name separately.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) ) )
			{
				// The parameter name keeps the ccsgrupoid spelling of the selector while the
				// column is VELRANEXGrupoID, so both spellings occur in one condition.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int17[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int17[3] = 1;
			}
			// Slots 4 and 5 handle VM_CodigoDealer with the same two text operators; the selector
			// string is the upper-case form of the column name.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
			}
			else
			{
				GXv_int17[4] = 1;
			}
			// Same value as the operator 0 test above, bound under the same name, only with the
			// leading '%' added in SQL.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
			}
			else
			{
				GXv_int17[5] = 1;
			}
			// Slots 6 and 7 handle VM_CodigoAlmacen; the value parameter is AV148, sixth in the
			// filter 1 group.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
			}
			else
			{
				GXv_int17[6] = 1;
			}
			// With the leading '%' the database cannot start the match at the first character, so
			// this form looks at more rows than the operator 0 form.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
			}
			else
			{
				GXv_int17[7] = 1;
			}
			// Slots 8 and 9 handle VM_NombreEmpresa, the same column the statement is ordered by
			// at the end.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
			}
			else
			{
				GXv_int17[8] = 1;
			}
			// Contains-style match on company name; only reached when the selector is
			// VM_NOMBREEMPRESA and the operator is exactly 1.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
			}
			else
			{
				GXv_int17[9] = 1;
			}
			// Slots 10 and 11 handle VM_SerieNumero; a selector matching none of the listed names
			// falls through every test of filter 1 and only sets slots.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
			}
			else
			{
				GXv_int17[10] = 1;
			}
			// Leading-wildcard form of the same VM_SerieNumero filter, sharing the AV150 value
			// with the test above.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
			}
			else
			{
				GXv_int17[11] = 1;
			}
			// Slots 12 and 13 handle VM_RutCliente. Example: selector VM_RUTCLIENTE, operator 0,
			// value "123" emits ([VM_RutCliente] like
			// @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1) and sets slot 13 to 1.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
			}
			else
			{
				GXv_int17[12] = 1;
			}
			// Operator 1 form for VM_RutCliente; a blank value sets both slot 12 and slot 13 even
			// though the selector matched.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
			}
			else
			{
				GXv_int17[13] = 1;
			}
			// Slots 14 and 15 handle VM_Codigorepuesto; the selector is written VM_CODIGOREPUESTO
			// while the column keeps a lower-case r, so a search for one spelling does not find
			// the other.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
			}
			else
			{
				GXv_int17[14] = 1;
			}
			// Leading-wildcard match on VM_Codigorepuesto using the AV152 value.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
			}
			else
			{
				GXv_int17[15] = 1;
			}
			// Slots 16 and 17 handle VM_AutorizacionTDP, the last of the nine text columns that
			// filter 1 can select.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
			}
			else
			{
				GXv_int17[16] = 1;
			}
			// Operator 1 form for VM_AutorizacionTDP; after this the operator codes change meaning
			// for the numeric and date columns.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
			}
			else
			{
				GXv_int17[17] = 1;
			}
			// VM_Homologado is numeric and has three operators: 0 gives <, 1 gives =, 2 gives >,
			// using slots 18, 19 and 20. A value of 0 is read as unset, so operator 1 with value 0
			// adds no condition and sets all three slots.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
			{
				// Example: operator 0 with value 3 keeps rows whose VM_Homologado is below 3; slot
				// 18 stays 0 while slots 19 and 20 become 1.
				AddWhere(sWhereString, "([VM_Homologado] < @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				GXv_int17[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
			{
				// Equality on the numeric column, bound under the @AV name rather than the @lV
				// names used for LIKE values.
				AddWhere(sWhereString, "([VM_Homologado] = @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				GXv_int17[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
			{
				// Operator 2 exists only for the numeric and date columns; for text columns it
				// matches no test and adds nothing.
				AddWhere(sWhereString, "([VM_Homologado] > @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				GXv_int17[20] = 1;
			}
			// Date filters use four operators: 0 gives <, 1 gives =, 2 gives >, and 3 a range that
			// can add two conditions, using slots 21 to 25. DateTime.MinValue marks an unset date,
			// and the parameter is bound as a DateTime, not as text.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] < @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int17[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			{
				// Equality compares the column with the bound value exactly, so it only matches
				// rows whose stored value equals that exact DateTime.
				AddWhere(sWhereString, "([VM_CargaFecha] = @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int17[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			{
				// Strictly later than the bound date; with operator 2 slots 21, 22, 24 and 25 are
				// set and only slot 23 stays 0.
				AddWhere(sWhereString, "([VM_CargaFecha] > @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int17[23] = 1;
			}
			// Operator 3 is the only case where one dynamic filter adds two conditions: this lower
			// bound uses the from value AV155, and the upper bound below uses the separate to
			// value AV156.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int17[24] = 1;
			}
			// Each end of the range is tested on its own, so a range with one end unset still
			// filters. Example: operator 3 with from set and to equal to DateTime.MinValue leaves
			// slot 24 at 0, sets slot 25 to 1 and adds only the >= condition. If from is later
			// than to, both conditions are added and no row can satisfy them.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1)");
			}
			else
			{
				GXv_int17[25] = 1;
			}
			// VM_CargaHora is filtered as text with LIKE, not as a time value, so it takes the two
			// text operators in slots 26 and 27; operators 2 and 3 do nothing here.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
			}
			else
			{
				GXv_int17[26] = 1;
			}
			// Last test of dynamic filter 1; slot 27 is the final index of its 28-slot block.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
			}
			else
			{
				GXv_int17[27] = 1;
			}
			// Dynamic filter 2 repeats filter 1 with its own parameters in slots 28 to 55, and
			// every one of its tests also requires the enabled flag. When that flag is false, all
			// 28 slots are set to 1 whatever the selector and value hold.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) ) )
			{
				// If filters 1 and 2 both select tbCountry, each adds its own condition on the
				// same column; nothing here merges or removes duplicates.
				AddWhere(sWhereString, "([tbCountry] like @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
			}
			else
			{
				GXv_int17[28] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) ) )
			{
				// Leading-wildcard tbCountry test for filter 2, slot 29, using the AV161 value.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
			}
			else
			{
				GXv_int17[29] = 1;
			}
			// Slots 30 and 31: VELRANEXGrupoID through the CCSGRUPOID selector, as in filter 1 but
			// with the AV162 value.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
			}
			else
			{
				GXv_int17[30] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
			}
			else
			{
				GXv_int17[31] = 1;
			}
			// Slots 32 and 33: VM_CodigoDealer with the AV163 value.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
			}
			else
			{
				GXv_int17[32] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
			}
			else
			{
				GXv_int17[33] = 1;
			}
			// Slots 34 and 35: VM_CodigoAlmacen with the AV164 value.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
			}
			else
			{
				GXv_int17[34] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
			}
			else
			{
				GXv_int17[35] = 1;
			}
			// Slots 36 and 37: VM_NombreEmpresa with the AV165 value.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
			}
			else
			{
				GXv_int17[36] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
			}
			else
			{
				GXv_int17[37] = 1;
			}
			// Slots 38 and 39: VM_SerieNumero with the AV166 value.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
			}
			else
			{
				GXv_int17[38] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
			}
			else
			{
				GXv_int17[39] = 1;
			}
			// Slots 40 and 41: VM_RutCliente with the AV167 value.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
			}
			else
			{
				GXv_int17[40] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
			}
			else
			{
				GXv_int17[41] = 1;
			}
			// Slots 42 and 43: VM_Codigorepuesto with the AV168 value.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
			}
			else
			{
				GXv_int17[42] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
			}
			else
			{
				GXv_int17[43] = 1;
			}
			// Slots 44 and 45: VM_AutorizacionTDP with the AV169 value.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
			}
			else
			{
				GXv_int17[44] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
			}
			else
			{
				GXv_int17[45] = 1;
			}
			// Slots 46, 47 and 48: VM_Homologado with <, = and > for operators 0, 1 and 2; a value
			// of 0 again means unset.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
			{
				AddWhere(sWhereString, "([VM_Homologado] < @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				GXv_int17[46] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
			{
				AddWhere(sWhereString, "([VM_Homologado] = @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				GXv_int17[47] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
			{
				AddWhere(sWhereString, "([VM_Homologado] > @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				GXv_int17[48] = 1;
			}
			// Slots 49 to 53: VM_CargaFecha with the same four operators as filter 1, where
			// operator 3 uses AV171 as the from value and AV172 as the to value.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] < @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int17[49] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] = @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int17[50] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] > @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int17[51] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int17[52] = 1;
			}
			// Upper end of the filter 2 date range, inclusive, tested independently of the lower
			// end above.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2)");
			}
			else
			{
				GXv_int17[53] = 1;
			}
			// Slots 54 and 55: VM_CargaHora as text, closing the filter 2 block.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
			}
			else
			{
				GXv_int17[54] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
			}
			else
			{
				GXv_int17[55] = 1;
			}
			// Dynamic filter 3 uses slots 56 to 83 and depends only on its own enabled flag, not
			// on filter 2's, so filter 3 can be active while filter 2 is off. When the flag is
			// false, all 28 of its slots are set to 1.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
			}
			else
			{
				GXv_int17[56] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
			}
			else
			{
				GXv_int17[57] = 1;
			}
			// Slots 58 and 59: VELRANEXGrupoID through the CCSGRUPOID selector, with the AV178
			// value.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
			}
			else
			{
				GXv_int17[58] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
			}
			else
			{
				GXv_int17[59] = 1;
			}
			// Slots 60 and 61: VM_CodigoDealer with the AV179 value.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
			}
			else
			{
				GXv_int17[60] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
			}
			else
			{
				GXv_int17[61] = 1;
			}
			// Slots 62 and 63: VM_CodigoAlmacen with the AV180 value.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
			}
			else
			{
				GXv_int17[62] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
			}
			else
			{
				GXv_int17[63] = 1;
			}
			// Slots 64 and 65: VM_NombreEmpresa with the AV181 value.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
			}
			else
			{
				GXv_int17[64] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
			}
			else
			{
				GXv_int17[65] = 1;
			}
			// Slots 66 and 67: VM_SerieNumero with the AV182 value.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
			}
			else
			{
				GXv_int17[66] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
			}
			else
			{
				GXv_int17[67] = 1;
			}
			// Slots 68 and 69: VM_RutCliente with the AV183 value.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
			}
			else
			{
				GXv_int17[68] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
			}
			else
			{
				GXv_int17[69] = 1;
			}
			// Slots 70 and 71: VM_Codigorepuesto with the AV184 value.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
			}
			else
			{
				GXv_int17[70] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
			}
			else
			{
				GXv_int17[71] = 1;
			}
			// Slots 72 and 73: VM_AutorizacionTDP with the AV185 value.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
			}
			else
			{
				GXv_int17[72] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
			}
			else
			{
				GXv_int17[73] = 1;
			}
			// Slots 74, 75 and 76: VM_Homologado compared with <, = or >; a value of 0 adds
			// nothing and sets all three.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
			{
				AddWhere(sWhereString, "([VM_Homologado] < @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				GXv_int17[74] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
			{
				AddWhere(sWhereString, "([VM_Homologado] = @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				GXv_int17[75] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
			{
				AddWhere(sWhereString, "([VM_Homologado] > @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				GXv_int17[76] = 1;
			}
			// Slots 77 to 81: VM_CargaFecha; operator 3 uses AV187 and AV188 as the two ends and
			// can add both conditions.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] < @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int17[77] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] = @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int17[78] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] > @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int17[79] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int17[80] = 1;
			}
			// Inclusive upper end for filter 3, skipped when AV188 is DateTime.MinValue.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3)");
			}
			else
			{
				GXv_int17[81] = 1;
			}
			// Slots 82 and 83: VM_CargaHora as text, the last of the dynamic filter slots.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
			}
			else
			{
				GXv_int17[82] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
			}
			else
			{
				GXv_int17[83] = 1;
			}
			// The column filters start at slot 84 and come in pairs: a pattern test first, then an
			// exact-selection test. The pattern is used only while the matching _sel value is
			// blank, so a selection always takes precedence over a typed pattern and at most one
			// of each pair is emitted. When both are blank, both slots are set to 1.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_48_tftbcountry)) ) )
			{
				// Like operator 0 of the dynamic filters, no wildcard is added in SQL, so the
				// bound value decides how loosely it matches.
				AddWhere(sWhereString, "([tbCountry] like @lV190Renretia_ventas_mostradorwwds_48_tftbcountry)");
			}
			else
			{
				GXv_int17[84] = 1;
			}
			// Uses =, not LIKE, so wildcard characters in the selected value are compared as
			// ordinary characters.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) )
			{
				// Example: sel blank and pattern "AB" leaves slot 84 at 0 and sets slot 85 to 1;
				// sel "AB" with any pattern sets slot 84 to 1 and leaves slot 85 at 0.
				AddWhere(sWhereString, "([tbCountry] = @AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)");
			}
			else
			{
				GXv_int17[85] = 1;
			}
			// Slots 86 and 87: VELRANEXGrupoID pattern and selection, under the same precedence
			// rule.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)");
			}
			else
			{
				GXv_int17[86] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int17[87] = 1;
			}
			// Slots 88 and 89: VM_CodigoDealer pattern and selection.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)");
			}
			else
			{
				GXv_int17[88] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] = @AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)");
			}
			else
			{
				GXv_int17[89] = 1;
			}
			// Slots 90 and 91: VM_CodigoAlmacen pattern and selection.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)");
			}
			else
			{
				GXv_int17[90] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] = @AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)");
			}
			else
			{
				GXv_int17[91] = 1;
			}
			// Slots 92 and 93: VM_NombreEmpresa pattern and selection; these can act together with
			// a dynamic filter on the same column.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)");
			}
			else
			{
				GXv_int17[92] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] = @AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)");
			}
			else
			{
				GXv_int17[93] = 1;
			}
			// Slots 94 and 95: VM_SerieNumero pattern and selection.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)");
			}
			else
			{
				GXv_int17[94] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] = @AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)");
			}
			else
			{
				GXv_int17[95] = 1;
			}
			// Slots 96 and 97: VM_RutCliente pattern and selection.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)");
			}
			else
			{
				GXv_int17[96] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] = @AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)");
			}
			else
			{
				GXv_int17[97] = 1;
			}
			// Slots 98 and 99: VM_Codigorepuesto pattern and selection.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)");
			}
			else
			{
				GXv_int17[98] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] = @AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)");
			}
			else
			{
				GXv_int17[99] = 1;
			}
			// Slots 100 and 101: VM_AutorizacionTDP pattern and selection, the last text pair.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)");
			}
			else
			{
				GXv_int17[100] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] = @AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int17[101] = 1;
			}
			// The VM_Homologado column filter is a range with inclusive ends, each applied only
			// when non-zero, in slots 102 and 103. Since 0 means unset, a bound of 0 cannot be
			// expressed. Example: from 2 and to 0 adds only >= 2 and sets slot 103.
			if ( ! (0==AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado) )
			{
				AddWhere(sWhereString, "([VM_Homologado] >= @AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado)");
			}
			else
			{
				GXv_int17[102] = 1;
			}
			// Upper end of the numeric range, tested independently of the lower end, so a to value
			// alone still filters.
			if ( ! (0==AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to) )
			{
				AddWhere(sWhereString, "([VM_Homologado] <= @AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to)");
			}
			else
			{
				GXv_int17[103] = 1;
			}
			// Date range ends in slots 104 and 105, inclusive, with DateTime.MinValue meaning
			// unset. They do not depend on any date dynamic filter, so both can restrict
			// VM_CargaFecha in the same statement.
			if ( ! (DateTime.MinValue==AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha)");
			}
			else
			{
				GXv_int17[104] = 1;
			}
			// Inclusive upper date bound; with a later from value above, the two conditions
			// together match no row.
			if ( ! (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to)");
			}
			else
			{
				GXv_int17[105] = 1;
			}
			// Slots 106 and 107: VM_CargaHora pattern and selection, the final pair; index 107 is
			// why the flag array has 108 slots.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)");
			}
			else
			{
				GXv_int17[106] = 1;
			}
			// Exact match on the stored hour text; a selection here overrides the pattern tested
			// just above.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] = @AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)");
			}
			else
			{
				GXv_int17[107] = 1;
			}
			// The base SELECT has no WHERE, so the collected text is appended directly; if no test
			// passed, this adds nothing.
			scmdbuf += sWhereString;
			// The ordering is fixed and does not depend on any parameter, so every filter
			// combination returns rows sorted by VM_NombreEmpresa.
			scmdbuf += " ORDER BY [VM_NombreEmpresa]";
			// Element 0 is the full statement text; element 1 is the same flag array instance
			// filled above, not a copy.
			GXv_Object16[0] = scmdbuf;
			GXv_Object16[1] = GXv_int17;
			return GXv_Object16 ;
		}
	}
}
