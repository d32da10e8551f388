/*
 * Assembles a parameterised SELECT over RENRETIA_VENTAS_MOSTRADOR from up to three dynamic filter
 * rows and a block of per-column filters, and returns the SQL text together with a 108-entry flag
 * array. Each possible condition owns one fixed slot in that array. When a condition's inputs are
 * present, its text goes to AddWhere, which collects it in a shared StringBuilder; when they are
 * absent, the slot is set to 1 instead. Dynamic rows one, two and three use slots 0–27, 28–55 and
 * 56–83, and the column filters use 84–107, so slot order follows the order of the tests. At the
 * end the collected conditions are spliced between the FROM clause and an ORDER BY on
 * VM_CodigoDealer.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Builds the SQL text for the filter-value lookup over RENRETIA_VENTAS_MOSTRADOR and reports which
	/// of its 108 parameter slots the text leaves unused.
	/// </summary>
	public partial class mellera__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array: element 0 is the finished SQL string, and element 1 is a
		/// short[108] in which 0 means that slot's condition was emitted and 1 means it was left
		/// out. The inputs are, in order: three dynamic filter rows, each with a selector naming
		/// one column, an operator code and one candidate value per column (rows two and three also
		/// carry an enabled flag); then pairs of column-filter values, where the value whose name
		/// ends in _sel forces an exact match; then a homologado range and a load-date range.
		/// </summary>
		protected Object[] conditional_P009D4( IGxContext context ,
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
			// Holds only the WHERE conditions. The fixed SELECT and FROM text is kept apart in
			// sSelectString so the conditions can be placed between FROM and ORDER BY once every
			// test has run.
			StringBuilder scmdbuf = new StringBuilder();
			string sSelectString;
			// One flag per possible condition. A new short array starts with every entry at 0, so
			// each slot reads as emitted unless a branch below sets it to 1. The length must equal
			// the highest slot index used plus one (107 + 1 = 108). Adding a condition needs a new
			// slot and a larger array, or the extra write throws IndexOutOfRangeException.
			short[] GXv_int1 = new short [108] ;
			// Return container with exactly two positions: index 0 receives the SQL text and index
			// 1 the flag array.
			Object[] GXv_Object2 = new Object[2] ;
			// The column list and table never change with the filters. Only the conditions
			// collected in scmdbuf vary from call to call.
			sSelectString = "SELECT [VM_CodigoDealer], [VM_CargaHora], [VM_CargaFecha], [VM_Homologado], [VM_AutorizacionTDP], [VM_Codigorepuesto], [VM_RutCliente], [VM_SerieNumero], [VM_NombreEmpresa], [VM_CodigoAlmacen], [VELRANEXGrupoID], [tbCountry]";
			sSelectString += " FROM [RENRETIA_VENTAS_MOSTRADOR]";
			// First dynamic row. Unlike rows two and three, it has no enabled flag, so it applies
			// whenever its selector names a column. The selector is compared against a different
			// constant in each of the following blocks, so at most one block can match. Every
			// block that does not match flags all of its slots.
			if ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 )
			{
				// Operator 0 on a text column emits a like test against the supplied parameter.
				// The value counts as absent when it is null, empty or made only of spaces,
				// because RTrim runs before the emptiness check. For example, a value of three
				// spaces trims to an empty string, so slot 0 is set and no condition is added.
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) ) ) )
				{
					// This like names the lV-prefixed parameter; the comparison conditions further
					// down name the AV-prefixed input directly.
					AddWhere(scmdbuf, "([tbCountry] like @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
				}
				else
				{
					// Slot 0 is flagged both when the operator is something other than 0 and when
					// operator 0 arrives with a blank value.
					GXv_int1[0] = 1;
				}
				// Operator 1 puts '%' in front of the parameter inside the SQL, so any leading
				// text may come before whatever pattern the parameter holds. Operators 0 and 1
				// exclude each other, so at most one of slots 0 and 1 stays 0. Any other operator
				// code on a text column flags both slots and adds nothing.
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV145Renretia_ventas_mostradorwwds_3_tbcountry1)) ) ) )
				{
					AddWhere(scmdbuf, "([tbCountry] like '%' + @lV145Renretia_ventas_mostradorwwds_3_tbcountry1)");
				}
				else
				{
					GXv_int1[1] = 1;
				}
			}
			else
			{
				// The selector is not TBCOUNTRY, so both tbCountry slots are flagged. This keeps
				// an entry for every position whichever column was chosen.
				GXv_int1[0] = 1;
				GXv_int1[1] = 1;
			}
			// Same two-operator pattern for the VELRANEXGrupoID column, using slots 2 and 3. The
			// selector key CCSGRUPOID does not match the column name, so the key and the column
			// must be kept in step by hand.
			if ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 )
			{
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) ) ) )
				{
					// Operator 0 with a non-blank value: plain like on VELRANEXGrupoID, leaving
					// slot 2 at 0.
					AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
				}
				else
				{
					GXv_int1[2] = 1;
				}
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) ) ) )
				{
					AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV146Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
				}
				else
				{
					GXv_int1[3] = 1;
				}
			}
			else
			{
				GXv_int1[2] = 1;
				GXv_int1[3] = 1;
			}
			// VM_CodigoDealer under selector VM_CODIGODEALER, slots 4 and 5. Example: operator 1
			// with value "12" emits the leading-'%' like, sets slot 4 and leaves slot 5 at 0.
			if ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 )
			{
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
				}
				else
				{
					GXv_int1[4] = 1;
				}
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CodigoDealer] like '%' + @lV147Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
				}
				else
				{
					GXv_int1[5] = 1;
				}
			}
			else
			{
				GXv_int1[4] = 1;
				GXv_int1[5] = 1;
			}
			// VM_CodigoAlmacen, slots 6 and 7. It follows the same rules as the blocks above:
			// blank value or non-matching operator flags the slot.
			if ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 )
			{
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
				}
				else
				{
					GXv_int1[6] = 1;
				}
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CodigoAlmacen] like '%' + @lV148Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
				}
				else
				{
					GXv_int1[7] = 1;
				}
			}
			else
			{
				GXv_int1[6] = 1;
				GXv_int1[7] = 1;
			}
			// VM_NombreEmpresa, slots 8 and 9.
			if ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 )
			{
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
				}
				else
				{
					GXv_int1[8] = 1;
				}
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_NombreEmpresa] like '%' + @lV149Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
				}
				else
				{
					GXv_int1[9] = 1;
				}
			}
			else
			{
				GXv_int1[8] = 1;
				GXv_int1[9] = 1;
			}
			// VM_SerieNumero, slots 10 and 11.
			if ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 )
			{
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_SerieNumero] like @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
				}
				else
				{
					GXv_int1[10] = 1;
				}
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_SerieNumero] like '%' + @lV150Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
				}
				else
				{
					GXv_int1[11] = 1;
				}
			}
			else
			{
				GXv_int1[10] = 1;
				GXv_int1[11] = 1;
			}
			// VM_RutCliente, slots 12 and 13.
			if ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 )
			{
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_RutCliente] like @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
				}
				else
				{
					GXv_int1[12] = 1;
				}
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_RutCliente] like '%' + @lV151Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
				}
				else
				{
					GXv_int1[13] = 1;
				}
			}
			else
			{
				GXv_int1[12] = 1;
				GXv_int1[13] = 1;
			}
			// VM_Codigorepuesto, slots 14 and 15. The selector key is all upper case while the
			// column keeps its own mixed case.
			if ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 )
			{
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
				}
				else
				{
					GXv_int1[14] = 1;
				}
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_Codigorepuesto] like '%' + @lV152Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
				}
				else
				{
					GXv_int1[15] = 1;
				}
			}
			else
			{
				GXv_int1[14] = 1;
				GXv_int1[15] = 1;
			}
			// VM_AutorizacionTDP, slots 16 and 17. This is the last text column before the numeric
			// and date columns, which use more operators.
			if ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 )
			{
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
				}
				else
				{
					GXv_int1[16] = 1;
				}
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_AutorizacionTDP] like '%' + @lV153Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
				}
				else
				{
					GXv_int1[17] = 1;
				}
			}
			else
			{
				GXv_int1[16] = 1;
				GXv_int1[17] = 1;
			}
			// Numeric column with three comparison operators: 0 is less-than, 1 is equals and 2 is
			// greater-than, using slots 18–20. Zero means "not set", so this row cannot express
			// VM_Homologado equal to 0; a value of 0 flags all three slots. Example: operator 2
			// with value 5 emits the greater-than test, leaving slot 20 at 0 and setting 18 and 19
			// to 1.
			if ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 )
			{
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
				{
					AddWhere(scmdbuf, "([VM_Homologado] < @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
				}
				else
				{
					GXv_int1[18] = 1;
				}
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
				{
					AddWhere(scmdbuf, "([VM_Homologado] = @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
				}
				else
				{
					GXv_int1[19] = 1;
				}
				// Greater-than case. An operator of 3 or more on this numeric column matches none
				// of the three tests, so all three slots end up flagged.
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (0==AV154Renretia_ventas_mostradorwwds_12_vm_homologado1) ) )
				{
					AddWhere(scmdbuf, "([VM_Homologado] > @AV154Renretia_ventas_mostradorwwds_12_vm_homologado1)");
				}
				else
				{
					GXv_int1[20] = 1;
				}
			}
			else
			{
				// Three slots are flagged here, not two, because this numeric column has one more
				// operator than the text columns.
				GXv_int1[18] = 1;
				GXv_int1[19] = 1;
				GXv_int1[20] = 1;
			}
			// Date column with four operators: 0 is before, 1 is on, 2 is after and 3 is a range.
			// It uses slots 21–25. DateTime.MinValue is the "not set" value for both the from date
			// and the to date.
			if ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 )
			{
				// Unlike the text tests, no trimming is involved. Only a date exactly equal to
				// DateTime.MinValue counts as empty.
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] < @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
				}
				else
				{
					GXv_int1[21] = 1;
				}
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] = @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
				}
				else
				{
					GXv_int1[22] = 1;
				}
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] > @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
				}
				else
				{
					GXv_int1[23] = 1;
				}
				// Operator 3 splits into two independent bounds with their own slots: 24 for the
				// lower bound and 25 for the upper. This allows an open-ended range. Example:
				// operator 3 with a from date set and the to date at MinValue emits only the >=
				// test, leaving slot 24 at 0 and setting 21, 22, 23 and 25 to 1.
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV155Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
				}
				else
				{
					GXv_int1[24] = 1;
				}
				// The upper bound checks the separate to-date input, not the from date that the
				// four tests above use.
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV156Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1)");
				}
				else
				{
					GXv_int1[25] = 1;
				}
			}
			else
			{
				// Five slots are flagged because this column can produce up to five conditions,
				// two of which apply together under operator 3.
				GXv_int1[21] = 1;
				GXv_int1[22] = 1;
				GXv_int1[23] = 1;
				GXv_int1[24] = 1;
				GXv_int1[25] = 1;
			}
			// VM_CargaHora is filtered as text with like, not as a time value, using slots 26 and
			// 27. This is the last block of row one.
			if ( StringUtil.StrCmp(AV143Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 )
			{
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CargaHora] like @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
				}
				else
				{
					GXv_int1[26] = 1;
				}
				if ( ( AV144Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CargaHora] like '%' + @lV157Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
				}
				else
				{
					GXv_int1[27] = 1;
				}
			}
			else
			{
				GXv_int1[26] = 1;
				GXv_int1[27] = 1;
			}
			// Second dynamic row. Every block here also requires the enabled flag, so when that
			// flag is false all of slots 28–55 are flagged whatever the selector holds. The slots
			// follow row one's layout shifted by 28; for example, tbCountry uses 28–29 here
			// against 0–1 above.
			if ( ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) )
			{
				// Row two reads its own operator and value inputs, never row one's, so two rows on
				// the same column produce two separate conditions.
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) ) ) )
				{
					AddWhere(scmdbuf, "([tbCountry] like @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
				}
				else
				{
					GXv_int1[28] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_19_tbcountry2)) ) ) )
				{
					AddWhere(scmdbuf, "([tbCountry] like '%' + @lV161Renretia_ventas_mostradorwwds_19_tbcountry2)");
				}
				else
				{
					GXv_int1[29] = 1;
				}
			}
			else
			{
				GXv_int1[28] = 1;
				GXv_int1[29] = 1;
			}
			// VELRANEXGrupoID under CCSGRUPOID in row two, slots 30 and 31.
			if ( ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) )
			{
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) ) ) )
				{
					AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
				}
				else
				{
					GXv_int1[30] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) ) ) )
				{
					AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV162Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
				}
				else
				{
					GXv_int1[31] = 1;
				}
			}
			else
			{
				GXv_int1[30] = 1;
				GXv_int1[31] = 1;
			}
			// VM_CodigoDealer in row two, slots 32 and 33.
			if ( ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) )
			{
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
				}
				else
				{
					GXv_int1[32] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CodigoDealer] like '%' + @lV163Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
				}
				else
				{
					GXv_int1[33] = 1;
				}
			}
			else
			{
				GXv_int1[32] = 1;
				GXv_int1[33] = 1;
			}
			// VM_CodigoAlmacen in row two, slots 34 and 35.
			if ( ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) )
			{
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
				}
				else
				{
					GXv_int1[34] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CodigoAlmacen] like '%' + @lV164Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
				}
				else
				{
					GXv_int1[35] = 1;
				}
			}
			else
			{
				GXv_int1[34] = 1;
				GXv_int1[35] = 1;
			}
			// VM_NombreEmpresa in row two, slots 36 and 37.
			if ( ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) )
			{
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
				}
				else
				{
					GXv_int1[36] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_NombreEmpresa] like '%' + @lV165Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
				}
				else
				{
					GXv_int1[37] = 1;
				}
			}
			else
			{
				GXv_int1[36] = 1;
				GXv_int1[37] = 1;
			}
			// VM_SerieNumero in row two, slots 38 and 39.
			if ( ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) )
			{
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_SerieNumero] like @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
				}
				else
				{
					GXv_int1[38] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_SerieNumero] like '%' + @lV166Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
				}
				else
				{
					GXv_int1[39] = 1;
				}
			}
			else
			{
				GXv_int1[38] = 1;
				GXv_int1[39] = 1;
			}
			// VM_RutCliente in row two, slots 40 and 41.
			if ( ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) )
			{
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_RutCliente] like @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
				}
				else
				{
					GXv_int1[40] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_RutCliente] like '%' + @lV167Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
				}
				else
				{
					GXv_int1[41] = 1;
				}
			}
			else
			{
				GXv_int1[40] = 1;
				GXv_int1[41] = 1;
			}
			// VM_Codigorepuesto in row two, slots 42 and 43.
			if ( ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) )
			{
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
				}
				else
				{
					GXv_int1[42] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_Codigorepuesto] like '%' + @lV168Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
				}
				else
				{
					GXv_int1[43] = 1;
				}
			}
			else
			{
				GXv_int1[42] = 1;
				GXv_int1[43] = 1;
			}
			// VM_AutorizacionTDP in row two, slots 44 and 45.
			if ( ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) )
			{
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
				}
				else
				{
					GXv_int1[44] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_AutorizacionTDP] like '%' + @lV169Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
				}
				else
				{
					GXv_int1[45] = 1;
				}
			}
			else
			{
				GXv_int1[44] = 1;
				GXv_int1[45] = 1;
			}
			// Numeric comparisons on VM_Homologado for row two, slots 46–48. As in row one, 0
			// means unset and operators 0, 1 and 2 mean less-than, equals and greater-than.
			if ( ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) )
			{
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! ( (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
				{
					AddWhere(scmdbuf, "([VM_Homologado] < @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
				}
				else
				{
					GXv_int1[46] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! ( (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
				{
					AddWhere(scmdbuf, "([VM_Homologado] = @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
				}
				else
				{
					GXv_int1[47] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ! ( (0==AV170Renretia_ventas_mostradorwwds_28_vm_homologado2) ) )
				{
					AddWhere(scmdbuf, "([VM_Homologado] > @AV170Renretia_ventas_mostradorwwds_28_vm_homologado2)");
				}
				else
				{
					GXv_int1[48] = 1;
				}
			}
			else
			{
				GXv_int1[46] = 1;
				GXv_int1[47] = 1;
				GXv_int1[48] = 1;
			}
			// Date operators for row two, slots 49–53. Operator 3 again yields up to two
			// independent bounds, at 52 and 53.
			if ( ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) )
			{
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] < @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
				}
				else
				{
					GXv_int1[49] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] = @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
				}
				else
				{
					GXv_int1[50] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] > @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
				}
				else
				{
					GXv_int1[51] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV171Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
				}
				else
				{
					GXv_int1[52] = 1;
				}
				// Upper bound of row two's range, driven by row two's own to-date input.
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV172Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2)");
				}
				else
				{
					GXv_int1[53] = 1;
				}
			}
			else
			{
				GXv_int1[49] = 1;
				GXv_int1[50] = 1;
				GXv_int1[51] = 1;
				GXv_int1[52] = 1;
				GXv_int1[53] = 1;
			}
			// Text like on VM_CargaHora for row two, slots 54 and 55. This closes row two.
			if ( ( AV158Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV159Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) )
			{
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CargaHora] like @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
				}
				else
				{
					GXv_int1[54] = 1;
				}
				if ( ( AV160Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CargaHora] like '%' + @lV173Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
				}
				else
				{
					GXv_int1[55] = 1;
				}
			}
			else
			{
				GXv_int1[54] = 1;
				GXv_int1[55] = 1;
			}
			// Third dynamic row, gated by its own enabled flag and using row one's layout shifted
			// by 56 (slots 56–83). With the flag false, all 28 of these slots are flagged.
			if ( ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) )
			{
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) ) ) )
				{
					AddWhere(scmdbuf, "([tbCountry] like @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
				}
				else
				{
					GXv_int1[56] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_35_tbcountry3)) ) ) )
				{
					AddWhere(scmdbuf, "([tbCountry] like '%' + @lV177Renretia_ventas_mostradorwwds_35_tbcountry3)");
				}
				else
				{
					GXv_int1[57] = 1;
				}
			}
			else
			{
				GXv_int1[56] = 1;
				GXv_int1[57] = 1;
			}
			// VELRANEXGrupoID in row three, slots 58 and 59.
			if ( ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) )
			{
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) ) ) )
				{
					AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
				}
				else
				{
					GXv_int1[58] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) ) ) )
				{
					AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV178Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
				}
				else
				{
					GXv_int1[59] = 1;
				}
			}
			else
			{
				GXv_int1[58] = 1;
				GXv_int1[59] = 1;
			}
			// VM_CodigoDealer in row three, slots 60 and 61.
			if ( ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) )
			{
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
				}
				else
				{
					GXv_int1[60] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CodigoDealer] like '%' + @lV179Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
				}
				else
				{
					GXv_int1[61] = 1;
				}
			}
			else
			{
				GXv_int1[60] = 1;
				GXv_int1[61] = 1;
			}
			// VM_CodigoAlmacen in row three, slots 62 and 63.
			if ( ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) )
			{
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
				}
				else
				{
					GXv_int1[62] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CodigoAlmacen] like '%' + @lV180Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
				}
				else
				{
					GXv_int1[63] = 1;
				}
			}
			else
			{
				GXv_int1[62] = 1;
				GXv_int1[63] = 1;
			}
			// VM_NombreEmpresa in row three, slots 64 and 65.
			if ( ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) )
			{
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
				}
				else
				{
					GXv_int1[64] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_NombreEmpresa] like '%' + @lV181Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
				}
				else
				{
					GXv_int1[65] = 1;
				}
			}
			else
			{
				GXv_int1[64] = 1;
				GXv_int1[65] = 1;
			}
			// VM_SerieNumero in row three, slots 66 and 67.
			if ( ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) )
			{
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_SerieNumero] like @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
				}
				else
				{
					GXv_int1[66] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_SerieNumero] like '%' + @lV182Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
				}
				else
				{
					GXv_int1[67] = 1;
				}
			}
			else
			{
				GXv_int1[66] = 1;
				GXv_int1[67] = 1;
			}
			// VM_RutCliente in row three, slots 68 and 69.
			if ( ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) )
			{
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_RutCliente] like @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
				}
				else
				{
					GXv_int1[68] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_RutCliente] like '%' + @lV183Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
				}
				else
				{
					GXv_int1[69] = 1;
				}
			}
			else
			{
				GXv_int1[68] = 1;
				GXv_int1[69] = 1;
			}
			// VM_Codigorepuesto in row three, slots 70 and 71.
			if ( ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) )
			{
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
				}
				else
				{
					GXv_int1[70] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_Codigorepuesto] like '%' + @lV184Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
				}
				else
				{
					GXv_int1[71] = 1;
				}
			}
			else
			{
				GXv_int1[70] = 1;
				GXv_int1[71] = 1;
			}
			// VM_AutorizacionTDP in row three, slots 72 and 73.
			if ( ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) )
			{
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
				}
				else
				{
					GXv_int1[72] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_AutorizacionTDP] like '%' + @lV185Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
				}
				else
				{
					GXv_int1[73] = 1;
				}
			}
			else
			{
				GXv_int1[72] = 1;
				GXv_int1[73] = 1;
			}
			// VM_Homologado comparisons for row three, slots 74–76. A value of 0 or an operator
			// outside 0–2 flags all three slots.
			if ( ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) )
			{
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! ( (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
				{
					AddWhere(scmdbuf, "([VM_Homologado] < @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
				}
				else
				{
					GXv_int1[74] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! ( (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
				{
					AddWhere(scmdbuf, "([VM_Homologado] = @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
				}
				else
				{
					GXv_int1[75] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ! ( (0==AV186Renretia_ventas_mostradorwwds_44_vm_homologado3) ) )
				{
					AddWhere(scmdbuf, "([VM_Homologado] > @AV186Renretia_ventas_mostradorwwds_44_vm_homologado3)");
				}
				else
				{
					GXv_int1[76] = 1;
				}
			}
			else
			{
				GXv_int1[74] = 1;
				GXv_int1[75] = 1;
				GXv_int1[76] = 1;
			}
			// Date operators for row three, slots 77–81, with the operator 3 range bounds at 80
			// and 81.
			if ( ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) )
			{
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] < @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
				}
				else
				{
					GXv_int1[77] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] = @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
				}
				else
				{
					GXv_int1[78] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] > @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
				}
				else
				{
					GXv_int1[79] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV187Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
				}
				else
				{
					GXv_int1[80] = 1;
				}
				// Upper bound of row three's range. Its test is independent of the lower bound's
				// test, so either bound may appear alone.
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3) )
				{
					AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV188Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3)");
				}
				else
				{
					GXv_int1[81] = 1;
				}
			}
			else
			{
				GXv_int1[77] = 1;
				GXv_int1[78] = 1;
				GXv_int1[79] = 1;
				GXv_int1[80] = 1;
				GXv_int1[81] = 1;
			}
			// VM_CargaHora like tests for row three, slots 82 and 83. This is the last slot used
			// by the dynamic rows.
			if ( ( AV174Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV175Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) )
			{
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CargaHora] like @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
				}
				else
				{
					GXv_int1[82] = 1;
				}
				if ( ( AV176Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)) ) ) )
				{
					AddWhere(scmdbuf, "([VM_CargaHora] like '%' + @lV189Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
				}
				else
				{
					GXv_int1[83] = 1;
				}
			}
			else
			{
				GXv_int1[82] = 1;
				GXv_int1[83] = 1;
			}
			// Per-column filters start at slot 84 and mostly come in pairs: first a like on the
			// typed value, then an exact match on the _sel value. The like applies only while _sel
			// is blank, so a selection overrides typed text. Example: typed "AR" with a blank _sel
			// emits the like and sets slot 85; with _sel also set, the equality is emitted and
			// slot 84 is set instead.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_48_tftbcountry)) ) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV190Renretia_ventas_mostradorwwds_48_tftbcountry)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			// The exact match depends only on _sel being non-blank after RTrim; the typed value is
			// ignored here.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] = @AV191Renretia_ventas_mostradorwwds_49_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			// VELRANEXGrupoID pair, slots 86 (like) and 87 (exact).
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)) ) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV192Renretia_ventas_mostradorwwds_50_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV193Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			// VM_CodigoDealer pair, slots 88 and 89. Both conditions can never be emitted
			// together, because the like requires an empty _sel and the equality a non-empty one.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)) ) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV194Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoDealer] = @AV195Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			// VM_CodigoAlmacen pair, slots 90 and 91.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)) ) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV196Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) ) )
			{
				AddWhere(scmdbuf, "([VM_CodigoAlmacen] = @AV197Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			// VM_NombreEmpresa pair, slots 92 and 93.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)) ) ) )
			{
				AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV198Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) ) )
			{
				AddWhere(scmdbuf, "([VM_NombreEmpresa] = @AV199Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			// VM_SerieNumero pair, slots 94 and 95.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)) ) ) )
			{
				AddWhere(scmdbuf, "([VM_SerieNumero] like @lV200Renretia_ventas_mostradorwwds_58_tfvm_serienumero)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) ) )
			{
				AddWhere(scmdbuf, "([VM_SerieNumero] = @AV201Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			// VM_RutCliente pair, slots 96 and 97.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)) ) ) )
			{
				AddWhere(scmdbuf, "([VM_RutCliente] like @lV202Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) ) )
			{
				AddWhere(scmdbuf, "([VM_RutCliente] = @AV203Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			// VM_Codigorepuesto pair, slots 98 and 99.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)) ) ) )
			{
				AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV204Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) ) )
			{
				AddWhere(scmdbuf, "([VM_Codigorepuesto] = @AV205Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			// VM_AutorizacionTDP pair, slots 100 and 101.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)) ) ) )
			{
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV206Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) ) )
			{
				AddWhere(scmdbuf, "([VM_AutorizacionTDP] = @AV207Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			// VM_Homologado is filtered as a range, not a like/exact pair: lower bound at slot 102
			// and upper bound at slot 103. Each bound is dropped when it is 0. Example: from 2 and
			// to 0 emits only >= 2. A range meant to start at 0 loses its lower bound, which
			// changes nothing here because there is no lower limit anyway.
			if ( ! (0==AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado) )
			{
				AddWhere(scmdbuf, "([VM_Homologado] >= @AV208Renretia_ventas_mostradorwwds_66_tfvm_homologado)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// Upper bound, tested independently of the lower one. A from value larger than the to
			// value is passed through as given and simply matches no rows.
			if ( ! (0==AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to) )
			{
				AddWhere(scmdbuf, "([VM_Homologado] <= @AV209Renretia_ventas_mostradorwwds_67_tfvm_homologado_to)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			// Load-date range at slots 104 and 105. Each end is skipped when it equals
			// DateTime.MinValue, so one-sided ranges are allowed.
			if ( ! (DateTime.MinValue==AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV210Renretia_ventas_mostradorwwds_68_tfvm_cargafecha)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			if ( ! (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to) )
			{
				AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV211Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			// VM_CargaHora pair at slots 106 and 107, the last two slots. This is why the flag
			// array has length 108.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)) ) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaHora] like @lV212Renretia_ventas_mostradorwwds_70_tfvm_cargahora)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) ) )
			{
				AddWhere(scmdbuf, "([VM_CargaHora] = @AV213Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			// The collected conditions go between FROM and ORDER BY. When every slot is flagged,
			// scmdbuf was never written to, so an empty string is appended and the query returns
			// every row of the table.
			sSelectString = sSelectString + scmdbuf.ToString();
			// Rows come back ordered by VM_CodigoDealer, the first column in the select list.
			sSelectString += " ORDER BY [VM_CodigoDealer]";
			// Position 0 of the result holds the complete SQL text with named parameters still in
			// place; values are not substituted here.
			GXv_Object2[0] = sSelectString;
			// Each index's meaning is fixed by the order of the tests above. Reordering or
			// inserting a test changes what every later index refers to for whatever reads this
			// array by position.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

	}

}
