/*
 * Builds the SQL text for a filtered read of the RENRETIA_INVENTARIO_VEHICULOS table. The text is
 * a fixed SELECT of 15 columns, then a WHERE part assembled condition by condition, then ORDER BY
 * VELRANEXGrupoID. Candidate conditions come from three dynamic filter slots, each a selector plus
 * operator plus value, and from per-column tf filters, all tested in one fixed sequence. A
 * condition whose test passes goes to AddWhere; one that fails sets its own position to 1 in a
 * 153-entry short array. The method returns the command text together with that array, so the text
 * and the flags must stay aligned position by position. Blank strings, zero numbers and
 * DateTime.MinValue all mean a filter is not set.
 */
using System;
using System.Data.Common;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class ralranix__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Inputs are read in groups. Slot 1 supplies a selector string, a short operator and one
		/// value per filterable column. Slots 2 and 3 supply the same set, each led by a bool
		/// enabled flag. Then come the tf column filters: each text column passes its _sel exact
		/// value before its pattern value, and each number or date column passes a from bound and a
		/// to bound. Any change to this order must match every caller's argument order, since the
		/// parameters are positional.
		/// </summary>
		protected object[] conditional_P009F3( IGxContext context ,
													   String AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 ,
													   short AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 ,
													   String AV147Renretia_inventario_vehiculoswwds_3_tbcountry1 ,
													   String AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 ,
													   String AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 ,
													   String AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 ,
													   String AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 ,
													   int AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 ,
													   String AV153Renretia_inventario_vehiculoswwds_9_iv_vin1 ,
													   String AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 ,
													   String AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 ,
													   String AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 ,
													   short AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1 ,
													   DateTime AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 ,
													   DateTime AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 ,
													   DateTime AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 ,
													   DateTime AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 ,
													   DateTime AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 ,
													   DateTime AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 ,
													   String AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1 ,
													   bool AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ,
													   String AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 ,
													   short AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 ,
													   String AV168Renretia_inventario_vehiculoswwds_24_tbcountry2 ,
													   String AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 ,
													   String AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 ,
													   String AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 ,
													   String AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 ,
													   int AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 ,
													   String AV174Renretia_inventario_vehiculoswwds_30_iv_vin2 ,
													   String AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 ,
													   String AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 ,
													   String AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 ,
													   short AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2 ,
													   DateTime AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 ,
													   DateTime AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 ,
													   DateTime AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 ,
													   DateTime AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 ,
													   DateTime AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 ,
													   DateTime AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 ,
													   String AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2 ,
													   bool AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ,
													   String AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 ,
													   short AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 ,
													   String AV189Renretia_inventario_vehiculoswwds_45_tbcountry3 ,
													   String AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 ,
													   String AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 ,
													   String AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 ,
													   String AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 ,
													   int AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 ,
													   String AV195Renretia_inventario_vehiculoswwds_51_iv_vin3 ,
													   String AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 ,
													   String AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 ,
													   String AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 ,
													   short AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3 ,
													   DateTime AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 ,
													   DateTime AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 ,
													   DateTime AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 ,
													   DateTime AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 ,
													   DateTime AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 ,
													   DateTime AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 ,
													   String AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3 ,
													   String AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel ,
													   String AV207Renretia_inventario_vehiculoswwds_63_tftbcountry ,
													   String AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel ,
													   String AV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid ,
													   String AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel ,
													   String AV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer ,
													   String AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel ,
													   String AV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca ,
													   String AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel ,
													   String AV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo ,
													   int AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad ,
													   int AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to ,
													   String AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel ,
													   String AV219Renretia_inventario_vehiculoswwds_75_tfiv_vin ,
													   String AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel ,
													   String AV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs ,
													   String AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel ,
													   String AV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa ,
													   String AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel ,
													   String AV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra ,
													   short AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado ,
													   short AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to ,
													   DateTime AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra ,
													   DateTime AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to ,
													   DateTime AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso ,
													   DateTime AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to ,
													   DateTime AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha ,
													   DateTime AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to ,
													   String AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel ,
													   String AV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora ,
													   String A1tbCountry ,
													   String A2VELRANEXGrupoID ,
													   String A505IV_CodigoDealer ,
													   String A511IV_CodigoMarca ,
													   String A513IV_CodigoModelo ,
													   int A401IV_CodigoUnidad ,
													   String A509IV_VIN ,
													   String A507IV_NombreVELRANEX ,
													   String A506IV_NombreEmpresa ,
													   String A406IV_DocumentoCompra ,
													   short A1191IV_Homologado ,
													   DateTime A407IV_FechaCompra ,
													   DateTime A541IV_FechaIngreso ,
													   DateTime A1189IV_CargaFecha ,
													   String A1190IV_CargaHora )
		{
			// Collects every condition whose test passes, through AddWhere. Its full text is
			// appended verbatim right after the FROM clause. When no test passes, nothing is added
			// and the query reads the whole table in group order.
			StringBuilder sWhereString = new StringBuilder();
			// Built in three pieces: the SELECT list, the FROM clause, then the WHERE text and
			// ORDER BY appended at the end.
			String scmdbuf;
			short[] GXv_int1;
			// Holds one flag per candidate condition, 153 in all. Each dynamic slot gets 41
			// (indices 0–40, 41–81 and 82–122), and the tf column filters get 30 (123–152). A new
			// short array starts at 0, so an entry left at 0 marks a condition that was added;
			// each else branch below writes 1 at its own index. Adding or removing a condition
			// means resizing this array and renumbering every later index.
			GXv_int1 = new short [153] ;
			Object[] GXv_Object2;
			// The return package: index 0 receives the finished command text and index 1 the flag
			// array.
			GXv_Object2 = new Object[2] ;
			// VELRANEXGrupoID is selected first and is also the sort key.
			scmdbuf = "SELECT [VELRANEXGrupoID], [IV_CargaHora], [IV_CargaFecha], [IV_FechaIngreso], [IV_FechaCompra], [IV_Homologado], [IV_DocumentoCompra], [IV_NombreEmpresa], [IV_NombreVELRANEX], [IV_VIN], [IV_CodigoUnidad], [IV_CodigoModelo], [IV_CodigoMarca], [IV_CodigoDealer], [tbCountry]";
			// Single table with no joins, so every condition below tests a column of this table
			// only.
			scmdbuf = scmdbuf + " FROM [RENRETIA_INVENTARIO_VEHICULOS]";
			// Slot 1 has no enabled flag, so its conditions are tested on every call. A condition
			// needs three things: the selector naming the column, the operator picking the form,
			// and a value that is not blank after RTrim. A value made only of spaces counts as
			// blank. Operator 0 on text columns binds the @lV-named parameter rather than the @AV
			// input name, so the pattern value is supplied under that separate name. This is flag
			// 0.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_inventario_vehiculoswwds_3_tbcountry1)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV147Renretia_inventario_vehiculoswwds_3_tbcountry1)");
			}
			else
			{
				// Set whenever any of the three tests fails, including when slot 1 selects some
				// other column. The flag alone does not tell which test failed.
				GXv_int1[0] = 1;
			}
			// Operator 1 puts a '%' in front of the bound pattern using SQL Server '+' string
			// concatenation, so any text may precede it. With a bound pattern of 'AR%', operator 0
			// matches values starting with AR and operator 1 matches values containing AR
			// anywhere. This is flag 1.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_inventario_vehiculoswwds_3_tbcountry1)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV147Renretia_inventario_vehiculoswwds_3_tbcountry1)");
			}
			else
			{
				// Text columns only handle operators 0 and 1. Any other operator value sends both
				// of this column's tests to their else branches, so no tbCountry condition comes
				// from slot 1.
				GXv_int1[1] = 1;
			}
			// The selector text CCSGRUPOID targets the VELRANEXGrupoID column. The match needs
			// StrCmp to return 0, so a selector that does not compare equal to this exact text
			// adds nothing. This is flag 2.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// Leading-'%' form of the group filter, flag 3. One operator value rules out the
			// other, so at most one of flags 2 and 3 stays 0.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// IV_CodigoDealer pattern, flag 4. It uses the same three-part test as the tbCountry
			// and group filters above.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like @lV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// Flag 5, the leading-'%' form for IV_CodigoDealer.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// IV_CodigoMarca pattern, flag 6. The selector holds one string per call, so slot 1
			// cannot add conditions on two different columns at once.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like @lV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// Flag 7, the leading-'%' form for IV_CodigoMarca.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// IV_CodigoModelo pattern, flag 8.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like @lV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// Flag 9, the leading-'%' form for IV_CodigoModelo. This closes the run of text
			// columns before the first numeric one.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// IV_CodigoUnidad is an int, so blankness is tested as 0 instead of with RTrim, and
			// the value binds under its own @AV name. Numeric columns take operators 0, 1 and 2 as
			// less-than, equal and greater-than. For example, operator 0 with value 500 keeps rows
			// whose unit code is below 500 and leaves flag 10 at 0.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			// Equality form, flag 11. Because 0 means unset, operator 1 with value 0 adds nothing,
			// so this slot cannot ask for rows whose IV_CodigoUnidad equals 0.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// Greater-than form, flag 12. Operator 3 has no branch for this column, so choosing it
			// adds no IV_CodigoUnidad condition and sets all of flags 10–12 to 1.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			// IV_VIN pattern, flag 13. This returns to the text-column scheme of an RTrim blank
			// test and an @lV parameter.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_inventario_vehiculoswwds_9_iv_vin1)) )
			{
				AddWhere(sWhereString, "([IV_VIN] like @lV153Renretia_inventario_vehiculoswwds_9_iv_vin1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// Flag 14, the leading-'%' form for IV_VIN.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_inventario_vehiculoswwds_9_iv_vin1)) )
			{
				AddWhere(sWhereString, "([IV_VIN] like '%' + @lV153Renretia_inventario_vehiculoswwds_9_iv_vin1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			// The selector IV_NOMBRECCS targets the IV_NombreVELRANEX column. As with the group
			// selector above, the selector text and the column name differ, so a search for either
			// alone finds only one side of the pair. This is flag 15.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			// Flag 16, the leading-'%' form for IV_NombreVELRANEX.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// IV_NombreEmpresa pattern, flag 17.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			// Flag 18, the leading-'%' form for IV_NombreEmpresa.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			// IV_DocumentoCompra pattern, flag 19.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			// Flag 20, the leading-'%' form for IV_DocumentoCompra. The next column is numeric
			// again.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// IV_Homologado arrives as a short and follows the same less/equal/greater scheme as
			// IV_CodigoUnidad, with 0 meaning unset. This is flag 21, the less-than form.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
			{
				AddWhere(sWhereString, "([IV_Homologado] < @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			// Equality form, flag 22. As with IV_CodigoUnidad, a value of 0 adds no condition even
			// here.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
			{
				AddWhere(sWhereString, "([IV_Homologado] = @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// Greater-than form, flag 23. Operator 3 has no branch for this column either.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
			{
				AddWhere(sWhereString, "([IV_Homologado] > @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// Date columns use DateTime.MinValue as the unset value and accept operators 0 to 3.
			// Operators 0, 1 and 2 are less-than, equal and greater-than on the first date value.
			// This is flag 24.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] < @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			// Equality on IV_FechaCompra, flag 25.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] = @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			// Greater-than on IV_FechaCompra, flag 26.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] > @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// Operator 3 is a range, and it is the one case where a slot can add two conditions.
			// Its lower bound reuses the same first date value as operators 0–2 and is inclusive.
			// This is flag 27.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] >= @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			// The upper bound comes from the separate _to value and is tested on its own, so
			// either end of the range may be left at MinValue. For example, a lower bound of day D
			// with _to unset adds only >= D: flag 27 stays 0 and flag 28 becomes 1.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] <= @AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// IV_FechaIngreso repeats the IV_FechaCompra scheme with its own first value and _to
			// value. This is flag 29, the less-than form.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] < @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			// Equality on IV_FechaIngreso, flag 30.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] = @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			// Greater-than on IV_FechaIngreso, flag 31.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] > @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			// Inclusive lower bound of the operator 3 range on IV_FechaIngreso, flag 32.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			// Inclusive upper bound from the _to value, flag 33. With both bounds set to the same
			// value, only rows on exactly that value pass both conditions.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			// IV_CargaFecha uses the same five date branches. This is flag 34, the less-than form.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] < @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			// Equality on IV_CargaFecha, flag 35.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] = @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Greater-than on IV_CargaFecha, flag 36.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] > @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			// Operator 3 lower bound on IV_CargaFecha, flag 37.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] >= @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// Operator 3 upper bound, flag 38. If the _to value is earlier than the first value,
			// both conditions are still added and no row can satisfy them together.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] <= @AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			// IV_CargaHora is filtered as text. It has the same two LIKE forms as the other string
			// columns and no range operators, so a time window cannot be expressed through a slot.
			// This is flag 39.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like @lV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			// Flag 40, the last of slot 1's 41 flags.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			// Slot 2 repeats slot 1 column for column, shifted by 41 flag positions (flag 41 here
			// pairs with flag 0). Every test starts with the slot's enabled flag. When that flag
			// is false, all 41 conditions are skipped and flags 41–81 become 1, whatever selector,
			// operator and values are passed.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_inventario_vehiculoswwds_24_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV168Renretia_inventario_vehiculoswwds_24_tbcountry2)");
			}
			else
			{
				// Slot 2 may name the same column as slot 1. In that case the query carries two
				// conditions on that column, one per slot.
				GXv_int1[41] = 1;
			}
			// Flag 42, the leading-'%' form of the slot 2 tbCountry filter.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_inventario_vehiculoswwds_24_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV168Renretia_inventario_vehiculoswwds_24_tbcountry2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			// Slot 2 group filter on VELRANEXGrupoID, again chosen by the CCSGRUPOID selector.
			// This is flag 43.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			// Flag 44. Flags 43 and 44 cannot both stay 0, because one operator value excludes the
			// other.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			// Slot 2 IV_CodigoDealer pattern, flag 45 (flag 4 in slot 1).
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like @lV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// Flag 46, the leading-'%' form for IV_CodigoDealer in slot 2.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			// Slot 2 IV_CodigoMarca pattern, flag 47.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like @lV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			// Flag 48, the leading-'%' form for IV_CodigoMarca in slot 2.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			// Slot 2 IV_CodigoModelo pattern, flag 49.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like @lV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			// Flag 50, the leading-'%' form for IV_CodigoModelo in slot 2.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			// Slot 2 IV_CodigoUnidad less-than, flag 51. A value of 0 still means unset and adds
			// nothing.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			// Equality on IV_CodigoUnidad in slot 2, flag 52.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			// Greater-than, flag 53. Operator 3 adds nothing for this column in slot 2 either.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			// Slot 2 IV_VIN pattern, flag 54.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_inventario_vehiculoswwds_30_iv_vin2)) )
			{
				AddWhere(sWhereString, "([IV_VIN] like @lV174Renretia_inventario_vehiculoswwds_30_iv_vin2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			// Flag 55, the leading-'%' form for IV_VIN in slot 2.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_inventario_vehiculoswwds_30_iv_vin2)) )
			{
				AddWhere(sWhereString, "([IV_VIN] like '%' + @lV174Renretia_inventario_vehiculoswwds_30_iv_vin2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			// Slot 2 IV_NombreVELRANEX, chosen by the IV_NOMBRECCS selector, flag 56.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			// Flag 57, the leading-'%' form for IV_NombreVELRANEX in slot 2.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			// Slot 2 IV_NombreEmpresa pattern, flag 58.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			// Flag 59, the leading-'%' form for IV_NombreEmpresa in slot 2.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			// Slot 2 IV_DocumentoCompra pattern, flag 60.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			// Flag 61, the leading-'%' form for IV_DocumentoCompra in slot 2.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			// Slot 2 IV_Homologado less-than, flag 62, with 0 as unset.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
			{
				AddWhere(sWhereString, "([IV_Homologado] < @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			// Equality on IV_Homologado in slot 2, flag 63.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
			{
				AddWhere(sWhereString, "([IV_Homologado] = @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			// Greater-than on IV_Homologado in slot 2, flag 64.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
			{
				AddWhere(sWhereString, "([IV_Homologado] > @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			// Slot 2 IV_FechaCompra less-than, flag 65, with MinValue as unset.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] < @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			// Equality on IV_FechaCompra in slot 2, flag 66.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] = @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			// Greater-than on IV_FechaCompra in slot 2, flag 67.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] > @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			// Operator 3 lower bound in slot 2, flag 68. It takes the same first date value as
			// operators 0–2.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] >= @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			// Operator 3 upper bound from the slot 2 _to value, flag 69. It is tested
			// independently of the lower bound.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] <= @AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// Slot 2 IV_FechaIngreso less-than, flag 70.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] < @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			// Equality on IV_FechaIngreso in slot 2, flag 71.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] = @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			// Greater-than on IV_FechaIngreso in slot 2, flag 72.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] > @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			// Operator 3 lower bound on IV_FechaIngreso in slot 2, flag 73.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			// Operator 3 upper bound on IV_FechaIngreso in slot 2, flag 74.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			// Slot 2 IV_CargaFecha less-than, flag 75.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] < @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			// Equality on IV_CargaFecha in slot 2, flag 76.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] = @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			// Greater-than on IV_CargaFecha in slot 2, flag 77.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] > @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			// Operator 3 lower bound on IV_CargaFecha in slot 2, flag 78.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] >= @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			// Operator 3 upper bound on IV_CargaFecha in slot 2, flag 79.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] <= @AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			// Slot 2 IV_CargaHora pattern, flag 80, handled as text like in slot 1.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like @lV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			// Flag 81, the last flag of slot 2.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			// Slot 3 is the same block again, with its own enabled flag and values, offset by 82.
			// Flag 82 here pairs with flag 0 in slot 1 and flag 41 in slot 2. Slot 3's enabled
			// flag is tested on its own, so slot 3 can add conditions even when slot 2 is
			// disabled.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_45_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV189Renretia_inventario_vehiculoswwds_45_tbcountry3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			// Flag 83, the leading-'%' form of the slot 3 tbCountry filter.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_45_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV189Renretia_inventario_vehiculoswwds_45_tbcountry3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			// Slot 3 VELRANEXGrupoID through the CCSGRUPOID selector, flag 84.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			// Flag 85, the leading-'%' form for VELRANEXGrupoID in slot 3.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			// Slot 3 IV_CodigoDealer pattern, flag 86.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like @lV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			// Flag 87, the leading-'%' form for IV_CodigoDealer in slot 3.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			// Slot 3 IV_CodigoMarca pattern, flag 88.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like @lV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			// Flag 89, the leading-'%' form for IV_CodigoMarca in slot 3.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			// Slot 3 IV_CodigoModelo pattern, flag 90.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like @lV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			// Flag 91, the leading-'%' form for IV_CodigoModelo in slot 3.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			// Slot 3 IV_CodigoUnidad less-than, flag 92, with 0 as unset.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			// Equality on IV_CodigoUnidad in slot 3, flag 93.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			// Greater-than on IV_CodigoUnidad in slot 3, flag 94. As in the other slots, there is
			// no operator 3 branch.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			// Slot 3 IV_VIN pattern, flag 95.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_inventario_vehiculoswwds_51_iv_vin3)) )
			{
				AddWhere(sWhereString, "([IV_VIN] like @lV195Renretia_inventario_vehiculoswwds_51_iv_vin3)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			// Flag 96, the leading-'%' form for IV_VIN in slot 3.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_inventario_vehiculoswwds_51_iv_vin3)) )
			{
				AddWhere(sWhereString, "([IV_VIN] like '%' + @lV195Renretia_inventario_vehiculoswwds_51_iv_vin3)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			// Slot 3 IV_NombreVELRANEX through the IV_NOMBRECCS selector, flag 97.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			// Flag 98, the leading-'%' form for IV_NombreVELRANEX in slot 3.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			// Slot 3 IV_NombreEmpresa pattern, flag 99.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			// Flag 100, the leading-'%' form for IV_NombreEmpresa in slot 3.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			// Slot 3 IV_DocumentoCompra pattern, flag 101.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			// Flag 102, the leading-'%' form for IV_DocumentoCompra in slot 3.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// Slot 3 IV_Homologado less-than, flag 103, with 0 as unset.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
			{
				AddWhere(sWhereString, "([IV_Homologado] < @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			// Equality on IV_Homologado in slot 3, flag 104.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
			{
				AddWhere(sWhereString, "([IV_Homologado] = @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			// Greater-than on IV_Homologado in slot 3, flag 105.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
			{
				AddWhere(sWhereString, "([IV_Homologado] > @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			// Slot 3 IV_FechaCompra less-than, flag 106.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] < @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			// Equality on IV_FechaCompra in slot 3, flag 107.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] = @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			// Greater-than on IV_FechaCompra in slot 3, flag 108.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] > @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			// Operator 3 lower bound on IV_FechaCompra in slot 3, flag 109.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] >= @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			// Operator 3 upper bound from the slot 3 _to value, flag 110.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] <= @AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// Slot 3 IV_FechaIngreso less-than, flag 111.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] < @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			// Equality on IV_FechaIngreso in slot 3, flag 112.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] = @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			// Greater-than on IV_FechaIngreso in slot 3, flag 113.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] > @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			// Operator 3 lower bound on IV_FechaIngreso in slot 3, flag 114.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			// Operator 3 upper bound on IV_FechaIngreso in slot 3, flag 115.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			// Slot 3 IV_CargaFecha less-than, flag 116.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] < @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			// Equality on IV_CargaFecha in slot 3, flag 117.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] = @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			// Greater-than on IV_CargaFecha in slot 3, flag 118.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] > @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			// Operator 3 lower bound on IV_CargaFecha in slot 3, flag 119.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] >= @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			// Operator 3 upper bound on IV_CargaFecha in slot 3, flag 120.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] <= @AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			// Slot 3 IV_CargaHora pattern, flag 121.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like @lV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			// Flag 122, the last dynamic-slot flag. Everything after this comes from the tf
			// filters.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			// The tf filters have no selector, operator or enabled flag; each column's own values
			// decide. For a text column, the pattern form is used only while the _sel value is
			// blank, and the _sel form is used whenever _sel is not blank. So when either value is
			// set, exactly one of the pair's two flags is 1, and when neither is set, both are.
			// This is flag 123.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_inventario_vehiculoswwds_63_tftbcountry)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV207Renretia_inventario_vehiculoswwds_63_tftbcountry)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			// Exact match on tbCountry through the @AV name of the _sel value, flag 124. For
			// example, _sel 'X' with pattern 'Y' adds only the equality, and the pattern is
			// ignored.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			// VELRANEXGrupoID pattern, flag 125. The parameter names say ccsgrupoid here too, as
			// in the slots.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			// Exact VELRANEXGrupoID, flag 126. It can add a second condition on the same column as
			// any enabled slot whose selector is CCSGRUPOID.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[126] = 1;
			}
			// IV_CodigoDealer pattern, flag 127, used only while the dealer _sel value is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer)) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like @lV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer)");
			}
			else
			{
				GXv_int1[127] = 1;
			}
			// Exact IV_CodigoDealer from the _sel value, flag 128.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] = @AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)");
			}
			else
			{
				GXv_int1[128] = 1;
			}
			// IV_CodigoMarca pattern, flag 129, used only while its _sel value is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca)) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like @lV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca)");
			}
			else
			{
				GXv_int1[129] = 1;
			}
			// Exact IV_CodigoMarca, flag 130.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] = @AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)");
			}
			else
			{
				GXv_int1[130] = 1;
			}
			// IV_CodigoModelo pattern, flag 131, used only while its _sel value is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo)) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like @lV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo)");
			}
			else
			{
				GXv_int1[131] = 1;
			}
			// Exact IV_CodigoModelo, flag 132.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] = @AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)");
			}
			else
			{
				GXv_int1[132] = 1;
			}
			// Numeric tf filters are from/to pairs, each inclusive and each skipped when 0. For
			// example, from 100 with to 0 adds only >= 100, while from 100 with to 200 adds both
			// conditions, covering 100 through 200. This is flag 133.
			if ( ! (0==AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] >= @AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad)");
			}
			else
			{
				GXv_int1[133] = 1;
			}
			// IV_CodigoUnidad upper bound, flag 134. A to value below the from value yields two
			// conditions that no row meets.
			if ( ! (0==AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] <= @AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to)");
			}
			else
			{
				GXv_int1[134] = 1;
			}
			// IV_VIN pattern, flag 135, used only while the VIN _sel value is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_inventario_vehiculoswwds_75_tfiv_vin)) )
			{
				AddWhere(sWhereString, "([IV_VIN] like @lV219Renretia_inventario_vehiculoswwds_75_tfiv_vin)");
			}
			else
			{
				GXv_int1[135] = 1;
			}
			// Exact IV_VIN, flag 136.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)) )
			{
				AddWhere(sWhereString, "([IV_VIN] = @AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)");
			}
			else
			{
				GXv_int1[136] = 1;
			}
			// IV_NombreVELRANEX pattern, flag 137. The inputs carry nombreccs in their names.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs)) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs)");
			}
			else
			{
				GXv_int1[137] = 1;
			}
			// Exact IV_NombreVELRANEX, flag 138.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] = @AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)");
			}
			else
			{
				GXv_int1[138] = 1;
			}
			// IV_NombreEmpresa pattern, flag 139, used only while its _sel value is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa)) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa)");
			}
			else
			{
				GXv_int1[139] = 1;
			}
			// Exact IV_NombreEmpresa, flag 140.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] = @AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)");
			}
			else
			{
				GXv_int1[140] = 1;
			}
			// IV_DocumentoCompra pattern, flag 141, used only while its _sel value is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra)) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra)");
			}
			else
			{
				GXv_int1[141] = 1;
			}
			// Exact IV_DocumentoCompra, flag 142.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] = @AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)");
			}
			else
			{
				GXv_int1[142] = 1;
			}
			// IV_Homologado lower bound from a short, flag 143. It follows the same rule as the
			// IV_CodigoUnidad pair, with 0 as unset.
			if ( ! (0==AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado) )
			{
				AddWhere(sWhereString, "([IV_Homologado] >= @AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado)");
			}
			else
			{
				GXv_int1[143] = 1;
			}
			// IV_Homologado upper bound, flag 144. A to value of 0 adds no upper limit.
			if ( ! (0==AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to) )
			{
				AddWhere(sWhereString, "([IV_Homologado] <= @AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to)");
			}
			else
			{
				GXv_int1[144] = 1;
			}
			// Date tf pairs treat DateTime.MinValue as unset and compare inclusively. This is the
			// IV_FechaCompra lower bound, flag 145.
			if ( ! (DateTime.MinValue==AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] >= @AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra)");
			}
			else
			{
				GXv_int1[145] = 1;
			}
			// IV_FechaCompra upper bound, flag 146. With both bounds on day D, only rows equal to
			// D pass.
			if ( ! (DateTime.MinValue==AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] <= @AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to)");
			}
			else
			{
				GXv_int1[146] = 1;
			}
			// IV_FechaIngreso lower bound, flag 147.
			if ( ! (DateTime.MinValue==AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso)");
			}
			else
			{
				GXv_int1[147] = 1;
			}
			// IV_FechaIngreso upper bound, flag 148.
			if ( ! (DateTime.MinValue==AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to)");
			}
			else
			{
				GXv_int1[148] = 1;
			}
			// IV_CargaFecha lower bound, flag 149.
			if ( ! (DateTime.MinValue==AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] >= @AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha)");
			}
			else
			{
				GXv_int1[149] = 1;
			}
			// IV_CargaFecha upper bound, flag 150.
			if ( ! (DateTime.MinValue==AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] <= @AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to)");
			}
			else
			{
				GXv_int1[150] = 1;
			}
			// IV_CargaHora is a text pair rather than a range: the pattern form applies only while
			// its _sel value is blank. This is flag 151.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora)) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like @lV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora)");
			}
			else
			{
				GXv_int1[151] = 1;
			}
			// Exact IV_CargaHora, flag 152, the highest index of the 153-entry array.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] = @AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)");
			}
			else
			{
				GXv_int1[152] = 1;
			}
			// Whatever AddWhere accumulated goes directly after the FROM clause and before ORDER
			// BY. Conditions appear in the order tested above: slot 1, slot 2, slot 3, then the tf
			// filters.
			scmdbuf = scmdbuf + sWhereString.ToString();
			// Ordering by group keeps rows with the same VELRANEXGrupoID next to each other.
			scmdbuf = scmdbuf + " ORDER BY [VELRANEXGrupoID]";
			// Index 0 of the result holds the finished command text.
			GXv_Object2[0] = scmdbuf;
			// Index 1 holds the flag array. For example, set slot 1 to IV_VIN with operator 1 and
			// a non-blank value, disable slots 2 and 3, and leave every tf value unset. Only index
			// 14 then stays 0, and the other 152 entries become 1.
			GXv_Object2[1] = GXv_int1;
			// A new array is built on every call, so separate calls share no state through the
			// returned values.
			return GXv_Object2 ;
		}

	}

}
