/*
 * Builds the text of a filtered SELECT over the RENRETIA_VENTAS_MOSTRADOR table and records which
 * of its possible query parameters are left out. conditional_P009D8 starts from a fixed column
 * list and runs 108 checks in a set order. The first three groups are dynamic filters, each chosen
 * by a selector string and an operator code; the last group holds per-column filters that carry
 * either a pattern or an exact selected value. Each condition that applies goes through AddWhere
 * into one shared StringBuilder, and each one that does not sets its own slot in a short array to
 * 1. The finished SQL, sorted by [VM_RutCliente], is returned together with that array in a
 * two-element object array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Microsoft.Win32;
using GeneXus.Data;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class mellera__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		protected  object[] conditional_P009D8( IGxContext context ,
												String AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1 ,
												short AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 ,
												String AV145Renretia_ventas_mostradorwwds_3_tbcountry1 ,
												String AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1 ,
												String AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1 ,
												String AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 ,
												String AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 ,
												String AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1 ,
												String AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1 ,
												String AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 ,
												String AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 ,
												short AV154Renretia_ventas_mostradorwwds_12_vm_homologado1 ,
												DateTime AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1 ,
												DateTime AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1 ,
												String AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1 ,
												bool AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ,
												String AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2 ,
												short AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 ,
												String AV161Renretia_ventas_mostradorwwds_19_tbcountry2 ,
												String AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2 ,
												String AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2 ,
												String AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 ,
												String AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 ,
												String AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2 ,
												String AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2 ,
												String AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 ,
												String AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 ,
												short AV170Renretia_ventas_mostradorwwds_28_vm_homologado2 ,
												DateTime AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2 ,
												DateTime AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2 ,
												String AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2 ,
												bool AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ,
												String AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3 ,
												short AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 ,
												String AV177Renretia_ventas_mostradorwwds_35_tbcountry3 ,
												String AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3 ,
												String AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3 ,
												String AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 ,
												String AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 ,
												String AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3 ,
												String AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3 ,
												String AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 ,
												String AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 ,
												short AV186Renretia_ventas_mostradorwwds_44_vm_homologado3 ,
												DateTime AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3 ,
												DateTime AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3 ,
												String AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3 ,
												String AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel ,
												String AV190Renretia_ventas_mostradorwwds_48_tftbcountry ,
												String AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel ,
												String AV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid ,
												String AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel ,
												String AV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer ,
												String AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel ,
												String AV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen ,
												String AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel ,
												String AV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa ,
												String AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel ,
												String AV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero ,
												String AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel ,
												String AV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente ,
												String AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel ,
												String AV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto ,
												String AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel ,
												String AV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp ,
												short AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado ,
												short AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to ,
												DateTime AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha ,
												DateTime AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to ,
												String AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel ,
												String AV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora ,
												String A1tbCountry ,
												String A2VELRANEXGrupoID ,
												String A456VM_CodigoDealer ,
												String A337VM_CodigoAlmacen ,
												String A460VM_NombreEmpresa ,
												String A340VM_SerieNumero ,
												String A469VM_RutCliente ,
												String A356VM_Codigorepuesto ,
												String A470VM_AutorizacionTDP ,
												short A1186VM_Homologado ,
												DateTime A1184VM_CargaFecha ,
												String A1185VM_CargaHora )
		{
			// Collects only the WHERE conditions. The base SELECT stays in sSelectString, and the
			// two are joined after every check has run. This method writes no WHERE or AND of its
			// own, so whatever joins one condition to the next comes from AddWhere.
			StringBuilder scmdbuf = new StringBuilder();
			string sSelectString;
			// Holds one slot per candidate condition, 108 in all, in the same order as the checks
			// below. Slots 0–27 belong to dynamic filter 1, 28–55 to filter 2, 56–83 to filter 3
			// and 84–107 to the per-column filters. A slot left at its default 0 means that
			// condition was added; 1 means it was skipped.
			short[] GXv_int17 = new short[108];
			// Result pair: index 0 receives the finished SQL text and index 1 the flag array.
			Object[] GXv_Object18 = new Object[2];
			// Base query with twelve columns and no condition. scmdbuf is written only by
			// AddWhere, so if every check below is skipped nothing is appended and the query
			// returns the whole table, sorted.
			sSelectString = "SELECT [VM_RutCliente], [VM_CargaHora], [VM_CargaFecha], [VM_Homologado], [VM_AutorizacionTDP], [VM_Codigorepuesto], [VM_SerieNumero], [VM_NombreEmpresa], [VM_CodigoAlmacen], [VM_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_MOSTRADOR]";
			// Dynamic filter 1 has no enabled flag, so its checks run on every call. Each test
			// needs three things: the selector must match a column literal through StrCmp, the
			// operator code must match, and the value must not be blank after StringUtil.RTrim. A
			// value made only of trailing spaces therefore adds nothing.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) ) )
			{
				// Operator 0 on a text column compares with LIKE against the parameter exactly as
				// passed. Any wildcard has to be inside the parameter value, because none is added
				// here.
				AddWhere(scmdbuf, "([tbCountry] like @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 set to 1 records that the @lV145 LIKE condition for operator 0 is not
				// part of the query.
				GXv_int17[0] = 1;
			}
			// Same selector and value as the check above, but with operator 1. An operator code
			// has only one value, so at most one condition of each such pair is added.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) ) )
			{
				// Operator 1 puts a literal '%' in front of the parameter, so the match can start
				// anywhere in the column. For example, a parameter holding "ABC" gives the pattern
				// "%ABC", which matches any value ending in ABC.
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 marks the leading-wildcard tbCountry condition of filter 1 as skipped.
				GXv_int17[1] = 1;
			}
			// The CCSGRUPOID selector filters the VELRANEXGrupoID column, not a column of that
			// name. It uses the same two LIKE operators as the other text columns.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 2 is the operator-0 condition on VELRANEXGrupoID for filter 1.
				GXv_int17[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int17[3] = 1;
			}
			// Text selectors follow a fixed layout. Counting tbCountry as column 0, text column k
			// uses slot 2k for operator 0 and slot 2k+1 for operator 1. VM_CodigoDealer is k = 2,
			// so it uses slots 4 and 5.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
			}
			else
			{
				// Slot 4 is skipped whenever the selector, the operator or the dealer value fails
				// its test, not only when the selector names another column.
				GXv_int17[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoDealer] like '%' + @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
			}
			else
			{
				GXv_int17[5] = 1;
			}
			// VM_CODIGOALMACEN is text column 3, using slots 6 and 7 with the AV148 value.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
			}
			else
			{
				GXv_int17[6] = 1;
			}
			// A text selector with an operator code other than 0 or 1 matches neither check in its
			// pair. Both slots are set to 1 and the column gets no condition.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like '%' + @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
			}
			else
			{
				GXv_int17[7] = 1;
			}
			// VM_NOMBREEMPRESA uses slots 8 and 9 with the AV149 value.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) ) )
			{
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
			}
			else
			{
				GXv_int17[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) ) )
			{
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like '%' + @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
			}
			else
			{
				GXv_int17[9] = 1;
			}
			// VM_SERIENUMERO uses slots 10 and 11 with the AV150 value.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) ) )
			{
				AddWhere(scmdbuf, "([VM_SerieNumero] like @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
			}
			else
			{
				GXv_int17[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) ) )
			{
				AddWhere(scmdbuf, "([VM_SerieNumero] like '%' + @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
			}
			else
			{
				GXv_int17[11] = 1;
			}
			// VM_RUTCLIENTE uses slots 12 and 13. A selector that matches none of the literals in
			// this group leaves filter 1 with no condition, and all 28 of its slots are set to 1.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) ) )
			{
				AddWhere(scmdbuf, "([VM_RutCliente] like @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
			}
			else
			{
				GXv_int17[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) ) )
			{
				AddWhere(scmdbuf, "([VM_RutCliente] like '%' + @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
			}
			else
			{
				GXv_int17[13] = 1;
			}
			// VM_CODIGOREPUESTO uses slots 14 and 15 with the AV152 value.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) ) )
			{
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
			}
			else
			{
				GXv_int17[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) ) )
			{
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like '%' + @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
			}
			else
			{
				GXv_int17[15] = 1;
			}
			// VM_AUTORIZACIONTDP uses slots 16 and 17. It is the last text column before the
			// numeric and date selectors, which have three or four operators instead of two.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) ) )
			{
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
			}
			else
			{
				GXv_int17[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) ) )
			{
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like '%' + @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
			}
			else
			{
				GXv_int17[17] = 1;
			}
			// VM_HOMOLOGADO is a short compared as a number. A value of 0 counts as "not given",
			// so a comparison against 0 adds nothing. Operator 0 means <, 1 means =, and 2 means
			// >.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
			{
				// Operator 0 keeps rows strictly below the value. For example, a value of 2 keeps
				// rows whose VM_Homologado is 1, 0 or lower.
				AddWhere(scmdbuf, "([VM_Homologado] < @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				// Slot 18 is the first of three Homologado slots for filter 1, covering 18, 19 and
				// 20.
				GXv_int17[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
			{
				// Operator 1 is an exact numeric match on the AV154 value, recorded in slot 19.
				AddWhere(scmdbuf, "([VM_Homologado] = @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				GXv_int17[19] = 1;
			}
			// Operator 2 is strictly greater than the value, recorded in slot 20. Any other
			// operator code adds no Homologado condition.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
			{
				AddWhere(scmdbuf, "([VM_Homologado] > @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			}
			else
			{
				GXv_int17[20] = 1;
			}
			// VM_CARGAFECHA treats DateTime.MinValue as "not given". Operators 0, 1 and 2 compare
			// with <, = and >. Operator 3 is a range. Together they use slots 21 to 25.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] < @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int17[21] = 1;
			}
			// Equality is tested against the DateTime exactly as passed in AV155, as a plain = on
			// the column.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] = @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int17[22] = 1;
			}
			// Operator 2 keeps dates strictly after AV155 and is recorded in slot 23.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] > @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int17[23] = 1;
			}
			// Operator 3 builds its range from two separate checks. This one adds the inclusive
			// lower bound from AV155, and the next adds the inclusive upper bound from AV156.
			// Either bound may be absent.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			}
			else
			{
				GXv_int17[24] = 1;
			}
			// Example: operator 3 with a from date set and the to date left at DateTime.MinValue.
			// Only the >= condition is added, so slot 24 stays 0 while slots 21, 22, 23 and 25
			// become 1. With both dates set, the range includes both ends.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1)");
			}
			else
			{
				GXv_int17[25] = 1;
			}
			// VM_CARGAHORA is matched as text with the two LIKE operators, in slots 26 and 27.
			// This closes filter 1.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaHora] like @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
			}
			else
			{
				GXv_int17[26] = 1;
			}
			// After this check, at most two of slots 0–27 can be 0: one for a text or numeric
			// selector, or two for a date range.
			if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaHora] like '%' + @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
			}
			else
			{
				GXv_int17[27] = 1;
			}
			// Filter 2 repeats filter 1's 28 checks with its own arguments, AV159 to AV173. Each
			// check also requires AV158 to be true. When AV158 is false, every slot from 28 to 55
			// is set to 1 whatever the selector says.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
			}
			else
			{
				// Each filter-2 slot is the matching filter-1 slot plus 28, so tbCountry operator
				// 0 is slot 28 here.
				GXv_int17[28] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
			}
			else
			{
				GXv_int17[29] = 1;
			}
			// As in filter 1, CCSGRUPOID filters the VELRANEXGrupoID column, here using the AV162
			// value.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
			}
			else
			{
				GXv_int17[30] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
			}
			else
			{
				GXv_int17[31] = 1;
			}
			// VM_CODIGODEALER for filter 2 uses slots 32 and 33 with AV163.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
			}
			else
			{
				GXv_int17[32] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoDealer] like '%' + @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
			}
			else
			{
				GXv_int17[33] = 1;
			}
			// VM_CODIGOALMACEN for filter 2 uses slots 34 and 35 with AV164.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
			}
			else
			{
				GXv_int17[34] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like '%' + @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
			}
			else
			{
				GXv_int17[35] = 1;
			}
			// VM_NOMBREEMPRESA for filter 2 uses slots 36 and 37.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) ) )
			{
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
			}
			else
			{
				GXv_int17[36] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) ) )
			{
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like '%' + @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
			}
			else
			{
				GXv_int17[37] = 1;
			}
			// VM_SERIENUMERO for filter 2 uses slots 38 and 39.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) ) )
			{
				AddWhere(scmdbuf, "([VM_SerieNumero] like @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
			}
			else
			{
				GXv_int17[38] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) ) )
			{
				AddWhere(scmdbuf, "([VM_SerieNumero] like '%' + @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
			}
			else
			{
				GXv_int17[39] = 1;
			}
			// VM_RUTCLIENTE for filter 2 uses slots 40 and 41.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) ) )
			{
				AddWhere(scmdbuf, "([VM_RutCliente] like @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
			}
			else
			{
				GXv_int17[40] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) ) )
			{
				AddWhere(scmdbuf, "([VM_RutCliente] like '%' + @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
			}
			else
			{
				GXv_int17[41] = 1;
			}
			// VM_CODIGOREPUESTO for filter 2 uses slots 42 and 43.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) ) )
			{
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
			}
			else
			{
				GXv_int17[42] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) ) )
			{
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like '%' + @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
			}
			else
			{
				GXv_int17[43] = 1;
			}
			// VM_AUTORIZACIONTDP for filter 2 uses slots 44 and 45.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) ) )
			{
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
			}
			else
			{
				GXv_int17[44] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) ) )
			{
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like '%' + @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
			}
			else
			{
				GXv_int17[45] = 1;
			}
			// Homologado for filter 2 uses slots 46, 47 and 48 with the same <, = and > mapping. A
			// value of 0 in AV170 adds nothing.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
			{
				AddWhere(scmdbuf, "([VM_Homologado] < @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				GXv_int17[46] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
			{
				AddWhere(scmdbuf, "([VM_Homologado] = @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				GXv_int17[47] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
			{
				AddWhere(scmdbuf, "([VM_Homologado] > @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			}
			else
			{
				GXv_int17[48] = 1;
			}
			// CargaFecha for filter 2 uses slots 49 to 53. Operator 3 takes its lower bound from
			// AV171 and its upper bound from AV172, and checks each one on its own.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] < @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int17[49] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] = @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int17[50] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] > @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int17[51] = 1;
			}
			// The lower bound of the filter-2 range, slot 52. It is added even when the upper
			// bound AV172 is unset.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			}
			else
			{
				GXv_int17[52] = 1;
			}
			// The upper bound of the filter-2 range, slot 53. It is added even when the lower
			// bound AV171 is unset.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2)");
			}
			else
			{
				GXv_int17[53] = 1;
			}
			// CargaHora for filter 2 uses slots 54 and 55. This closes filter 2.
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaHora] like @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
			}
			else
			{
				GXv_int17[54] = 1;
			}
			if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaHora] like '%' + @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
			}
			else
			{
				GXv_int17[55] = 1;
			}
			// Filter 3 repeats the same checks under its own enabled flag AV174, with arguments
			// AV175 to AV189 and slots 56 to 83 (filter-1 slot plus 56). The three dynamic filters
			// are tested independently, so choosing the same column in two of them appends a
			// condition for each.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
			}
			else
			{
				// Slot 56 is the first filter-3 slot. It is set when filter 3 is disabled or its
				// first condition does not apply.
				GXv_int17[56] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
			}
			else
			{
				GXv_int17[57] = 1;
			}
			// CCSGRUPOID for filter 3 again targets VELRANEXGrupoID, in slots 58 and 59.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
			}
			else
			{
				GXv_int17[58] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
			}
			else
			{
				GXv_int17[59] = 1;
			}
			// VM_CODIGODEALER for filter 3 uses slots 60 and 61.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
			}
			else
			{
				GXv_int17[60] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoDealer] like '%' + @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
			}
			else
			{
				GXv_int17[61] = 1;
			}
			// VM_CODIGOALMACEN for filter 3 uses slots 62 and 63.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
			}
			else
			{
				GXv_int17[62] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like '%' + @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
			}
			else
			{
				GXv_int17[63] = 1;
			}
			// VM_NOMBREEMPRESA for filter 3 uses slots 64 and 65.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) ) )
			{
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
			}
			else
			{
				GXv_int17[64] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) ) )
			{
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like '%' + @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
			}
			else
			{
				GXv_int17[65] = 1;
			}
			// VM_SERIENUMERO for filter 3 uses slots 66 and 67.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) ) )
			{
				AddWhere(scmdbuf, "([VM_SerieNumero] like @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
			}
			else
			{
				GXv_int17[66] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) ) )
			{
				AddWhere(scmdbuf, "([VM_SerieNumero] like '%' + @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
			}
			else
			{
				GXv_int17[67] = 1;
			}
			// VM_RUTCLIENTE for filter 3 uses slots 68 and 69.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) ) )
			{
				AddWhere(scmdbuf, "([VM_RutCliente] like @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
			}
			else
			{
				GXv_int17[68] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) ) )
			{
				AddWhere(scmdbuf, "([VM_RutCliente] like '%' + @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
			}
			else
			{
				GXv_int17[69] = 1;
			}
			// VM_CODIGOREPUESTO for filter 3 uses slots 70 and 71.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) ) )
			{
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
			}
			else
			{
				GXv_int17[70] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) ) )
			{
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like '%' + @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
			}
			else
			{
				GXv_int17[71] = 1;
			}
			// VM_AUTORIZACIONTDP for filter 3 uses slots 72 and 73.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) ) )
			{
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
			}
			else
			{
				GXv_int17[72] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) ) )
			{
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like '%' + @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
			}
			else
			{
				GXv_int17[73] = 1;
			}
			// Homologado for filter 3 uses slots 74 to 76. A value of 0 in AV186 means no
			// condition.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
			{
				AddWhere(scmdbuf, "([VM_Homologado] < @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				GXv_int17[74] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
			{
				AddWhere(scmdbuf, "([VM_Homologado] = @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				GXv_int17[75] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
			{
				AddWhere(scmdbuf, "([VM_Homologado] > @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			}
			else
			{
				GXv_int17[76] = 1;
			}
			// CargaFecha for filter 3 uses slots 77 to 81. A DateTime.MinValue in AV187 or AV188
			// drops the matching comparison.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] < @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int17[77] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] = @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int17[78] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] > @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int17[79] = 1;
			}
			// The lower bound of the filter-3 range, taken from AV187 and recorded in slot 80.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			}
			else
			{
				GXv_int17[80] = 1;
			}
			// The upper bound of the filter-3 range, taken from AV188 and recorded in slot 81.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3)");
			}
			else
			{
				GXv_int17[81] = 1;
			}
			// CargaHora for filter 3 uses slots 82 and 83. This ends the dynamic filters.
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaHora] like @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
			}
			else
			{
				GXv_int17[82] = 1;
			}
			if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaHora] like '%' + @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
			}
			else
			{
				GXv_int17[83] = 1;
			}
			// Per-column filters come next. They apply no matter what the dynamic filters chose,
			// so a column can receive conditions from both. Each text column has a pattern value
			// and a _sel value, and the LIKE on the pattern is added only while _sel is blank.
			// Example: _sel "X" with pattern "Y" sets slot 84 to 1 and adds only the = condition
			// from the next check.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_48_tftbcountry)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV190Renretia_ventas_mostradorwwds_48_tftbcountry)");
			}
			else
			{
				// Slot 84 is set both when the tbCountry pattern is blank and when a _sel value
				// overrides it.
				GXv_int17[84] = 1;
			}
			// Exact match on the selected value. Together with the check above, each text column
			// gets at most one per-column condition: either = or LIKE, never both.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) )
			{
				AddWhere(scmdbuf, "([tbCountry] = @AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)");
			}
			else
			{
				GXv_int17[85] = 1;
			}
			// The group-id pair uses slots 86 and 87 and targets VELRANEXGrupoID, as the dynamic
			// filters do.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)");
			}
			else
			{
				GXv_int17[86] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int17[87] = 1;
			}
			// VM_CodigoDealer pattern and exact match use slots 88 and 89.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)");
			}
			else
			{
				GXv_int17[88] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) )
			{
				AddWhere(scmdbuf, "([VM_CodigoDealer] = @AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)");
			}
			else
			{
				GXv_int17[89] = 1;
			}
			// VM_CodigoAlmacen pattern and exact match use slots 90 and 91.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)");
			}
			else
			{
				GXv_int17[90] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) )
			{
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] = @AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)");
			}
			else
			{
				GXv_int17[91] = 1;
			}
			// VM_NombreEmpresa pattern and exact match use slots 92 and 93.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)) ) )
			{
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)");
			}
			else
			{
				GXv_int17[92] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) )
			{
				AddWhere(scmdbuf, "([VM_NombreEmpresa] = @AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)");
			}
			else
			{
				GXv_int17[93] = 1;
			}
			// VM_SerieNumero pattern and exact match use slots 94 and 95.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)) ) )
			{
				AddWhere(scmdbuf, "([VM_SerieNumero] like @lV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)");
			}
			else
			{
				GXv_int17[94] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) )
			{
				AddWhere(scmdbuf, "([VM_SerieNumero] = @AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)");
			}
			else
			{
				GXv_int17[95] = 1;
			}
			// VM_RutCliente pattern and exact match use slots 96 and 97.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)) ) )
			{
				AddWhere(scmdbuf, "([VM_RutCliente] like @lV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)");
			}
			else
			{
				GXv_int17[96] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) )
			{
				AddWhere(scmdbuf, "([VM_RutCliente] = @AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)");
			}
			else
			{
				GXv_int17[97] = 1;
			}
			// VM_Codigorepuesto pattern and exact match use slots 98 and 99.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)) ) )
			{
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)");
			}
			else
			{
				GXv_int17[98] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) )
			{
				AddWhere(scmdbuf, "([VM_Codigorepuesto] = @AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)");
			}
			else
			{
				GXv_int17[99] = 1;
			}
			// VM_AutorizacionTDP pattern and exact match use slots 100 and 101.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)) ) )
			{
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)");
			}
			else
			{
				GXv_int17[100] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) )
			{
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] = @AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int17[101] = 1;
			}
			// Homologado uses a numeric range instead of a pattern. The lower and upper bounds are
			// checked on their own, and a bound of 0 counts as absent. Example: from 1 and to 0
			// adds only ">= 1", so slot 102 stays 0 and slot 103 becomes 1.
			if ( ! (0==AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado) )
			{
				AddWhere(scmdbuf, "([VM_Homologado] >= @AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado)");
			}
			else
			{
				GXv_int17[102] = 1;
			}
			// The inclusive upper bound for Homologado, recorded in slot 103.
			if ( ! (0==AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to) )
			{
				AddWhere(scmdbuf, "([VM_Homologado] <= @AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to)");
			}
			else
			{
				GXv_int17[103] = 1;
			}
			// CargaFecha uses an inclusive date range. DateTime.MinValue drops either bound, and
			// the two bounds use slots 104 and 105.
			if ( ! (DateTime.MinValue==AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha)");
			}
			else
			{
				GXv_int17[104] = 1;
			}
			// The inclusive upper date bound, added even when the lower bound at slot 104 was
			// skipped.
			if ( ! (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to)");
			}
			else
			{
				GXv_int17[105] = 1;
			}
			// CargaHora is handled like the other text columns: a pattern plus a _sel override, in
			// slots 106 and 107.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaHora] like @lV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)");
			}
			else
			{
				GXv_int17[106] = 1;
			}
			// The last check. Slot 107 completes the 108 entries of GXv_int17.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) )
			{
				AddWhere(scmdbuf, "([VM_CargaHora] = @AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)");
			}
			else
			{
				GXv_int17[107] = 1;
			}
			// The conditions are attached only after all 108 checks. Whatever AddWhere put between
			// them is already inside scmdbuf.
			sSelectString = sSelectString + scmdbuf.ToString();
			// Sorting comes after all filtering and uses VM_RutCliente only. This text sets no
			// order among rows that share the same RutCliente.
			sSelectString = sSelectString + " ORDER BY [VM_RutCliente]";
			// The SQL text goes in slot 0 of the result.
			GXv_Object18[0] = sSelectString;
			// The flag array always has 108 entries, in check order. Adding, removing or
			// reordering a condition above would shift every later slot index, so the array must
			// stay aligned with the conditions.
			GXv_Object18[1] = GXv_int17;
			// Each call builds and returns a new pair. Nothing from one call is kept for the next.
			return GXv_Object18 ;
		}

	}

}
