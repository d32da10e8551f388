/*
 * Builds the SQL text and a flag array for one query over the RENRETIA_VENTAS_MOSTRADOR table from
 * a large set of optional filter values. The method starts from a fixed SELECT with no conditions.
 * It then walks 108 candidate conditions in a fixed order: 28 for each of three dynamic filter
 * slots, where a selector string and an operator code pick the condition, and 24 for per-column
 * filters. A candidate whose inputs are set is handed to AddWhere together with sWhereString; a
 * candidate that is not set gets a 1 in its own slot of the flag array. The text, with a fixed
 * ORDER BY appended, is returned with the flag array as a two-element object array.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class mellera__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// The selector, operator, enabled-flag and filter-value parameters decide which conditions
		/// appear, and each condition names its own placeholder for the bound value. Dynamic slot 1
		/// has no enabled flag and is always evaluated. Slots 2 and 3 are evaluated only while
		/// their enabled flag is true. A string that is empty after right-trimming, a short equal
		/// to 0 and a DateTime equal to DateTime.MinValue each count as not set, so they add no
		/// condition.
		/// </summary>
		protected object[] conditional_P009D10( IGxContext context ,
												string AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1 ,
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
			// Collects the conditions accepted through AddWhere. It starts empty and no other code
			// in this method touches it, so if no candidate qualifies, nothing is appended to the
			// SELECT text.
			StringBuilder sWhereString = new StringBuilder();
			// Holds the command text: the fixed SELECT first, then the collected conditions, then
			// the ORDER BY, in that order.
			string scmdbuf;
			// One slot per candidate condition, 108 in all, indexed in the order the checks run
			// below. C# initialises every slot to 0, and a slot is set to 1 exactly when its
			// condition is left out. On return, a 0 therefore marks a condition that made it into
			// the text.
			short[] GXv_int6 = new short[108];
			// Return container: element 0 receives the finished command text and element 1 the
			// flag array.
			Object[] GXv_Object7 = new Object[2];
			// Fixed column list and table, with no WHERE text here. Conditions can only arrive
			// through sWhereString at the end. The position of each column in the result rows
			// follows this list, so reordering it shifts every column position.
			scmdbuf = "SELECT [VM_AutorizacionTDP], [VM_CargaHora], [VM_CargaFecha], [VM_Homologado], [VM_Codigorepuesto], [VM_RutCliente], [VM_SerieNumero], [VM_NombreEmpresa], [VM_CodigoAlmacen], [VM_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_MOSTRADOR]";
			// Slot 1, tbCountry, operator 0. All three tests must hold: the selector names this
			// column, the operator is 0, and the value is not empty after right-trimming. A value
			// made only of trailing blanks therefore adds nothing.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) ) )
			{
				// Operator 0 is a plain LIKE against the placeholder, with no wildcard written
				// into the text. LIKE placeholders use the @lV prefix, unlike the @AV placeholders
				// of the direct comparisons further down.
				AddWhere(sWhereString, "([tbCountry] like @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
			}
			else
			{
				// Flag index 0 pairs with the candidate just above. Every else branch below sets
				// the index that belongs to its own if, so the index sequence must stay in step
				// with the order of the checks.
				GXv_int6[0] = 1;
			}
			// Same column and value, now with operator 1. The operator is a single short, so at
			// most one of the two tbCountry branches of slot 1 adds a condition. Both flags 0 and
			// 1 end up set when the selector names another column or the value is empty.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) ) )
			{
				// Operator 1 puts '%' in front of the placeholder, so any leading text in the
				// column is accepted. With a bound value of AB, the pattern becomes %AB. Both
				// operators share the same placeholder name.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
			}
			else
			{
				// When operator 0 was chosen, this flag is set even though a tbCountry condition
				// was added above; each flag covers only its own candidate.
				GXv_int6[1] = 1;
			}
			// The remaining string columns of slot 1 repeat the same pair: operator 0 gives a
			// plain LIKE and operator 1 a LIKE with a leading '%'. Any other operator value, such
			// as 2, leaves both flags of the pair at 1 and adds no condition for that column.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) ) )
			{
				// CCSGRUPOID in the selector maps to the VELRANEXGrupoID column; the selector text
				// and the column name differ here, unlike most other columns.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int6[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) ) )
			{
				// Leading-wildcard form for VELRANEXGrupoID, flag 3 when skipped.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int6[3] = 1;
			}
			// Each column in a slot reads its own value parameter, here the fifth. A value filled
			// in for one column is ignored when the selector names another column.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) ) )
			{
				// Flags 4 and 5 belong to VM_CodigoDealer in slot 1.
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
			}
			else
			{
				GXv_int6[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) ) )
			{
				// With operator 1 and a dealer value of 12, the condition becomes a LIKE on %12.
				AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
			}
			else
			{
				GXv_int6[5] = 1;
			}
			// VM_CodigoAlmacen follows the same two-operator pattern, with flags 6 and 7.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
			}
			else
			{
				GXv_int6[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) ) )
			{
				// Leading-wildcard match on VM_CodigoAlmacen; the plain form above and this one
				// never both apply for one slot.
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
			}
			else
			{
				GXv_int6[7] = 1;
			}
			// VM_NombreEmpresa, flags 8 and 9.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
			}
			else
			{
				GXv_int6[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
			}
			else
			{
				GXv_int6[9] = 1;
			}
			// The slot-1 flag index is 2 × the column's position in the order tbCountry,
			// CCSGRUPOID, VM_CODIGODEALER, VM_CODIGOALMACEN, VM_NOMBREEMPRESA, VM_SERIENUMERO and
			// so on, starting from 0, plus the operator. VM_SERIENUMERO is at position 5, giving
			// flags 10 and 11.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
			}
			else
			{
				GXv_int6[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
			}
			else
			{
				GXv_int6[11] = 1;
			}
			// VM_RutCliente is at position 6, so its flags are 12 and 13.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
			}
			else
			{
				GXv_int6[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) ) )
			{
				// Operator 1 on VM_RutCliente keeps rows whose value ends with the bound text,
				// unless that text itself holds wildcards.
				AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
			}
			else
			{
				GXv_int6[13] = 1;
			}
			// The selector is compared as VM_CODIGOREPUESTO, while the column is spelled
			// VM_Codigorepuesto; the selector must match this spelling for the branch to run.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) ) )
			{
				// Flags 14 and 15 belong to VM_Codigorepuesto in slot 1.
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
			}
			else
			{
				GXv_int6[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
			}
			else
			{
				GXv_int6[15] = 1;
			}
			// VM_AUTORIZACIONTDP is the last string column of the paired group, with flags 16 and
			// 17. It is also the column the final ORDER BY sorts on.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
			}
			else
			{
				GXv_int6[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
			}
			else
			{
				GXv_int6[17] = 1;
			}
			// VM_HOMOLOGADO has three operators and a numeric test. A value of 0 counts as not set
			// and adds no condition. Operator 0 means less than.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
			{
				// This is a direct comparison through an @AV placeholder, not LIKE. With a value
				// of 3 under operator 0, only rows whose VM_Homologado is below 3 are kept.
				AddWhere(sWhereString, "([VM_Homologado] < @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				GXv_int6[18] = 1;
			}
			// Operator 1 gives equality on the same value, flag 19.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
			{
				AddWhere(sWhereString, "([VM_Homologado] = @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				GXv_int6[19] = 1;
			}
			// Operator 2 gives greater than. Operator codes 0, 1 and 2 map to flags 18, 19 and 20,
			// and any other code leaves all three set.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
			{
				AddWhere(sWhereString, "([VM_Homologado] > @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				GXv_int6[20] = 1;
			}
			// VM_CARGAFECHA has four operators spread over five candidates: 0 is before, 1 is on,
			// 2 is after and 3 is a range. DateTime.MinValue means unset, so the from-date must
			// differ from it for operators 0 to 3.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			{
				// Strict less-than on the date; a row whose date equals the value is excluded
				// under operator 0.
				AddWhere(sWhereString, "([VM_CargaFecha] < @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int6[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			{
				// Equality on VM_CargaFecha; whether a time part affects the match depends on the
				// stored values, since the comparison is written as plain =.
				AddWhere(sWhereString, "([VM_CargaFecha] = @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int6[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			{
				// Greater-than form, flag 23.
				AddWhere(sWhereString, "([VM_CargaFecha] > @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int6[23] = 1;
			}
			// Operator 3 splits into two independent candidates. This one checks only the
			// from-date and the next only the to-date. Either end can be set alone, giving an open
			// range.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			{
				// Inclusive lower end. If the from-date is set and the to-date is MinValue, only
				// this condition is added and flag 25 is set.
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int6[24] = 1;
			}
			// The inclusive upper end is tested against the separate to-date parameter. It needs
			// the same selector and operator 3 as the lower end.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1) ) )
			{
				// If both ends are set, the two conditions together keep dates from the from-date
				// through the to-date, both days included.
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1)");
			}
			else
			{
				GXv_int6[25] = 1;
			}
			// VM_CARGAHORA is a string column and returns to the two-operator LIKE pattern.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
			}
			else
			{
				GXv_int6[26] = 1;
			}
			// Flags 26 and 27 close the 28 candidates of slot 1: 18 for the nine string columns, 3
			// for VM_HOMOLOGADO, 5 for VM_CARGAFECHA and 2 for VM_CARGAHORA.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
			}
			else
			{
				GXv_int6[27] = 1;
			}
			// Slot 2 starts here. It repeats all 28 slot-1 candidates with its own selector,
			// operator and value parameters, on flags 28 to 55. The enabled flag is tested first;
			// when it is false, && short-circuits and every slot-2 flag is set to 1, whatever the
			// other slot-2 values hold.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) ) )
			{
				// Slots add their conditions independently, so slots 1 and 2 can both constrain
				// tbCountry at once. Their placeholders carry different names, so each keeps its
				// own value.
				AddWhere(sWhereString, "([tbCountry] like @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
			}
			else
			{
				// A slot-2 flag index is its slot-1 index plus 28: tbCountry with operator 0 is 0
				// in slot 1 and 28 here.
				GXv_int6[28] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
			}
			else
			{
				GXv_int6[29] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) ) )
			{
				// VELRANEXGrupoID again, reached through the CCSGRUPOID selector in slot 2; flags
				// 30 and 31.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
			}
			else
			{
				GXv_int6[30] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
			}
			else
			{
				GXv_int6[31] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) ) )
			{
				// Slot-2 dealer filter, flags 32 and 33.
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
			}
			else
			{
				GXv_int6[32] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
			}
			else
			{
				GXv_int6[33] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) ) )
			{
				// Slot-2 VM_CodigoAlmacen, flags 34 and 35.
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
			}
			else
			{
				GXv_int6[34] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
			}
			else
			{
				GXv_int6[35] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) ) )
			{
				// Slot-2 VM_NombreEmpresa, flags 36 and 37.
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
			}
			else
			{
				GXv_int6[36] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
			}
			else
			{
				GXv_int6[37] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) ) )
			{
				// Slot-2 VM_SerieNumero, flags 38 and 39.
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
			}
			else
			{
				GXv_int6[38] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
			}
			else
			{
				GXv_int6[39] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) ) )
			{
				// Slot-2 VM_RutCliente, flags 40 and 41.
				AddWhere(sWhereString, "([VM_RutCliente] like @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
			}
			else
			{
				GXv_int6[40] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
			}
			else
			{
				GXv_int6[41] = 1;
			}
			// Worked check of the index rule: VM_CODIGOREPUESTO is at position 7, so 2 × 7 = 14 in
			// slot 1, plus 28 gives 42 here.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
			}
			else
			{
				GXv_int6[42] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
			}
			else
			{
				GXv_int6[43] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) ) )
			{
				// Slot-2 VM_AutorizacionTDP, flags 44 and 45.
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
			}
			else
			{
				GXv_int6[44] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
			}
			else
			{
				GXv_int6[45] = 1;
			}
			// The same three-way numeric test as in slot 1, applied to the slot-2 value on flags
			// 46 to 48. A zero value again adds nothing.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
			{
				AddWhere(sWhereString, "([VM_Homologado] < @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				GXv_int6[46] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
			{
				// Equality for slot 2; together with a slot-1 VM_HOMOLOGADO condition, both
				// comparisons apply at once.
				AddWhere(sWhereString, "([VM_Homologado] = @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				GXv_int6[47] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
			{
				AddWhere(sWhereString, "([VM_Homologado] > @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				GXv_int6[48] = 1;
			}
			// Slot-2 date candidates take flags 49 to 53, and the range pair again checks its two
			// ends separately.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] < @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int6[49] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] = @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int6[50] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] > @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int6[51] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			{
				// Lower end of the slot-2 range, flag 52.
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int6[52] = 1;
			}
			// A to-date alone, with operator 3 and an unset from-date, still adds this condition.
			// Flag 52 is then set and flag 53 stays clear.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2)");
			}
			else
			{
				GXv_int6[53] = 1;
			}
			// VM_CargaHora in slot 2; flag 55 is the last slot-2 flag.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
			}
			else
			{
				GXv_int6[54] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
			}
			else
			{
				GXv_int6[55] = 1;
			}
			// Slot 3 repeats the pattern once more under its own enabled flag, on flags 56 to 83,
			// which is the slot-1 index plus 56. With all three slots enabled and selecting the
			// same column, up to three conditions can stack on it.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
			}
			else
			{
				GXv_int6[56] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
			}
			else
			{
				GXv_int6[57] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) ) )
			{
				// Slot-3 VELRANEXGrupoID, flags 58 and 59.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
			}
			else
			{
				GXv_int6[58] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
			}
			else
			{
				GXv_int6[59] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) ) )
			{
				// Slot-3 dealer filter, flags 60 and 61.
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
			}
			else
			{
				GXv_int6[60] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like '%' + @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
			}
			else
			{
				GXv_int6[61] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) ) )
			{
				// Slot-3 VM_CodigoAlmacen, flags 62 and 63.
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
			}
			else
			{
				GXv_int6[62] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like '%' + @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
			}
			else
			{
				GXv_int6[63] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) ) )
			{
				// Slot-3 VM_NombreEmpresa, flags 64 and 65.
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
			}
			else
			{
				GXv_int6[64] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like '%' + @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
			}
			else
			{
				GXv_int6[65] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) ) )
			{
				// Slot-3 VM_SerieNumero, flags 66 and 67.
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
			}
			else
			{
				GXv_int6[66] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like '%' + @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
			}
			else
			{
				GXv_int6[67] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
			}
			else
			{
				GXv_int6[68] = 1;
			}
			// VM_RUTCLIENTE with operator 1: position 6 gives 13 in slot 1, and adding 56 gives
			// flag 69 here.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like '%' + @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
			}
			else
			{
				GXv_int6[69] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) ) )
			{
				// Slot-3 VM_Codigorepuesto, flags 70 and 71.
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
			}
			else
			{
				GXv_int6[70] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like '%' + @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
			}
			else
			{
				GXv_int6[71] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) ) )
			{
				// Slot-3 VM_AutorizacionTDP, flags 72 and 73.
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
			}
			else
			{
				GXv_int6[72] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like '%' + @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
			}
			else
			{
				GXv_int6[73] = 1;
			}
			// For slot 3, VM_HOMOLOGADO takes flags 74, 75 and 76, with a zero value meaning not
			// set.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
			{
				AddWhere(sWhereString, "([VM_Homologado] < @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				GXv_int6[74] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
			{
				AddWhere(sWhereString, "([VM_Homologado] = @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				GXv_int6[75] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
			{
				AddWhere(sWhereString, "([VM_Homologado] > @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				GXv_int6[76] = 1;
			}
			// Slot-3 date candidates use flags 77 to 81, with MinValue meaning unset.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] < @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int6[77] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] = @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int6[78] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] > @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int6[79] = 1;
			}
			// Lower end of the slot-3 range, flag 80; the upper end follows on flag 81.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int6[80] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3)");
			}
			else
			{
				GXv_int6[81] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
			}
			else
			{
				GXv_int6[82] = 1;
			}
			// Flag 83 closes the dynamic slots: 3 × 28 = 84 candidates on indices 0 to 83.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like '%' + @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
			}
			else
			{
				GXv_int6[83] = 1;
			}
			// The per-column filters start here, on flags 84 to 107, and apply with no selector or
			// enabled flag. Each string column has a text value and a _sel value, and the LIKE on
			// the text value is added only while _sel is empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_48_tftbcountry)) ) )
			{
				// The per-column LIKE has no leading '%' written into the text, so any wildcard
				// must come from the bound value.
				AddWhere(sWhereString, "([tbCountry] like @lV190Renretia_ventas_mostradorwwds_48_tftbcountry)");
			}
			else
			{
				GXv_int6[84] = 1;
			}
			// A non-empty _sel gives an exact equality and takes precedence. With _sel CL and text
			// C, flag 84 is set, this condition is added and flag 85 stays 0.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) )
			{
				// Equality uses an @AV placeholder and the LIKE above an @lV one, matching the
				// split in the dynamic slots.
				AddWhere(sWhereString, "([tbCountry] = @AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)");
			}
			else
			{
				// When both _sel and the text are empty, flags 84 and 85 are both set and
				// tbCountry gets no per-column condition.
				GXv_int6[85] = 1;
			}
			// The same pair for VELRANEXGrupoID, on flags 86 and 87. The parameter list passes
			// each _sel value before its text value, while the placeholder numbers run the other
			// way.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)");
			}
			else
			{
				GXv_int6[86] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int6[87] = 1;
			}
			// VM_CodigoDealer pair, flags 88 and 89.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] like @lV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)");
			}
			else
			{
				GXv_int6[88] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) )
			{
				AddWhere(sWhereString, "([VM_CodigoDealer] = @AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)");
			}
			else
			{
				GXv_int6[89] = 1;
			}
			// VM_CodigoAlmacen pair, flags 90 and 91.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)) ) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] like @lV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)");
			}
			else
			{
				GXv_int6[90] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) )
			{
				AddWhere(sWhereString, "([VM_CodigoAlmacen] = @AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)");
			}
			else
			{
				GXv_int6[91] = 1;
			}
			// VM_NombreEmpresa pair, flags 92 and 93.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)) ) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] like @lV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)");
			}
			else
			{
				GXv_int6[92] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) )
			{
				AddWhere(sWhereString, "([VM_NombreEmpresa] = @AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)");
			}
			else
			{
				GXv_int6[93] = 1;
			}
			// VM_SerieNumero pair, flags 94 and 95.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)) ) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] like @lV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)");
			}
			else
			{
				GXv_int6[94] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) )
			{
				AddWhere(sWhereString, "([VM_SerieNumero] = @AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)");
			}
			else
			{
				GXv_int6[95] = 1;
			}
			// VM_RutCliente pair, flags 96 and 97.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)) ) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] like @lV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)");
			}
			else
			{
				GXv_int6[96] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) )
			{
				AddWhere(sWhereString, "([VM_RutCliente] = @AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)");
			}
			else
			{
				GXv_int6[97] = 1;
			}
			// VM_Codigorepuesto pair, flags 98 and 99.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)) ) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] like @lV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)");
			}
			else
			{
				GXv_int6[98] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) )
			{
				AddWhere(sWhereString, "([VM_Codigorepuesto] = @AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)");
			}
			else
			{
				GXv_int6[99] = 1;
			}
			// VM_AutorizacionTDP pair, flags 100 and 101.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)) ) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] like @lV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)");
			}
			else
			{
				GXv_int6[100] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) )
			{
				AddWhere(sWhereString, "([VM_AutorizacionTDP] = @AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int6[101] = 1;
			}
			// The per-column VM_HOMOLOGADO filter is a range of two independent inclusive bounds,
			// each skipped when 0. From 2 and to 5 adds both bounds and keeps values 2 through 5;
			// from 2 and to 0 adds only the lower bound.
			if ( ! (0==AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado) )
			{
				AddWhere(sWhereString, "([VM_Homologado] >= @AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado)");
			}
			else
			{
				GXv_int6[102] = 1;
			}
			// Upper bound, flag 103. Both bounds are added exactly as given, so from 5 with to 2
			// produces two conditions that no single value meets.
			if ( ! (0==AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to) )
			{
				AddWhere(sWhereString, "([VM_Homologado] <= @AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to)");
			}
			else
			{
				GXv_int6[103] = 1;
			}
			// Date range of the per-column filter, on flags 104 and 105, with DateTime.MinValue as
			// unset; each end works alone.
			if ( ! (DateTime.MinValue==AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] >= @AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha)");
			}
			else
			{
				GXv_int6[104] = 1;
			}
			// Inclusive upper date bound, independent of any VM_CARGAFECHA condition from the
			// dynamic slots.
			if ( ! (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to) )
			{
				AddWhere(sWhereString, "([VM_CargaFecha] <= @AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to)");
			}
			else
			{
				GXv_int6[105] = 1;
			}
			// VM_CargaHora uses the same text/_sel pair as the other string columns; these are the
			// last two flags, 106 and 107.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)) ) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] like @lV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)");
			}
			else
			{
				GXv_int6[106] = 1;
			}
			// Flag 107 is the final index, matching the array length of 108 set at allocation.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([VM_CargaHora] = @AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)");
			}
			else
			{
				GXv_int6[107] = 1;
			}
			// Appends whatever AddWhere collected. String concatenation calls ToString on the
			// builder, and an empty builder adds nothing.
			scmdbuf += sWhereString;
			// The ordering is always applied, whatever filters are set. It is appended after the
			// conditions so that it stays the final clause.
			scmdbuf += " ORDER BY [VM_AutorizacionTDP]";
			// The command text goes first in the result.
			GXv_Object7[0] = scmdbuf;
			// The flag array itself is placed in the result, not a copy, so its contents are
			// exactly the flags set above.
			GXv_Object7[1] = GXv_int6;
			// Callers receive both parts at once; element 1 is always a short[] of length 108.
			return GXv_Object7 ;
		}

	}

}
