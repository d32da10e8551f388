using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class ralranix__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{



		/// <summary>
		/// Builds the SQL for the inventory filter-data lookup and returns it together with the
		/// skip flags. Conditions are added only for filters that carry a value. The A-prefixed
		/// column parameters are not read in this body.
		/// </summary>
		protected Object[] conditional_P009F11( IGxContext context ,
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
			// Holds only the conditions; AddWhere from the base helper appends each one to it.
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			string sSelectString;
			// One short per candidate condition: 41 for each of the three dynamic filter rows (123
			// in total) plus 30 for the per-column filters, giving 153. Indexes run from 0 to 152
			// in the same order as the if-blocks below. Each else branch writes a 1 into its own
			// slot, so an unused condition stays flagged even though its parameter still exists in
			// the signature.
			short[] GXv_int84 = new short[153] ;
			Object[] GXv_Object85 = new Object[2] ;
			// The column list and its order make up the row layout the caller reads, so they must
			// not change independently of the reading code. Every filter below only adds
			// conditions to this base query.
			sSelectString = "SELECT [IV_CargaHora], [IV_CargaFecha], [IV_FechaIngreso], [IV_FechaCompra], [IV_Homologado], [IV_DocumentoCompra], [IV_NombreEmpresa], [IV_NombreVELRANEX], [IV_VIN], [IV_CodigoUnidad], [IV_CodigoModelo], [IV_CodigoMarca], [IV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_INVENTARIO_VEHICULOS]";
			// Operator 0 on a text column binds the parameter straight into a LIKE. Operator 1
			// (next block) prefixes '%' in SQL, so it matches values that end with the text.
			// Because the value is passed through RTrim before the test, a value of only trailing
			// blanks counts as empty and adds no condition.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_inventario_vehiculoswwds_3_tbcountry1 ))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV147Renretia_inventario_vehiculoswwds_3_tbcountry1)");
			}
			else
			{
				// Flag slot 0 as skipped whenever the country "starts-with" form is not used. The
				// same pattern repeats in every else branch, each writing only its own index.
				GXv_int84[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_inventario_vehiculoswwds_3_tbcountry1 ))) ) )
			{
				// The '%' is concatenated in SQL, not in the bound value, so the same @lV
				// parameter name serves both the operator 0 and operator 1 forms. Only one of the
				// two can be true for a given operator, so at most one of slots 0 and 1 is ever 0.
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV147Renretia_inventario_vehiculoswwds_3_tbcountry1)");
			}
			else
			{
				GXv_int84[1] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 ))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int84[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 ))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int84[3] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like @lV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
			}
			else
			{
				GXv_int84[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like '%' + @lV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
			}
			else
			{
				GXv_int84[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like @lV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
			}
			else
			{
				GXv_int84[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like '%' + @lV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
			}
			else
			{
				GXv_int84[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like @lV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
			}
			else
			{
				GXv_int84[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like '%' + @lV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
			}
			else
			{
				GXv_int84[9] = 1;
			}
			// Numeric dynamic filters use operator 0 for <, 1 for = and 2 for >. A value of 0
			// means "not set", so no condition is added. As a result, this filter can never select
			// rows where the unit code is compared against 0.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] < @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				GXv_int84[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] = @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				GXv_int84[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] > @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				GXv_int84[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_inventario_vehiculoswwds_9_iv_vin1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like @lV153Renretia_inventario_vehiculoswwds_9_iv_vin1)");
			}
			else
			{
				GXv_int84[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_inventario_vehiculoswwds_9_iv_vin1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like '%' + @lV153Renretia_inventario_vehiculoswwds_9_iv_vin1)");
			}
			else
			{
				GXv_int84[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like @lV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
			}
			else
			{
				GXv_int84[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like '%' + @lV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
			}
			else
			{
				GXv_int84[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like @lV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
			}
			else
			{
				GXv_int84[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like '%' + @lV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
			}
			else
			{
				GXv_int84[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like @lV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
			}
			else
			{
				GXv_int84[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like '%' + @lV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
			}
			else
			{
				GXv_int84[20] = 1;
			}
			// Same numeric operator scheme as the unit code: 0 is <, 1 is =, 2 is >. A homologado
			// value of 0 is treated as "not set", so a search for 0 through this filter produces
			// no condition at all.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) ) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] < @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				GXv_int84[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) ) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] = @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				GXv_int84[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) ) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] > @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				GXv_int84[23] = 1;
			}
			// Date dynamic filters use operators 0 for <, 1 for =, 2 for >, and 3 for a range.
			// DateTime.MinValue stands for an empty date and suppresses the condition.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] < @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int84[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] = @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int84[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] > @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int84[26] = 1;
			}
			// Operator 3 is the range form, split into two independent conditions: this one
			// applies the lower bound from the "from" value.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] >= @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int84[27] = 1;
			}
			// This is the upper bound of the operator 3 range, taken from the separate "_to"
			// value. Each bound is checked against MinValue on its own. If only one bound is
			// filled, only that side is applied. For example, from = 2020-01-01 with an empty to
			// gives just >= 2020-01-01. If both are empty, both slots are flagged.
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] <= @AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1)");
			}
			else
			{
				GXv_int84[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] < @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int84[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] = @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int84[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] > @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int84[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] >= @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int84[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] <= @AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1)");
			}
			else
			{
				GXv_int84[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] < @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int84[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] = @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int84[35] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] > @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int84[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] >= @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int84[37] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] <= @AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1)");
			}
			else
			{
				GXv_int84[38] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like @lV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
			}
			else
			{
				GXv_int84[39] = 1;
			}
			if ( ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 ) && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like '%' + @lV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
			}
			else
			{
				GXv_int84[40] = 1;
			}
			// Dynamic filter rows 2 and 3 also require their enabled flag. Row 1 has no such flag
			// and is applied whenever its selector, operator and value match.
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_inventario_vehiculoswwds_24_tbcountry2 ))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV168Renretia_inventario_vehiculoswwds_24_tbcountry2)");
			}
			else
			{
				GXv_int84[41] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_inventario_vehiculoswwds_24_tbcountry2 ))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV168Renretia_inventario_vehiculoswwds_24_tbcountry2)");
			}
			else
			{
				GXv_int84[42] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 ))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
			}
			else
			{
				GXv_int84[43] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 ))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
			}
			else
			{
				GXv_int84[44] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like @lV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
			}
			else
			{
				GXv_int84[45] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like '%' + @lV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
			}
			else
			{
				GXv_int84[46] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like @lV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
			}
			else
			{
				GXv_int84[47] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like '%' + @lV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
			}
			else
			{
				GXv_int84[48] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like @lV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
			}
			else
			{
				GXv_int84[49] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like '%' + @lV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
			}
			else
			{
				GXv_int84[50] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] < @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				GXv_int84[51] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] = @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				GXv_int84[52] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] > @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				GXv_int84[53] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_inventario_vehiculoswwds_30_iv_vin2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like @lV174Renretia_inventario_vehiculoswwds_30_iv_vin2)");
			}
			else
			{
				GXv_int84[54] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_inventario_vehiculoswwds_30_iv_vin2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like '%' + @lV174Renretia_inventario_vehiculoswwds_30_iv_vin2)");
			}
			else
			{
				GXv_int84[55] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like @lV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
			}
			else
			{
				GXv_int84[56] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like '%' + @lV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
			}
			else
			{
				GXv_int84[57] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like @lV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
			}
			else
			{
				GXv_int84[58] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like '%' + @lV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
			}
			else
			{
				GXv_int84[59] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like @lV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
			}
			else
			{
				GXv_int84[60] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like '%' + @lV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
			}
			else
			{
				GXv_int84[61] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) ) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] < @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				GXv_int84[62] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) ) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] = @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				GXv_int84[63] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) ) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] > @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				GXv_int84[64] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] < @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int84[65] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] = @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int84[66] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] > @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int84[67] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] >= @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int84[68] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] <= @AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2)");
			}
			else
			{
				GXv_int84[69] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] < @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int84[70] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] = @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int84[71] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] > @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int84[72] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] >= @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int84[73] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] <= @AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2)");
			}
			else
			{
				GXv_int84[74] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] < @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int84[75] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] = @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int84[76] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] > @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int84[77] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] >= @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int84[78] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] <= @AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2)");
			}
			else
			{
				GXv_int84[79] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like @lV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
			}
			else
			{
				GXv_int84[80] = 1;
			}
			if ( ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 ) && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like '%' + @lV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
			}
			else
			{
				GXv_int84[81] = 1;
			}
			// Row 3 repeats row 2's conditions with its own parameters and occupies slots 82 to
			// 122. Any selector added to one row has to be added to all three, in matching order,
			// to keep the slot numbering aligned.
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_45_tbcountry3 ))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV189Renretia_inventario_vehiculoswwds_45_tbcountry3)");
			}
			else
			{
				GXv_int84[82] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_45_tbcountry3 ))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV189Renretia_inventario_vehiculoswwds_45_tbcountry3)");
			}
			else
			{
				GXv_int84[83] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 ))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
			}
			else
			{
				GXv_int84[84] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 ))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
			}
			else
			{
				GXv_int84[85] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like @lV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
			}
			else
			{
				GXv_int84[86] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like '%' + @lV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
			}
			else
			{
				GXv_int84[87] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like @lV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
			}
			else
			{
				GXv_int84[88] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like '%' + @lV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
			}
			else
			{
				GXv_int84[89] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like @lV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
			}
			else
			{
				GXv_int84[90] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like '%' + @lV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
			}
			else
			{
				GXv_int84[91] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] < @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				GXv_int84[92] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] = @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				GXv_int84[93] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] > @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				GXv_int84[94] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_inventario_vehiculoswwds_51_iv_vin3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like @lV195Renretia_inventario_vehiculoswwds_51_iv_vin3)");
			}
			else
			{
				GXv_int84[95] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_inventario_vehiculoswwds_51_iv_vin3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like '%' + @lV195Renretia_inventario_vehiculoswwds_51_iv_vin3)");
			}
			else
			{
				GXv_int84[96] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like @lV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
			}
			else
			{
				GXv_int84[97] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like '%' + @lV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
			}
			else
			{
				GXv_int84[98] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like @lV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
			}
			else
			{
				GXv_int84[99] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like '%' + @lV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
			}
			else
			{
				GXv_int84[100] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like @lV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
			}
			else
			{
				GXv_int84[101] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like '%' + @lV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
			}
			else
			{
				GXv_int84[102] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) ) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] < @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				GXv_int84[103] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) ) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] = @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				GXv_int84[104] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) ) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] > @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				GXv_int84[105] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] < @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int84[106] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] = @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int84[107] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] > @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int84[108] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] >= @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int84[109] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] <= @AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3)");
			}
			else
			{
				GXv_int84[110] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] < @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int84[111] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] = @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int84[112] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] > @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int84[113] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] >= @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int84[114] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] <= @AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3)");
			}
			else
			{
				GXv_int84[115] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] < @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int84[116] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] = @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int84[117] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] > @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int84[118] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] >= @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int84[119] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] <= @AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3)");
			}
			else
			{
				GXv_int84[120] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like @lV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
			}
			else
			{
				GXv_int84[121] = 1;
			}
			if ( ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 ) && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3 ))) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like '%' + @lV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
			}
			else
			{
				GXv_int84[122] = 1;
			}
			// For each per-column text filter, an exact "_sel" value takes precedence. The LIKE on
			// the free text is added only when "_sel" is empty. If both are filled, only the
			// equality in the next block applies.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_inventario_vehiculoswwds_63_tftbcountry)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV207Renretia_inventario_vehiculoswwds_63_tftbcountry)");
			}
			else
			{
				GXv_int84[123] = 1;
			}
			// Exact match on the selected value. When this applies, the LIKE slot just above is
			// flagged as skipped, so the two never both constrain the column.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] = @AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)");
			}
			else
			{
				GXv_int84[124] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid)");
			}
			else
			{
				GXv_int84[125] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int84[126] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like @lV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer)");
			}
			else
			{
				GXv_int84[127] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] = @AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)");
			}
			else
			{
				GXv_int84[128] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like @lV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca)");
			}
			else
			{
				GXv_int84[129] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] = @AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)");
			}
			else
			{
				GXv_int84[130] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like @lV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo)");
			}
			else
			{
				GXv_int84[131] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] = @AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)");
			}
			else
			{
				GXv_int84[132] = 1;
			}
			// Per-column numeric and date filters are inclusive ranges (>= and <=) with
			// independent ends. A 0 or MinValue end leaves that side open. For example, from = 5
			// and to = 0 selects unit codes of 5 and above.
			if ( ! (0==AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] >= @AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad)");
			}
			else
			{
				GXv_int84[133] = 1;
			}
			if ( ! (0==AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] <= @AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to)");
			}
			else
			{
				GXv_int84[134] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_inventario_vehiculoswwds_75_tfiv_vin)) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like @lV219Renretia_inventario_vehiculoswwds_75_tfiv_vin)");
			}
			else
			{
				GXv_int84[135] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] = @AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)");
			}
			else
			{
				GXv_int84[136] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like @lV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs)");
			}
			else
			{
				GXv_int84[137] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] = @AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)");
			}
			else
			{
				GXv_int84[138] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like @lV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa)");
			}
			else
			{
				GXv_int84[139] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] = @AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)");
			}
			else
			{
				GXv_int84[140] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra)) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like @lV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra)");
			}
			else
			{
				GXv_int84[141] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] = @AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)");
			}
			else
			{
				GXv_int84[142] = 1;
			}
			// With the homologado column range, a from or to value of 0 is ignored. A range of 0
			// to 1 therefore becomes just <= 1.
			if ( ! (0==AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] >= @AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado)");
			}
			else
			{
				GXv_int84[143] = 1;
			}
			if ( ! (0==AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] <= @AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to)");
			}
			else
			{
				GXv_int84[144] = 1;
			}
			if ( ! (DateTime.MinValue==AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] >= @AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra)");
			}
			else
			{
				GXv_int84[145] = 1;
			}
			if ( ! (DateTime.MinValue==AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] <= @AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to)");
			}
			else
			{
				GXv_int84[146] = 1;
			}
			if ( ! (DateTime.MinValue==AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] >= @AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso)");
			}
			else
			{
				GXv_int84[147] = 1;
			}
			if ( ! (DateTime.MinValue==AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] <= @AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to)");
			}
			else
			{
				GXv_int84[148] = 1;
			}
			if ( ! (DateTime.MinValue==AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] >= @AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha)");
			}
			else
			{
				GXv_int84[149] = 1;
			}
			if ( ! (DateTime.MinValue==AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] <= @AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to)");
			}
			else
			{
				GXv_int84[150] = 1;
			}
			// The load-hour column filter follows the same "_sel" over LIKE precedence as the
			// other text columns. The load hour is compared as text, not as a time.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora)) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like @lV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora)");
			}
			else
			{
				GXv_int84[151] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] = @AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)");
			}
			else
			{
				GXv_int84[152] = 1;
			}
			// The collected conditions are appended after the FROM clause. The ORDER BY has to
			// come after them, so it is added last.
			sSelectString = sSelectString + scmdbuf.ToString();
			// Rows are sorted on the load-hour text column only, not on the load date. Rows from
			// different dates interleave by hour, and ties keep whatever order the database
			// returns.
			sSelectString += " ORDER BY [IV_CargaHora]";
			// First element: the finished SQL text.
			GXv_Object85[0] = sSelectString;
			// The second element is the 153-entry flag array, returned alongside the SQL text. Its
			// position n matches the nth candidate condition in this method, in the order the
			// blocks appear. A 1 marks a condition that was left out of the statement. A 0, the
			// array's default, marks one that was included. To add, remove or reorder a condition,
			// move its array index and the matching parameter slot together. If they drift apart,
			// values get bound to the wrong placeholders.
			GXv_Object85[1] = GXv_int84;
			return GXv_Object85 ;
		}

	}

}
