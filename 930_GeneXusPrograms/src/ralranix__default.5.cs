/*
 * Builds the SQL command text and a matching flag array for one filtered, sorted read of the
 * RENRETIA_INVENTARIO_VEHICULOS table. The single method starts from a fixed fifteen-column
 * SELECT. It then tests three dynamic filter rows and a block of per-column filters, and hands
 * every condition that applies to the inherited AddWhere, which collects them in one
 * StringBuilder. For each condition it leaves out, it sets that condition's slot in a 153-entry
 * short array to 1. The collected conditions and an ORDER BY on IV_CodigoModelo are appended, and
 * the command and the array are returned together in a two-element object array. The method keeps
 * no state between calls, so its output depends only on its arguments.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class ralranix__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Takes three dynamic filter rows, each made of a selector string, an operator code and
		/// one value per filterable column. Rows two and three also have an enabled flag. After the
		/// rows come per-column filters: a pattern and a selected value for each text column, and
		/// from/to bounds for numeric and date columns. Text values count as set when they are
		/// non-blank after RTrim, integers when non-zero and dates when not DateTime.MinValue. Each
		/// test either adds its condition or records a skip, so the returned array lines up
		/// position by position with the tests in the order they run here.
		/// </summary>
		protected  Object[] conditional_P009F6( IGxContext context ,
															 string AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 ,
															 short AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 ,
															 string AV147Renretia_inventario_vehiculoswwds_3_tbcountry1 ,
															 string AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 ,
															 string AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 ,
															 string AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 ,
															 string AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 ,
															 int AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 ,
															 string AV153Renretia_inventario_vehiculoswwds_9_iv_vin1 ,
															 string AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 ,
															 string AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 ,
															 string AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 ,
															 short AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1 ,
															 DateTime AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 ,
															 DateTime AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 ,
															 DateTime AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 ,
															 DateTime AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 ,
															 DateTime AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 ,
															 DateTime AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 ,
															 string AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1 ,
															 bool AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ,
															 string AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 ,
															 short AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 ,
															 string AV168Renretia_inventario_vehiculoswwds_24_tbcountry2 ,
															 string AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 ,
															 string AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 ,
															 string AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 ,
															 string AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 ,
															 int AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 ,
															 string AV174Renretia_inventario_vehiculoswwds_30_iv_vin2 ,
															 string AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 ,
															 string AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 ,
															 string AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 ,
															 short AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2 ,
															 DateTime AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 ,
															 DateTime AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 ,
															 DateTime AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 ,
															 DateTime AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 ,
															 DateTime AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 ,
															 DateTime AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 ,
															 string AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2 ,
															 bool AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ,
															 string AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 ,
															 short AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 ,
															 string AV189Renretia_inventario_vehiculoswwds_45_tbcountry3 ,
															 string AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 ,
															 string AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 ,
															 string AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 ,
															 string AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 ,
															 int AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 ,
															 string AV195Renretia_inventario_vehiculoswwds_51_iv_vin3 ,
															 string AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 ,
															 string AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 ,
															 string AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 ,
															 short AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3 ,
															 DateTime AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 ,
															 DateTime AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 ,
															 DateTime AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 ,
															 DateTime AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 ,
															 DateTime AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 ,
															 DateTime AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 ,
															 string AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3 ,
															 string AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel ,
															 string AV207Renretia_inventario_vehiculoswwds_63_tftbcountry ,
															 string AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel ,
															 string AV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid ,
															 string AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel ,
															 string AV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer ,
															 string AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel ,
															 string AV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca ,
															 string AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel ,
															 string AV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo ,
															 int AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad ,
															 int AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to ,
															 string AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel ,
															 string AV219Renretia_inventario_vehiculoswwds_75_tfiv_vin ,
															 string AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel ,
															 string AV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs ,
															 string AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel ,
															 string AV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa ,
															 string AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel ,
															 string AV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra ,
															 short AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado ,
															 short AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to ,
															 DateTime AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra ,
															 DateTime AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to ,
															 DateTime AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso ,
															 DateTime AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to ,
															 DateTime AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha ,
															 DateTime AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to ,
															 string AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel ,
															 string AV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora ,
															 string A1tbCountry ,
															 string A2VELRANEXGrupoID ,
															 string A505IV_CodigoDealer ,
															 string A511IV_CodigoMarca ,
															 string A513IV_CodigoModelo ,
															 int A401IV_CodigoUnidad ,
															 string A509IV_VIN ,
															 string A507IV_NombreVELRANEX ,
															 string A506IV_NombreEmpresa ,
															 string A406IV_DocumentoCompra ,
															 short A1191IV_Homologado ,
															 DateTime A407IV_FechaCompra ,
															 DateTime A541IV_FechaIngreso ,
															 DateTime A1189IV_CargaFecha ,
															 string A1190IV_CargaHora )
		{
			// Collects only the conditions that pass their test. It stays empty when every filter
			// is blank, and appending it later then leaves the plain SELECT followed by the ORDER
			// BY.
			StringBuilder sWhereString = new StringBuilder();
			// The command text is assembled in three stages: the column list and table first, then
			// the collected conditions, and the ordering last.
			string scmdbuf;
			// Holds one slot per optional condition, 153 in all, numbered in the order the tests
			// below run. A slot keeps its default 0 when its condition is added and becomes 1 when
			// it is skipped. For example, with every filter blank all 153 slots end at 1 and the
			// query carries no conditions.
			short[] GXv_int302 = new short[153];
			// The return pair. Element 0 receives the finished SQL string and element 1 the
			// skip-flag array.
			Object[] GXv_Object303 = new Object[2];
			// Selects fifteen columns in a fixed order, and the first of them is also the sort
			// key. Reordering this list moves every column to a different position in the returned
			// rows.
			scmdbuf = "SELECT [IV_CodigoModelo], [IV_CargaHora], [IV_CargaFecha], [IV_FechaIngreso], [IV_FechaCompra], [IV_Homologado], [IV_DocumentoCompra], [IV_NombreEmpresa], [IV_NombreVELRANEX], [IV_VIN], [IV_CodigoUnidad], [IV_CodigoMarca], [IV_CodigoDealer], [VELRANEXGrupoID], [tbCountry]";
			scmdbuf = scmdbuf + " FROM [RENRETIA_INVENTARIO_VEHICULOS]";
			// Row one has no enabled flag, unlike rows two and three, so its selector and operator
			// take effect whenever they are set. Text values are tested after RTrim, so a value
			// made only of trailing blanks counts as empty and adds nothing. Operator 0 on a text
			// column uses the parameter as the whole LIKE pattern and records its result in slot
			// 0.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_inventario_vehiculoswwds_3_tbcountry1))) ) )
			{
				// The value travels through the @lV placeholder and is never spliced into the SQL
				// text. Every condition in this method binds its value the same way, and the only
				// literal the SQL carries is the '%' wildcard.
				AddWhere(sWhereString, "([tbCountry] like @lV147Renretia_inventario_vehiculoswwds_3_tbcountry1)");
			}
			else
			{
				// Marks slot 0 as skipped. Every else branch below does the same for its own slot,
				// so the array records exactly which of the 153 tests failed.
				GXv_int302[0] = 1;
			}
			// Operator 1 on a text column has the same selector and blank checks but concatenates
			// '%' in front of the parameter inside the SQL, so any leading text in the column is
			// accepted. Operators 0 and 1 exclude each other, so at most one of slots 0 and 1
			// stays at 0.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_inventario_vehiculoswwds_3_tbcountry1))) ) )
			{
				// The wildcard is joined to the parameter on the database side, so the bound value
				// itself is not altered in this method.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV147Renretia_inventario_vehiculoswwds_3_tbcountry1)");
			}
			else
			{
				GXv_int302[1] = 1;
			}
			// The CCSGRUPOID selector maps to the VELRANEXGrupoID column, not to a column of the
			// same name. This is the plain LIKE form, slot 2.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int302[2] = 1;
			}
			// Leading-wildcard form for the group column, slot 3. It needs the same CCSGRUPOID
			// selector and a non-blank value.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int302[3] = 1;
			}
			// Dealer code in row one, plain LIKE, slot 4. It is skipped when the selector differs,
			// when the operator is not 0, or when the value is blank.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like @lV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
			}
			else
			{
				GXv_int302[4] = 1;
			}
			// Dealer code with a leading wildcard, slot 5. With selector IV_CODIGODEALER, operator
			// 1 and a non-blank value, slot 5 stays 0 and slot 4 becomes 1.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
			}
			else
			{
				GXv_int302[5] = 1;
			}
			// Brand code, plain LIKE, slot 6. Same three-part test as the other text columns.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like @lV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
			}
			else
			{
				GXv_int302[6] = 1;
			}
			// Brand code with a leading wildcard, slot 7.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
			}
			else
			{
				GXv_int302[7] = 1;
			}
			// Model code, plain LIKE, slot 8. Model code is also the column the query sorts on.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like @lV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
			}
			else
			{
				GXv_int302[8] = 1;
			}
			// Model code with a leading wildcard, slot 9.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
			}
			else
			{
				GXv_int302[9] = 1;
			}
			// On numeric columns an integer of 0 means "no filter", so rows whose unit code is 0
			// cannot be picked out through this row. Operator 0 is a strict less-than, slot 10.
			// For example, operator 0 with value 500 adds the less-than condition, keeps slot 10
			// at 0 and sets slots 11 and 12 to 1.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
			{
				// Numeric and date comparisons bind through placeholders named after the argument
				// with an @AV prefix, while LIKE filters use @lV names. A parameter value has to
				// be supplied under the exact name written here.
				AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				GXv_int302[10] = 1;
			}
			// Operator 1 on the unit code is equality, slot 11. Operators 0, 1 and 2 exclude each
			// other, so at most one of slots 10 to 12 stays at 0.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				GXv_int302[11] = 1;
			}
			// Operator 2 is a strict greater-than, slot 12. For example, value 500 with operator 2
			// keeps slot 12 at 0 and sets slots 10 and 11. A negative value is non-zero and still
			// filters.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				GXv_int302[12] = 1;
			}
			// VIN, plain LIKE, slot 13. It needs the IV_VIN selector, operator 0 and a non-blank
			// value.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_inventario_vehiculoswwds_9_iv_vin1))) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like @lV153Renretia_inventario_vehiculoswwds_9_iv_vin1)");
			}
			else
			{
				GXv_int302[13] = 1;
			}
			// VIN with a leading wildcard, slot 14.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_inventario_vehiculoswwds_9_iv_vin1))) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like '%' + @lV153Renretia_inventario_vehiculoswwds_9_iv_vin1)");
			}
			else
			{
				GXv_int302[14] = 1;
			}
			// The IV_NOMBRECCS selector maps to the IV_NombreVELRANEX column. This is the plain
			// LIKE form, slot 15.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
			}
			else
			{
				GXv_int302[15] = 1;
			}
			// The same name column with a leading wildcard, slot 16.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
			}
			else
			{
				GXv_int302[16] = 1;
			}
			// Company name, plain LIKE, slot 17.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
			}
			else
			{
				GXv_int302[17] = 1;
			}
			// Company name with a leading wildcard, slot 18.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
			}
			else
			{
				GXv_int302[18] = 1;
			}
			// Purchase document, plain LIKE, slot 19.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1))) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
			}
			else
			{
				GXv_int302[19] = 1;
			}
			// Purchase document with a leading wildcard, slot 20.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1))) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
			}
			else
			{
				GXv_int302[20] = 1;
			}
			// IV_Homologado is a short compared the same way as the unit code: 0 disables the
			// test, and operator 0 means less-than, slot 21. A filter for Homologado equal to 0
			// therefore cannot be expressed through a dynamic row.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
			{
				AddWhere(sWhereString, "([IV_Homologado] < @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				GXv_int302[21] = 1;
			}
			// Homologado equality, slot 22. With value 1 and operator 1 only this condition is
			// added and slots 21 and 23 become 1.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
			{
				AddWhere(sWhereString, "([IV_Homologado] = @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				GXv_int302[22] = 1;
			}
			// Homologado greater-than, slot 23.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
			{
				AddWhere(sWhereString, "([IV_Homologado] > @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				GXv_int302[23] = 1;
			}
			// Date columns treat DateTime.MinValue as unset, so a default-initialised date adds no
			// condition. Operator 0 means strictly before the date, slot 24.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] < @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int302[24] = 1;
			}
			// Purchase-date equality, slot 25. It needs the IV_FECHACOMPRA selector, operator 1
			// and a set date.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] = @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int302[25] = 1;
			}
			// Strictly after the purchase date, slot 26.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] > @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int302[26] = 1;
			}
			// Operator 3 means a range. This test adds the lower bound from the first date, slot
			// 27, and the next test adds the upper bound from the separate to-date. The two bounds
			// are checked independently, so either one can be missing.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] >= @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int302[27] = 1;
			}
			// Upper bound of the purchase-date range, slot 28. For example, operator 3 with the
			// from-date set and the to-date left at MinValue keeps slot 27 at 0 and sets slot 28
			// to 1, which gives an open-ended on-or-after filter. Both bounds set give an
			// inclusive range, and an inverted pair matches no row.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] <= @AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1)");
			}
			else
			{
				GXv_int302[28] = 1;
			}
			// Entry date follows the same four-operator scheme as the purchase date. Operator 0
			// means strictly before, slot 29.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] < @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int302[29] = 1;
			}
			// Entry-date equality, slot 30.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] = @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int302[30] = 1;
			}
			// Entry date strictly after, slot 31.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] > @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int302[31] = 1;
			}
			// Lower bound of the entry-date range for operator 3, slot 32. It tests only the first
			// date argument.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int302[32] = 1;
			}
			// Upper bound of the entry-date range, slot 33. It tests only the to-date, so with
			// operator 3 and only this date set, the row keeps an on-or-before filter alone.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1)");
			}
			else
			{
				GXv_int302[33] = 1;
			}
			// Load date, strictly before, slot 34. Same MinValue rule as the other dates.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] < @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int302[34] = 1;
			}
			// Load-date equality, slot 35.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] = @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int302[35] = 1;
			}
			// Load date strictly after, slot 36.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] > @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int302[36] = 1;
			}
			// Lower bound of the load-date range, slot 37.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] >= @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int302[37] = 1;
			}
			// Upper bound of the load-date range, slot 38. This is the last date test in row one.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] <= @AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1)");
			}
			else
			{
				GXv_int302[38] = 1;
			}
			// The load-hour column is matched as text through LIKE, not compared as a time, so
			// operators 2 and 3 have no effect on it. Plain form, slot 39.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1))) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like @lV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
			}
			else
			{
				GXv_int302[39] = 1;
			}
			// Load hour with a leading wildcard, slot 40. This is the last test of row one, which
			// uses slots 0 to 40.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1))) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
			}
			else
			{
				GXv_int302[40] = 1;
			}
			// Row two counts only while its enabled flag is true. When the flag is false, all 41
			// of its tests (slots 41 to 81) fall to their else branch, whatever the selector or
			// value. Each slot here is the row-one slot plus 41; this one, tbCountry plain LIKE,
			// mirrors slot 0.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_inventario_vehiculoswwds_24_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV168Renretia_inventario_vehiculoswwds_24_tbcountry2)");
			}
			else
			{
				GXv_int302[41] = 1;
			}
			// Row two, tbCountry with a leading wildcard, slot 42. If rows one and two pick the
			// same column, both conditions are added.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_inventario_vehiculoswwds_24_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV168Renretia_inventario_vehiculoswwds_24_tbcountry2)");
			}
			else
			{
				GXv_int302[42] = 1;
			}
			// Row two, group column through the CCSGRUPOID selector, plain LIKE, slot 43.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
			}
			else
			{
				GXv_int302[43] = 1;
			}
			// Row two, group column with a leading wildcard, slot 44.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
			}
			else
			{
				GXv_int302[44] = 1;
			}
			// Row two, dealer code plain LIKE, slot 45. It mirrors slot 4 of row one.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like @lV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
			}
			else
			{
				GXv_int302[45] = 1;
			}
			// Row two, dealer code with a leading wildcard, slot 46.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
			}
			else
			{
				GXv_int302[46] = 1;
			}
			// Row two, brand code plain LIKE, slot 47.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like @lV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
			}
			else
			{
				GXv_int302[47] = 1;
			}
			// Row two, brand code with a leading wildcard, slot 48.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
			}
			else
			{
				GXv_int302[48] = 1;
			}
			// Row two, model code plain LIKE, slot 49.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like @lV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
			}
			else
			{
				GXv_int302[49] = 1;
			}
			// Row two, model code with a leading wildcard, slot 50.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
			}
			else
			{
				GXv_int302[50] = 1;
			}
			// Row two, unit code less-than, slot 51; 0 still means unset. For example, enabled
			// with operator 0 and value 20 keeps slot 51 at 0 and sets slots 52 and 53 to 1.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				GXv_int302[51] = 1;
			}
			// Row two, unit code equality, slot 52.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				GXv_int302[52] = 1;
			}
			// Row two, unit code greater-than, slot 53.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				GXv_int302[53] = 1;
			}
			// Row two, VIN plain LIKE, slot 54.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_inventario_vehiculoswwds_30_iv_vin2))) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like @lV174Renretia_inventario_vehiculoswwds_30_iv_vin2)");
			}
			else
			{
				GXv_int302[54] = 1;
			}
			// Row two, VIN with a leading wildcard, slot 55.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_inventario_vehiculoswwds_30_iv_vin2))) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like '%' + @lV174Renretia_inventario_vehiculoswwds_30_iv_vin2)");
			}
			else
			{
				GXv_int302[55] = 1;
			}
			// Row two, IV_NOMBRECCS selector onto IV_NombreVELRANEX, plain LIKE, slot 56.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
			}
			else
			{
				GXv_int302[56] = 1;
			}
			// Row two, the same name column with a leading wildcard, slot 57.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
			}
			else
			{
				GXv_int302[57] = 1;
			}
			// Row two, company name plain LIKE, slot 58.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
			}
			else
			{
				GXv_int302[58] = 1;
			}
			// Row two, company name with a leading wildcard, slot 59.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
			}
			else
			{
				GXv_int302[59] = 1;
			}
			// Row two, purchase document plain LIKE, slot 60.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2))) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
			}
			else
			{
				GXv_int302[60] = 1;
			}
			// Row two, purchase document with a leading wildcard, slot 61.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2))) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
			}
			else
			{
				GXv_int302[61] = 1;
			}
			// Row two, Homologado less-than, slot 62. A zero value disables it, as in row one.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
			{
				AddWhere(sWhereString, "([IV_Homologado] < @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				GXv_int302[62] = 1;
			}
			// Row two, Homologado equality, slot 63.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
			{
				AddWhere(sWhereString, "([IV_Homologado] = @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				GXv_int302[63] = 1;
			}
			// Row two, Homologado greater-than, slot 64.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
			{
				AddWhere(sWhereString, "([IV_Homologado] > @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				GXv_int302[64] = 1;
			}
			// Row two, purchase date strictly before, slot 65. MinValue disables it.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] < @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int302[65] = 1;
			}
			// Row two, purchase-date equality, slot 66.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] = @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int302[66] = 1;
			}
			// Row two, purchase date strictly after, slot 67.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] > @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int302[67] = 1;
			}
			// Row two, lower bound of the purchase-date range for operator 3, slot 68.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] >= @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int302[68] = 1;
			}
			// Row two, upper bound from the row-two to-date, slot 69. It is independent of the
			// lower bound, as in row one.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] <= @AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2)");
			}
			else
			{
				GXv_int302[69] = 1;
			}
			// Row two, entry date strictly before, slot 70.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] < @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int302[70] = 1;
			}
			// Row two, entry-date equality, slot 71.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] = @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int302[71] = 1;
			}
			// Row two, entry date strictly after, slot 72.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] > @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int302[72] = 1;
			}
			// Row two, lower bound of the entry-date range, slot 73.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int302[73] = 1;
			}
			// Row two, upper bound of the entry-date range, slot 74.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2)");
			}
			else
			{
				GXv_int302[74] = 1;
			}
			// Row two, load date strictly before, slot 75.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] < @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int302[75] = 1;
			}
			// Row two, load-date equality, slot 76.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] = @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int302[76] = 1;
			}
			// Row two, load date strictly after, slot 77.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] > @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int302[77] = 1;
			}
			// Row two, lower bound of the load-date range, slot 78.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] >= @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int302[78] = 1;
			}
			// Row two, upper bound of the load-date range, slot 79.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] <= @AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2)");
			}
			else
			{
				GXv_int302[79] = 1;
			}
			// Row two, load hour as a text LIKE, slot 80.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like @lV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
			}
			else
			{
				GXv_int302[80] = 1;
			}
			// Row two, load hour with a leading wildcard, slot 81. This closes row two, which uses
			// slots 41 to 81.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
			}
			else
			{
				GXv_int302[81] = 1;
			}
			// Row three is gated by its own enabled flag, independently of row two, so it can
			// apply even when row two is disabled. Its slots are the row-one slot plus 82, running
			// from 82 to 122. This is tbCountry plain LIKE, slot 82.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_45_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV189Renretia_inventario_vehiculoswwds_45_tbcountry3)");
			}
			else
			{
				GXv_int302[82] = 1;
			}
			// Row three, tbCountry with a leading wildcard, slot 83.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_45_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV189Renretia_inventario_vehiculoswwds_45_tbcountry3)");
			}
			else
			{
				GXv_int302[83] = 1;
			}
			// Row three, group column through the CCSGRUPOID selector, plain LIKE, slot 84.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
			}
			else
			{
				GXv_int302[84] = 1;
			}
			// Row three, group column with a leading wildcard, slot 85.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
			}
			else
			{
				GXv_int302[85] = 1;
			}
			// Row three, dealer code plain LIKE, slot 86.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like @lV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
			}
			else
			{
				GXv_int302[86] = 1;
			}
			// Row three, dealer code with a leading wildcard, slot 87.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
			}
			else
			{
				GXv_int302[87] = 1;
			}
			// Row three, brand code plain LIKE, slot 88.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like @lV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
			}
			else
			{
				GXv_int302[88] = 1;
			}
			// Row three, brand code with a leading wildcard, slot 89.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
			}
			else
			{
				GXv_int302[89] = 1;
			}
			// Row three, model code plain LIKE, slot 90.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like @lV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
			}
			else
			{
				GXv_int302[90] = 1;
			}
			// Row three, model code with a leading wildcard, slot 91.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
			}
			else
			{
				GXv_int302[91] = 1;
			}
			// Row three, unit code less-than, slot 92. A zero value disables it.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				GXv_int302[92] = 1;
			}
			// Row three, unit code equality, slot 93.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				GXv_int302[93] = 1;
			}
			// Row three, unit code greater-than, slot 94.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				GXv_int302[94] = 1;
			}
			// Row three, VIN plain LIKE, slot 95.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_inventario_vehiculoswwds_51_iv_vin3))) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like @lV195Renretia_inventario_vehiculoswwds_51_iv_vin3)");
			}
			else
			{
				GXv_int302[95] = 1;
			}
			// Row three, VIN with a leading wildcard, slot 96.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_inventario_vehiculoswwds_51_iv_vin3))) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like '%' + @lV195Renretia_inventario_vehiculoswwds_51_iv_vin3)");
			}
			else
			{
				GXv_int302[96] = 1;
			}
			// Row three, name column IV_NombreVELRANEX through the IV_NOMBRECCS selector, plain
			// LIKE, slot 97.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
			}
			else
			{
				GXv_int302[97] = 1;
			}
			// Row three, the same name column with a leading wildcard, slot 98.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
			}
			else
			{
				GXv_int302[98] = 1;
			}
			// Row three, company name plain LIKE, slot 99.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
			}
			else
			{
				GXv_int302[99] = 1;
			}
			// Row three, company name with a leading wildcard, slot 100.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
			}
			else
			{
				GXv_int302[100] = 1;
			}
			// Row three, purchase document plain LIKE, slot 101.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3))) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
			}
			else
			{
				GXv_int302[101] = 1;
			}
			// Row three, purchase document with a leading wildcard, slot 102.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3))) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
			}
			else
			{
				GXv_int302[102] = 1;
			}
			// Row three, Homologado less-than, slot 103.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
			{
				AddWhere(sWhereString, "([IV_Homologado] < @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				GXv_int302[103] = 1;
			}
			// Row three, Homologado equality, slot 104.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
			{
				AddWhere(sWhereString, "([IV_Homologado] = @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				GXv_int302[104] = 1;
			}
			// Row three, Homologado greater-than, slot 105.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
			{
				AddWhere(sWhereString, "([IV_Homologado] > @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				GXv_int302[105] = 1;
			}
			// Row three, purchase date strictly before, slot 106.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] < @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int302[106] = 1;
			}
			// Row three, purchase-date equality, slot 107.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] = @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int302[107] = 1;
			}
			// Row three, purchase date strictly after, slot 108.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] > @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int302[108] = 1;
			}
			// Row three, lower bound of the purchase-date range, slot 109.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] >= @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int302[109] = 1;
			}
			// Row three, upper bound of the purchase-date range from its own to-date, slot 110.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] <= @AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3)");
			}
			else
			{
				GXv_int302[110] = 1;
			}
			// Row three, entry date strictly before, slot 111.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] < @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int302[111] = 1;
			}
			// Row three, entry-date equality, slot 112.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] = @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int302[112] = 1;
			}
			// Row three, entry date strictly after, slot 113.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] > @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int302[113] = 1;
			}
			// Row three, lower bound of the entry-date range, slot 114.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int302[114] = 1;
			}
			// Row three, upper bound of the entry-date range, slot 115.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3)");
			}
			else
			{
				GXv_int302[115] = 1;
			}
			// Row three, load date strictly before, slot 116.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] < @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int302[116] = 1;
			}
			// Row three, load-date equality, slot 117.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] = @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int302[117] = 1;
			}
			// Row three, load date strictly after, slot 118.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] > @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int302[118] = 1;
			}
			// Row three, lower bound of the load-date range, slot 119.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] >= @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int302[119] = 1;
			}
			// Row three, upper bound of the load-date range, slot 120.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] <= @AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3)");
			}
			else
			{
				GXv_int302[120] = 1;
			}
			// Row three, load hour plain LIKE, slot 121.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like @lV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
			}
			else
			{
				GXv_int302[121] = 1;
			}
			// Row three, load hour with a leading wildcard, slot 122. This is the last dynamic
			// test.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
			}
			else
			{
				GXv_int302[122] = 1;
			}
			// The per-column filters follow and apply whatever the dynamic rows hold. For each
			// text column, the typed pattern becomes a LIKE only while the matching _sel value is
			// blank, so a selected value always overrides the pattern. This is the tbCountry
			// pattern, slot 123.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_inventario_vehiculoswwds_63_tftbcountry))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV207Renretia_inventario_vehiculoswwds_63_tftbcountry)");
			}
			else
			{
				GXv_int302[123] = 1;
			}
			// Exact match on the selected country, slot 124. For example, pattern "AB" with
			// selection "ABC" sets slot 123 to 1 and keeps slot 124 at 0, so only the equality is
			// applied.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)");
			}
			else
			{
				GXv_int302[124] = 1;
			}
			// Group-column pattern, used only while the group selection is blank, slot 125.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid)");
			}
			else
			{
				GXv_int302[125] = 1;
			}
			// Exact match on the selected group value, slot 126.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int302[126] = 1;
			}
			// Dealer-code pattern, used only without a dealer selection, slot 127.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like @lV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer)");
			}
			else
			{
				GXv_int302[127] = 1;
			}
			// Exact dealer-code match, slot 128.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel))) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] = @AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)");
			}
			else
			{
				GXv_int302[128] = 1;
			}
			// Brand-code pattern, used only without a brand selection, slot 129.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like @lV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca)");
			}
			else
			{
				GXv_int302[129] = 1;
			}
			// Exact brand-code match, slot 130.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel))) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] = @AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)");
			}
			else
			{
				GXv_int302[130] = 1;
			}
			// Model-code pattern, used only without a model selection, slot 131.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo))) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like @lV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo)");
			}
			else
			{
				GXv_int302[131] = 1;
			}
			// Exact model-code match, slot 132.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel))) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] = @AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)");
			}
			else
			{
				GXv_int302[132] = 1;
			}
			// Numeric columns take an inclusive from/to range here instead of a pattern. Each
			// bound is skipped when it is 0. This is the lower bound of the unit code, slot 133.
			if ( ! (0==AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] >= @AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad)");
			}
			else
			{
				GXv_int302[133] = 1;
			}
			// Upper bound of the unit code, slot 134. For example, from 100 with to 0 keeps slot
			// 133 at 0 and sets slot 134 to 1, which leaves only the at-least-100 condition. No
			// check here orders the two bounds.
			if ( ! (0==AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] <= @AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to)");
			}
			else
			{
				GXv_int302[134] = 1;
			}
			// VIN pattern, used only without a VIN selection, slot 135.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_inventario_vehiculoswwds_75_tfiv_vin))) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like @lV219Renretia_inventario_vehiculoswwds_75_tfiv_vin)");
			}
			else
			{
				GXv_int302[135] = 1;
			}
			// Exact VIN match, slot 136.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel))) )
			{
				AddWhere(sWhereString, "([IV_VIN] = @AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)");
			}
			else
			{
				GXv_int302[136] = 1;
			}
			// IV_NombreVELRANEX pattern, used only without a selection, slot 137.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs)");
			}
			else
			{
				GXv_int302[137] = 1;
			}
			// Exact match on that name column, slot 138.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel))) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] = @AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)");
			}
			else
			{
				GXv_int302[138] = 1;
			}
			// Company-name pattern, used only without a selection, slot 139.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa))) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa)");
			}
			else
			{
				GXv_int302[139] = 1;
			}
			// Exact company-name match, slot 140.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel))) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] = @AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)");
			}
			else
			{
				GXv_int302[140] = 1;
			}
			// Purchase-document pattern, used only without a selection, slot 141.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra))) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra)");
			}
			else
			{
				GXv_int302[141] = 1;
			}
			// Exact purchase-document match, slot 142.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel))) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] = @AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)");
			}
			else
			{
				GXv_int302[142] = 1;
			}
			// Inclusive lower bound on Homologado, slot 143. A zero bound is skipped, so a range
			// cannot start at 0 explicitly; leaving it at 0 simply leaves the low end open.
			if ( ! (0==AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado) )
			{
				AddWhere(sWhereString, "([IV_Homologado] >= @AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado)");
			}
			else
			{
				GXv_int302[143] = 1;
			}
			// Inclusive upper bound on Homologado, slot 144.
			if ( ! (0==AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to) )
			{
				AddWhere(sWhereString, "([IV_Homologado] <= @AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to)");
			}
			else
			{
				GXv_int302[144] = 1;
			}
			// Purchase-date range lower bound, slot 145. It is skipped while the date is MinValue.
			if ( ! (DateTime.MinValue==AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] >= @AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra)");
			}
			else
			{
				GXv_int302[145] = 1;
			}
			// Purchase-date range upper bound, slot 146.
			if ( ! (DateTime.MinValue==AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] <= @AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to)");
			}
			else
			{
				GXv_int302[146] = 1;
			}
			// Entry-date range lower bound, slot 147.
			if ( ! (DateTime.MinValue==AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso)");
			}
			else
			{
				GXv_int302[147] = 1;
			}
			// Entry-date range upper bound, slot 148.
			if ( ! (DateTime.MinValue==AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to)");
			}
			else
			{
				GXv_int302[148] = 1;
			}
			// Load-date range lower bound, slot 149.
			if ( ! (DateTime.MinValue==AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] >= @AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha)");
			}
			else
			{
				GXv_int302[149] = 1;
			}
			// Load-date range upper bound, slot 150.
			if ( ! (DateTime.MinValue==AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] <= @AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to)");
			}
			else
			{
				GXv_int302[150] = 1;
			}
			// Load-hour pattern, used only without a load-hour selection, slot 151. Load hour is
			// handled as text here too.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora))) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like @lV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora)");
			}
			else
			{
				GXv_int302[151] = 1;
			}
			// Exact load-hour match, slot 152. This is the last slot, so the array's length of 153
			// matches the number of tests exactly.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel))) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] = @AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)");
			}
			else
			{
				GXv_int302[152] = 1;
			}
			// Appends the collected conditions to the base SELECT. When no test passed, the
			// builder is empty and the text is unchanged.
			scmdbuf += sWhereString;
			// Ordering goes after the conditions. Sorting on the model code also keeps rows
			// grouped by that first selected column.
			scmdbuf = scmdbuf + " ORDER BY [IV_CodigoModelo]";
			// The finished command text goes into element 0 of the result.
			GXv_Object303[0] = scmdbuf;
			// Element 1 carries the skip flags, kept in test order so each position stays paired
			// with its condition.
			GXv_Object303[1] = GXv_int302;
			// Returns the pair. The SQL and the flags belong together, because the flags describe
			// exactly the conditions present in this string.
			return GXv_Object303 ;
		}

	}

}
