/*
 * Builds the text of a filtered, sorted SELECT over the RENRETIA_VENTAS_MOSTRADOR table. The WHERE
 * conditions are chosen at run time from three dynamic filter slots and a group of per-column
 * filters. Every candidate condition is tested in a fixed sequence. A matching one is appended
 * through AddWhere into a shared StringBuilder. A non-matching one is recorded by setting its
 * entry in a 108-slot short array to 1. The method returns both results together, the finished SQL
 * at index 0 and that array at index 1, and filter values never enter the SQL text because only
 * named placeholders are written into it.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using System;
using System.Text;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class mellera__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Takes the context, then three dynamic filter slots, then the per-column filters, then
		/// one argument per table column. Each dynamic slot has a selector string, an operator code
		/// and one value per filterable column, and only slots two and three have an enabled flag.
		/// For each string column filter, the exact-value argument comes before the pattern
		/// argument, so the AV numbers in the signature run out of order. The result is a
		/// two-element object array: the SQL string, then the omission flags whose positions line
		/// up with the checks below.
		/// </summary>
		protected Object[] conditional_P009D2( IGxContext context ,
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
			 // Collects only the WHERE part of the statement. It starts empty, so if every check
			 // below fails nothing is added and the query reads every row of the table.
			 StringBuilder scmdbuf = new StringBuilder();
			 string sSelectString;
			 // Holds one flag per candidate condition, in the exact order the checks run. Indexes
			 // 0–27 belong to dynamic slot one, 28–55 to slot two, 56–83 to slot three and 84–107
			 // to the column filters.
			 short[] GXv_int14 ;
			 // A new short array is all zeros, so a 0 left in place means that condition was
			 // emitted and a 1 means it was skipped. Adding, removing or reordering any check
			 // shifts every later index, so the size 108 and the sequence of checks must change
			 // together.
			 GXv_int14 = new short [108] ;
			 Object[] GXv_Object15 ;
			 // Exactly two entries: the SQL text and the flag array, filled just before returning.
			 GXv_Object15 = new Object [2] ;
			 // The select list fixes the position of each value in every returned row: tbCountry
			 // first, VELRANEXGrupoID last, twelve columns in all. Reordering this list changes
			 // which position holds which column.
			 sSelectString = "SELECT [tbCountry], [VM_CargaHora], [VM_CargaFecha], [VM_Homologado], [VM_AutorizacionTDP], [VM_Codigorepuesto], [VM_RutCliente], [VM_SerieNumero], [VM_NombreEmpresa], [VM_CodigoAlmacen], [VM_CodigoDealer], [VELRANEXGrupoID]";
			 // No WHERE keyword is written here; whatever AddWhere builds in scmdbuf is appended
			 // after this FROM clause.
			 sSelectString += " FROM [RENRETIA_VENTAS_MOSTRADOR]";
			 // Slot one, check 0. The selector must equal "TBCOUNTRY", the operator must be 0 and
			 // the country value must be non-blank after RTrim, so a value of only spaces counts
			 // as no filter. Slot one has no enabled flag, unlike slots two and three, so it is
			 // considered on every call.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1 ))) ) )
			 {
				// Operator 0 uses a plain like, so only wildcards inside the bound value widen the
				// match. With a bound value of "CL" and no wildcard, only the exact text "CL"
				// matches. The placeholder name is written into the SQL and the value itself is
				// bound separately.
				AddWhere(scmdbuf, "([tbCountry] like @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
			 }
			 else
			 {
				// Index 0 set to 1 means the plain-like country condition of slot one is absent
				// from the statement.
				GXv_int14[0] = 1;
			 }
			 // Operator 1 on the same field prepends '%' in SQL, so any leading text is allowed
			 // before the bound value. For example, a bound "AR" matches "XAR" as well as "AR".
			 // The operator holds one value at a time, so at most one of checks 0 and 1 can emit
			 // and at least one of the two flags is always set.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1 ))) ) )
			 {
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
			 }
			 else
			 {
				// Index 1 records that the leading-wildcard country condition of slot one was
				// skipped.
				GXv_int14[1] = 1;
			 }
			 // Selector "CCSGRUPOID" filters the VELRANEXGrupoID column using the grupo argument
			 // of slot one. It uses the same operator-0 plain like and non-blank rule as the
			 // country pair above.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1 ))) ) )
			 {
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
			 }
			 else
			 {
				// Index 2 marks the plain grupo condition as omitted.
				GXv_int14[2] = 1;
			 }
			 // Operator 1 for the grupo field: like with a '%' prefix, so any text may come before
			 // the bound value.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1 ))) ) )
			 {
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
			 }
			 else
			 {
				GXv_int14[3] = 1;
			 }
			 // Dealer code pair, checks 4 and 5. The selector text, operator value and
			 // trimmed-value test follow the same pattern as the country pair. Only one selector
			 // string can match per slot, so within slot one at most one field's pair can produce
			 // SQL.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
			 }
			 else
			 {
				// Index 4 set: the dealer plain-like condition is not in the statement.
				GXv_int14[4] = 1;
			 }
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1 ))) ) )
			 {
				// Leading-wildcard form for the dealer code, used when operator1 is 1.
				AddWhere(scmdbuf, "([VM_CodigoDealer] like '%' + @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
			 }
			 else
			 {
				GXv_int14[5] = 1;
			 }
			 // Warehouse code pair, checks 6 and 7, applied to VM_CodigoAlmacen with the same two
			 // like forms.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
			 }
			 else
			 {
				// Index 6 records a skipped plain-like warehouse filter.
				GXv_int14[6] = 1;
			 }
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 ))) ) )
			 {
				// Warehouse leading-wildcard form; if the value trims to empty, index 7 is set
				// instead.
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like '%' + @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
			 }
			 else
			 {
				GXv_int14[7] = 1;
			 }
			 // Company name pair, checks 8 and 9, against VM_NombreEmpresa.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
			 }
			 else
			 {
				// Index 8 set when the name filter is not chosen, the operator differs or the
				// trimmed value is empty.
				GXv_int14[8] = 1;
			 }
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 ))) ) )
			 {
				// Name match with '%' in front of the bound value, so the column may carry extra
				// leading text.
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like '%' + @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
			 }
			 else
			 {
				GXv_int14[9] = 1;
			 }
			 // Series number pair, checks 10 and 11, against VM_SerieNumero.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_SerieNumero] like @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
			 }
			 else
			 {
				// Index 10 flag for the omitted plain-like series condition.
				GXv_int14[10] = 1;
			 }
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1 ))) ) )
			 {
				// Series leading-wildcard form for operator 1.
				AddWhere(scmdbuf, "([VM_SerieNumero] like '%' + @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
			 }
			 else
			 {
				GXv_int14[11] = 1;
			 }
			 // Customer RUT pair, checks 12 and 13, on VM_RutCliente; only the trimmed-empty test
			 // guards the value.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_RutCliente] like @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
			 }
			 else
			 {
				// Index 12 marks the plain-like RUT condition as absent.
				GXv_int14[12] = 1;
			 }
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1 ))) ) )
			 {
				// RUT leading-wildcard form; the '%' is concatenated in SQL, not added to the
				// bound value.
				AddWhere(scmdbuf, "([VM_RutCliente] like '%' + @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
			 }
			 else
			 {
				GXv_int14[13] = 1;
			 }
			 // Part code pair, checks 14 and 15. The selector is "VM_CODIGOREPUESTO" while the
			 // column keeps its own casing, VM_Codigorepuesto.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
			 }
			 else
			 {
				// Index 14 set when no plain-like part code condition is emitted.
				GXv_int14[14] = 1;
			 }
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 ))) ) )
			 {
				// Part code leading-wildcard form for operator 1.
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like '%' + @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
			 }
			 else
			 {
				GXv_int14[15] = 1;
			 }
			 // Authorization pair, checks 16 and 17, on VM_AutorizacionTDP. These are the last
			 // string-like fields before the numeric and date selectors.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
			 }
			 else
			 {
				// Index 16 records the skipped plain-like authorization filter.
				GXv_int14[16] = 1;
			 }
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 ))) ) )
			 {
				// Authorization leading-wildcard form; it closes the like-based fields of slot
				// one, which take operators 0 and 1 only.
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like '%' + @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
			 }
			 else
			 {
				GXv_int14[17] = 1;
			 }
			 // The numeric field takes three operators: 0 means less than, 1 means equal and 2
			 // means greater than, as checks 18–20. The value 0 is treated as not set, so for
			 // example operator 1 with value 0 emits nothing and sets index 19. This means a
			 // comparison against 0 cannot be expressed through this slot.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
			 {
				// This comparison binds the value under its own AV name, not an lV name like the
				// like-based filters, and the placeholder appears without wildcards.
				AddWhere(scmdbuf, "([VM_Homologado] < @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			 }
			 else
			 {
				// Index 18 set: no less-than homologado condition for slot one.
				GXv_int14[18] = 1;
			 }
			 // Equality on VM_Homologado when operator1 is 1 and the value is non-zero.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
			 {
				AddWhere(scmdbuf, "([VM_Homologado] = @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			 }
			 else
			 {
				// Index 19 marks the equality homologado condition as omitted.
				GXv_int14[19] = 1;
			 }
			 // Greater-than form, operator 2. Any other operator value sets all three flags 18–20.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
			 {
				AddWhere(scmdbuf, "([VM_Homologado] > @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
			 }
			 else
			 {
				// Index 20 set when the greater-than form does not apply.
				GXv_int14[20] = 1;
			 }
			 // The load date takes operators 0 (<), 1 (=), 2 (>) and 3 (range), as checks 21–25.
			 // DateTime.MinValue stands for an empty date, so a MinValue argument never produces a
			 // condition.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			 {
				// Strictly earlier than the given date; the comparison precision depends on how
				// the column and bound value are stored.
				AddWhere(scmdbuf, "([VM_CargaFecha] < @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			 }
			 else
			 {
				// Index 21 flags the omitted before-date condition.
				GXv_int14[21] = 1;
			 }
			 // Exact date match for operator 1.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] = @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			 }
			 else
			 {
				// Index 22 set: no equality on VM_CargaFecha from slot one.
				GXv_int14[22] = 1;
			 }
			 // Strictly later than the given date for operator 2.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] > @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			 }
			 else
			 {
				// Index 23 records the skipped after-date condition.
				GXv_int14[23] = 1;
			 }
			 // Operator 3 is a range made of two independent checks: the lower bound comes from
			 // the cargafecha argument and the upper bound from the cargafecha_to argument. For
			 // example, operator 3 with a real start date and a MinValue end date emits only the
			 // >= condition, leaves index 24 at 0 and sets index 25.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
			 {
				// Inclusive lower bound of the slot-one date range.
				AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
			 }
			 else
			 {
				// Index 24 set when the range has no usable start date or operator 3 is not in
				// effect.
				GXv_int14[24] = 1;
			 }
			 // Upper bound of the range, tested only against the separate _to argument, so either
			 // end may be given alone.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1) ) )
			 {
				// Inclusive upper bound; with both bounds set, rows dated on either end date are
				// kept.
				AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1)");
			 }
			 else
			 {
				// Index 25 flags the missing upper bound.
				GXv_int14[25] = 1;
			 }
			 // Load time is a string field, so it uses the like operators 0 and 1, as checks 26
			 // and 27, not the comparison set used for the date.
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaHora] like @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
			 }
			 else
			 {
				// Index 26 set for a skipped plain-like time filter.
				GXv_int14[26] = 1;
			 }
			 if ( ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1 ))) ) )
			 {
				// Leading-wildcard time match. This is the last check of slot one, whose flags end
				// at index 27.
				AddWhere(scmdbuf, "([VM_CargaHora] like '%' + @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
			 }
			 else
			 {
				// Index 27 closes slot one; slot two starts at index 28 with the same 28-check
				// layout.
				GXv_int14[27] = 1;
			 }
			 // Slot two repeats slot one's layout but every test also needs
			 // dynamicfiltersenabled2. When that flag is false, all 28 flags from 28 to 55 are
			 // set, whatever the selector and values hold. The conditions of different slots are
			 // appended separately, so two slots choosing the same field add two conditions.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2 ))) ) )
			 {
				AddWhere(scmdbuf, "([tbCountry] like @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
			 }
			 else
			 {
				// Index 28 is slot two's counterpart of index 0: plain-like country, omitted.
				GXv_int14[28] = 1;
			 }
			 // Slot-two country with a leading wildcard, operator2 equal to 1.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2 ))) ) )
			 {
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
			 }
			 else
			 {
				GXv_int14[29] = 1;
			 }
			 // Slot-two grupo pair, indexes 30 and 31, against VELRANEXGrupoID.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
			 }
			 else
			 {
				GXv_int14[30] = 1;
			 }
			 // Leading-wildcard grupo form for slot two.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
			 }
			 else
			 {
				GXv_int14[31] = 1;
			 }
			 // Slot-two dealer code pair, indexes 32 and 33.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
			 }
			 else
			 {
				GXv_int14[32] = 1;
			 }
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoDealer] like '%' + @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
			 }
			 else
			 {
				GXv_int14[33] = 1;
			 }
			 // Slot-two warehouse pair, indexes 34 and 35.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
			 }
			 else
			 {
				GXv_int14[34] = 1;
			 }
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like '%' + @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
			 }
			 else
			 {
				GXv_int14[35] = 1;
			 }
			 // Slot-two company name pair, indexes 36 and 37.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
			 }
			 else
			 {
				GXv_int14[36] = 1;
			 }
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like '%' + @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
			 }
			 else
			 {
				GXv_int14[37] = 1;
			 }
			 // Slot-two series number pair, indexes 38 and 39.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_SerieNumero] like @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
			 }
			 else
			 {
				GXv_int14[38] = 1;
			 }
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_SerieNumero] like '%' + @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
			 }
			 else
			 {
				GXv_int14[39] = 1;
			 }
			 // Slot-two RUT pair, indexes 40 and 41.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_RutCliente] like @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
			 }
			 else
			 {
				GXv_int14[40] = 1;
			 }
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_RutCliente] like '%' + @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
			 }
			 else
			 {
				GXv_int14[41] = 1;
			 }
			 // Slot-two part code pair, indexes 42 and 43.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
			 }
			 else
			 {
				GXv_int14[42] = 1;
			 }
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like '%' + @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
			 }
			 else
			 {
				GXv_int14[43] = 1;
			 }
			 // Slot-two authorization pair, indexes 44 and 45.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
			 }
			 else
			 {
				GXv_int14[44] = 1;
			 }
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like '%' + @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
			 }
			 else
			 {
				GXv_int14[45] = 1;
			 }
			 // Slot-two homologado comparisons, indexes 46–48: operator 0 gives <, 1 gives =, 2
			 // gives >. A zero value is again treated as unset.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
			 {
				AddWhere(scmdbuf, "([VM_Homologado] < @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			 }
			 else
			 {
				GXv_int14[46] = 1;
			 }
			 // Equality form for slot two's homologado value.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
			 {
				AddWhere(scmdbuf, "([VM_Homologado] = @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			 }
			 else
			 {
				GXv_int14[47] = 1;
			 }
			 // Greater-than form for slot two; if the operator is 3 or higher, all three flags
			 // 46–48 are set.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
			 {
				AddWhere(scmdbuf, "([VM_Homologado] > @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
			 }
			 else
			 {
				GXv_int14[48] = 1;
			 }
			 // Slot-two load date, indexes 49–53, with the same operator meanings as slot one and
			 // MinValue treated as empty.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] < @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			 }
			 else
			 {
				GXv_int14[49] = 1;
			 }
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] = @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			 }
			 else
			 {
				GXv_int14[50] = 1;
			 }
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] > @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			 }
			 else
			 {
				GXv_int14[51] = 1;
			 }
			 // Range start for slot two. Like slot one, it is checked apart from the end date so
			 // that one-sided ranges work.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
			 }
			 else
			 {
				GXv_int14[52] = 1;
			 }
			 // Range end for slot two, tested against the cargafecha_to2 argument only.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2)");
			 }
			 else
			 {
				GXv_int14[53] = 1;
			 }
			 // Slot-two load time pair, indexes 54 and 55, the last of slot two.
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaHora] like @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
			 }
			 else
			 {
				GXv_int14[54] = 1;
			 }
			 if ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaHora] like '%' + @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
			 }
			 else
			 {
				// Index 55 is the final slot-two flag; slot three begins at 56.
				GXv_int14[55] = 1;
			 }
			 // Slot three mirrors slot two and is gated by dynamicfiltersenabled3, using indexes
			 // 56–83. Turning slot three off while its selector still holds a value sets all 28 of
			 // its flags and adds nothing.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3 ))) ) )
			 {
				AddWhere(scmdbuf, "([tbCountry] like @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
			 }
			 else
			 {
				GXv_int14[56] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3 ))) ) )
			 {
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
			 }
			 else
			 {
				GXv_int14[57] = 1;
			 }
			 // Slot-three grupo pair, indexes 58 and 59.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
			 }
			 else
			 {
				GXv_int14[58] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
			 }
			 else
			 {
				GXv_int14[59] = 1;
			 }
			 // Slot-three dealer code pair, indexes 60 and 61.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
			 }
			 else
			 {
				GXv_int14[60] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoDealer] like '%' + @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
			 }
			 else
			 {
				GXv_int14[61] = 1;
			 }
			 // Slot-three warehouse pair, indexes 62 and 63.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
			 }
			 else
			 {
				GXv_int14[62] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like '%' + @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
			 }
			 else
			 {
				GXv_int14[63] = 1;
			 }
			 // Slot-three company name pair, indexes 64 and 65.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
			 }
			 else
			 {
				GXv_int14[64] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like '%' + @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
			 }
			 else
			 {
				GXv_int14[65] = 1;
			 }
			 // Slot-three series number pair, indexes 66 and 67.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_SerieNumero] like @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
			 }
			 else
			 {
				GXv_int14[66] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_SerieNumero] like '%' + @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
			 }
			 else
			 {
				GXv_int14[67] = 1;
			 }
			 // Slot-three RUT pair, indexes 68 and 69.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_RutCliente] like @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
			 }
			 else
			 {
				GXv_int14[68] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_RutCliente] like '%' + @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
			 }
			 else
			 {
				GXv_int14[69] = 1;
			 }
			 // Slot-three part code pair, indexes 70 and 71.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
			 }
			 else
			 {
				GXv_int14[70] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like '%' + @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
			 }
			 else
			 {
				GXv_int14[71] = 1;
			 }
			 // Slot-three authorization pair, indexes 72 and 73.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
			 }
			 else
			 {
				GXv_int14[72] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like '%' + @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
			 }
			 else
			 {
				GXv_int14[73] = 1;
			 }
			 // Slot-three homologado comparisons, indexes 74–76, again skipping a zero value.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
			 {
				AddWhere(scmdbuf, "([VM_Homologado] < @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			 }
			 else
			 {
				GXv_int14[74] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
			 {
				AddWhere(scmdbuf, "([VM_Homologado] = @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			 }
			 else
			 {
				GXv_int14[75] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
			 {
				AddWhere(scmdbuf, "([VM_Homologado] > @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
			 }
			 else
			 {
				GXv_int14[76] = 1;
			 }
			 // Slot-three load date, indexes 77–81; operator 3 again splits into separate lower
			 // and upper bound checks.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] < @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			 }
			 else
			 {
				GXv_int14[77] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] = @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			 }
			 else
			 {
				GXv_int14[78] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] > @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			 }
			 else
			 {
				GXv_int14[79] = 1;
			 }
			 // Inclusive start of slot three's date range.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
			 }
			 else
			 {
				GXv_int14[80] = 1;
			 }
			 // Inclusive end of slot three's date range, from the cargafecha_to3 argument.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3)");
			 }
			 else
			 {
				GXv_int14[81] = 1;
			 }
			 // Slot-three load time pair, indexes 82 and 83, which end the dynamic filters.
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaHora] like @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
			 }
			 else
			 {
				GXv_int14[82] = 1;
			 }
			 if ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3 ))) ) )
			 {
				AddWhere(scmdbuf, "([VM_CargaHora] like '%' + @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
			 }
			 else
			 {
				// Index 83 is the last dynamic-filter flag; the column filters take indexes
				// 84–107.
				GXv_int14[83] = 1;
			 }
			 // The column filters need no selector or enabled flag; each one applies whenever its
			 // values are non-blank. For a string column, the pattern text is used only while the
			 // exact-value (_sel) argument is blank. For example, a blank _sel with text "C" adds
			 // this like condition and sets index 85.
			 if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_48_tftbcountry ))) )
			 {
				// Plain like with the pattern text as bound, so any wildcard must already be in
				// the value.
				AddWhere(scmdbuf, "([tbCountry] like @lV190Renretia_ventas_mostradorwwds_48_tftbcountry)");
			 }
			 else
			 {
				// Index 84 set when the country pattern is blank or an exact country was selected.
				GXv_int14[84] = 1;
			 }
			 // A non-blank exact value wins over the pattern. For example, _sel "CL" with text "C"
			 // sets index 84 and adds only this equality, leaving index 85 at 0. If both are
			 // blank, both flags 84 and 85 are set.
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel))) )
			 {
				// Exact equality, with no wildcards, against the selected country.
				AddWhere(scmdbuf, "([tbCountry] = @AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)");
			 }
			 else
			 {
				GXv_int14[85] = 1;
			 }
			 // Grupo column filter, indexes 86 and 87, with the same precedence of exact value
			 // over pattern.
			 if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid ))) )
			 {
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)");
			 }
			 else
			 {
				GXv_int14[86] = 1;
			 }
			 // Exact grupo ID selected, so only this equality is emitted for VELRANEXGrupoID.
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel))) )
			 {
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)");
			 }
			 else
			 {
				GXv_int14[87] = 1;
			 }
			 // Dealer code column filter, indexes 88 and 89.
			 if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer ))) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)");
			 }
			 else
			 {
				GXv_int14[88] = 1;
			 }
			 // Exact dealer code equality when _sel is non-blank.
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel))) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoDealer] = @AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)");
			 }
			 else
			 {
				GXv_int14[89] = 1;
			 }
			 // Warehouse column filter, indexes 90 and 91.
			 if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen ))) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)");
			 }
			 else
			 {
				GXv_int14[90] = 1;
			 }
			 // Exact warehouse code equality.
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel))) )
			 {
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] = @AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)");
			 }
			 else
			 {
				GXv_int14[91] = 1;
			 }
			 // Company name column filter, indexes 92 and 93.
			 if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa ))) )
			 {
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)");
			 }
			 else
			 {
				GXv_int14[92] = 1;
			 }
			 // Exact company name equality.
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel))) )
			 {
				AddWhere(scmdbuf, "([VM_NombreEmpresa] = @AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)");
			 }
			 else
			 {
				GXv_int14[93] = 1;
			 }
			 // Series number column filter, indexes 94 and 95.
			 if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero ))) )
			 {
				AddWhere(scmdbuf, "([VM_SerieNumero] like @lV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)");
			 }
			 else
			 {
				GXv_int14[94] = 1;
			 }
			 // Exact series number equality.
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel))) )
			 {
				AddWhere(scmdbuf, "([VM_SerieNumero] = @AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)");
			 }
			 else
			 {
				GXv_int14[95] = 1;
			 }
			 // RUT column filter, indexes 96 and 97.
			 if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente ))) )
			 {
				AddWhere(scmdbuf, "([VM_RutCliente] like @lV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)");
			 }
			 else
			 {
				GXv_int14[96] = 1;
			 }
			 // Exact RUT equality.
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel))) )
			 {
				AddWhere(scmdbuf, "([VM_RutCliente] = @AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)");
			 }
			 else
			 {
				GXv_int14[97] = 1;
			 }
			 // Part code column filter, indexes 98 and 99.
			 if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto ))) )
			 {
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)");
			 }
			 else
			 {
				GXv_int14[98] = 1;
			 }
			 // Exact part code equality.
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel))) )
			 {
				AddWhere(scmdbuf, "([VM_Codigorepuesto] = @AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)");
			 }
			 else
			 {
				GXv_int14[99] = 1;
			 }
			 // Authorization column filter, indexes 100 and 101.
			 if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp ))) )
			 {
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)");
			 }
			 else
			 {
				GXv_int14[100] = 1;
			 }
			 // Exact authorization equality; this is the last string pair before the numeric
			 // range.
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel))) )
			 {
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] = @AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)");
			 }
			 else
			 {
				GXv_int14[101] = 1;
			 }
			 // The homologado column filter is an inclusive range whose two ends are tested on
			 // their own, as indexes 102 and 103. Zero means no bound, so from 2 and to 0 yields
			 // only VM_Homologado >= 2.
			 if ( ! (0==AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado) )
			 {
				AddWhere(scmdbuf, "([VM_Homologado] >= @AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado)");
			 }
			 else
			 {
				GXv_int14[102] = 1;
			 }
			 // Upper bound of the homologado range. It is not compared with the lower bound here,
			 // so from greater than to simply yields an empty result.
			 if ( ! (0==AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to) )
			 {
				AddWhere(scmdbuf, "([VM_Homologado] <= @AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to)");
			 }
			 else
			 {
				GXv_int14[103] = 1;
			 }
			 // The load date column filter is an inclusive range, indexes 104 and 105. Each end is
			 // skipped when it equals DateTime.MinValue.
			 if ( ! (DateTime.MinValue==AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha)");
			 }
			 else
			 {
				GXv_int14[104] = 1;
			 }
			 // Inclusive upper date bound; it is independent of the lower bound, so an end date
			 // alone is allowed.
			 if ( ! (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to) )
			 {
				AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to)");
			 }
			 else
			 {
				GXv_int14[105] = 1;
			 }
			 // Load time column filter, indexes 106 and 107, using the same exact-over-pattern
			 // rule as the other string columns.
			 if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora ))) )
			 {
				AddWhere(scmdbuf, "([VM_CargaHora] like @lV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)");
			 }
			 else
			 {
				GXv_int14[106] = 1;
			 }
			 // Exact load time equality. It is the final check, so index 107 is the last flag and
			 // matches the array size of 108.
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel))) )
			 {
				AddWhere(scmdbuf, "([VM_CargaHora] = @AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)");
			 }
			 else
			 {
				GXv_int14[107] = 1;
			 }
			 // Joins the base SELECT with the accumulated conditions. They appear in the same
			 // order the checks ran, which is also the order of the flag indexes.
			 sSelectString = sSelectString + scmdbuf.ToString( );
			 // Sorting is by country only, so the order of rows that share a country is left to
			 // the database.
			 sSelectString += " ORDER BY [tbCountry]";
			 // Index 0 of the result is the complete SQL text, containing placeholder names but no
			 // filter values.
			 GXv_Object15[0] = sSelectString;
			 // Index 1 carries the 108 flags. A 1 at position i means the i-th candidate condition
			 // and its placeholder are absent from the text.
			 GXv_Object15[1] = GXv_int14;
			 return GXv_Object15 ;
		}

	}

}
