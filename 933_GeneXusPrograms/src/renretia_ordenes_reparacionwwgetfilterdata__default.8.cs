/*
 * Builds one SELECT over the RENRETIA_ORDENES_REPARACION table that returns nineteen fixed
 * columns, with a WHERE part that depends on which filters the caller filled in. Three dynamic
 * filter rows come first, each made of a selector naming a column, an operator code and one value
 * per column. Per-column text, selection and range filters follow. Every optional condition either
 * appends a parameterized clause through AddWhere or sets its own slot in a 191-entry flag array,
 * and the text and flags come back together. No value is bound here: the arguments only decide
 * which clauses appear.
 */
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public partial class renretia_ordenes_reparacionwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds the filter-values query over RENRETIA_ORDENES_REPARACION and returns a two-element
		/// array. Element 0 is the SQL text and element 1 is a short[191] flag array. Each of the
		/// 191 optional conditions below owns one slot in that array, in the order the conditions
		/// are tested. A slot is left 0 when its clause is written into the WHERE text and set to 1
		/// when the clause is left out. The A-prefixed column arguments are not read by this
		/// method. Parameter order matters here: it is a contract between the text and the flag
		/// slots, not a matter of style.
		/// </summary>
		protected object[] conditional_P009E10( GeneXus.Application.IGxContext context ,
													string AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1 ,
													short AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 ,
													string AV232Renretia_ordenes_reparacionwwds_3_tbcountry1 ,
													string AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1 ,
													string AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1 ,
													int AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1 ,
													string AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1 ,
													string AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1 ,
													string AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1 ,
													int AV239Renretia_ordenes_reparacionwwds_10_or_norden1 ,
													int AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1 ,
													string AV241Renretia_ordenes_reparacionwwds_12_or_vin1 ,
													string AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1 ,
													string AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1 ,
													string AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1 ,
													string AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1 ,
													short AV246Renretia_ordenes_reparacionwwds_17_or_homologado1 ,
													DateTime AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1 ,
													DateTime AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1 ,
													DateTime AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1 ,
													DateTime AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1 ,
													DateTime AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1 ,
													DateTime AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1 ,
													string AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1 ,
													bool AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ,
													string AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2 ,
													short AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 ,
													string AV257Renretia_ordenes_reparacionwwds_28_tbcountry2 ,
													string AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2 ,
													string AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2 ,
													int AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2 ,
													string AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2 ,
													string AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2 ,
													string AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2 ,
													int AV264Renretia_ordenes_reparacionwwds_35_or_norden2 ,
													int AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2 ,
													string AV266Renretia_ordenes_reparacionwwds_37_or_vin2 ,
													string AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2 ,
													string AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2 ,
													string AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2 ,
													string AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2 ,
													short AV271Renretia_ordenes_reparacionwwds_42_or_homologado2 ,
													DateTime AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2 ,
													DateTime AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2 ,
													DateTime AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2 ,
													DateTime AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2 ,
													DateTime AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2 ,
													DateTime AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2 ,
													string AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2 ,
													bool AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ,
													string AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3 ,
													short AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 ,
													string AV282Renretia_ordenes_reparacionwwds_53_tbcountry3 ,
													string AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3 ,
													string AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3 ,
													int AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3 ,
													string AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3 ,
													string AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3 ,
													string AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3 ,
													int AV289Renretia_ordenes_reparacionwwds_60_or_norden3 ,
													int AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3 ,
													string AV291Renretia_ordenes_reparacionwwds_62_or_vin3 ,
													string AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3 ,
													string AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3 ,
													string AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3 ,
													string AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3 ,
													short AV296Renretia_ordenes_reparacionwwds_67_or_homologado3 ,
													DateTime AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3 ,
													DateTime AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3 ,
													DateTime AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3 ,
													DateTime AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3 ,
													DateTime AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3 ,
													DateTime AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3 ,
													string AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3 ,
													string AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel ,
													string AV304Renretia_ordenes_reparacionwwds_75_tftbcountry ,
													string AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel ,
													string AV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid ,
													string AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel ,
													string AV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer ,
													int AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller ,
													int AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to ,
													string AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel ,
													string AV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca ,
													string AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel ,
													string AV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo ,
													string AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel ,
													string AV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion ,
													int AV318Renretia_ordenes_reparacionwwds_89_tfor_norden ,
													int AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to ,
													int AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa ,
													int AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to ,
													string AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel ,
													string AV322Renretia_ordenes_reparacionwwds_93_tfor_vin ,
													string AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel ,
													string AV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot ,
													string AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel ,
													string AV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento ,
													string AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel ,
													string AV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente ,
													string AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel ,
													string AV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp ,
													short AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado ,
													short AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to ,
													DateTime AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso ,
													DateTime AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to ,
													DateTime AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa ,
													DateTime AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to ,
													DateTime AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha ,
													DateTime AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to ,
													string AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel ,
													string AV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora ,
													string A1tbCountry ,
													string A2VELRANEXGrupoID ,
													string A517OR_CodigoDealer ,
													int A361OR_CodigoTaller ,
													string A518OR_CodigoMarca ,
													string A520OR_CodigoModelo ,
													string A367OR_CodigoVersion ,
													int A360OR_NOrden ,
													int A390OR_NDocumentoVenta ,
													string A524OR_VIN ,
													string A374OR_TipoOT ,
													string A391OR_TipoDocumento ,
													string A539OR_RutCliente ,
													string A540OR_AutorizacionTDP ,
													short A980OR_Homologado ,
													DateTime A370OR_FechaIngreso ,
													DateTime A392OR_FechaDocumentoVenta ,
													DateTime A1187OR_CargaFecha ,
													string A1188OR_CargaHora )
		{
			// Collects each clause whose test passes. If no test passes it stays empty, and the
			// final text is just the SELECT, FROM and ORDER BY parts, with no row restriction at
			// all.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// Starts as the fixed SELECT and FROM text. The filter text and the ORDER BY are added
			// only after every conditional block below has run, so their relative position never
			// changes.
			string scmdbuf;
			// A new C# short array starts with every entry 0, so a slot changes only when its else
			// branch runs, and no branch ever sets one back. The length 191 matches the number of
			// conditional blocks: slots 0–50 belong to dynamic row 1, 51–101 to row 2, 102–152 to
			// row 3, and 153–190 to the per-column filters. Adding or removing a block without
			// resizing and renumbering would push later flags onto the wrong conditions.
			short[] GXv_int10 = new short[191];
			// Two-element result holder. It is filled only at the end, once the text is complete
			// and every flag slot has been decided.
			Object[] GXv_Object11 = new Object[2];
			// The column list is the same for every call; only the filter text varies. Anything
			// that reads the result by column position relies on this order, with OR_TipoDocumento
			// first and tbCountry last.
			scmdbuf = "SELECT [OR_TipoDocumento], [OR_CargaHora], [OR_CargaFecha], [OR_FechaDocumentoVenta], [OR_FechaIngreso], [OR_Homologado], [OR_AutorizacionTDP], [OR_RutCliente], [OR_TipoOT], [OR_VIN], [OR_NDocumentoVenta], [OR_NOrden], [OR_CodigoVersion], [OR_CodigoModelo], [OR_CodigoMarca], [OR_CodigoTaller], [OR_CodigoDealer], [VELRANEXGrupoID], [tbCountry]" ;
			// scmdbuf now ends at the table name with no WHERE keyword. Whatever AddWhere places
			// in sWhereString is appended directly after it, with nothing inserted between.
			scmdbuf += " FROM [RENRETIA_ORDENES_REPARACION]" ;
			// Row 1 has no enabled flag, unlike rows 2 and 3, so its blocks depend only on the
			// selector, the operator code and the value. Three terms must all hold: the selector
			// equals TBCOUNTRY, the operator is 0, and the value is non-empty after trailing
			// spaces are trimmed. Example: value 'AB  ' trims to 'AB', so the clause is written
			// and slot 0 stays 0. Value '   ' trims to empty, so slot 0 becomes 1.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ordenes_reparacionwwds_3_tbcountry1)))))
			{
				// The parameter uses an lV prefix instead of the AV name of the argument tested,
				// so the value bound to it is a separate variable held by the caller. Operator 0
				// puts no wildcard in the SQL text, so how it matches depends on that bound value
				// alone.
				AddWhere(sWhereString, "([tbCountry] like @lV232Renretia_ordenes_reparacionwwds_3_tbcountry1)");
			}
			else
			{
				// Reached for any other selector, any other operator code, or an empty trimmed
				// value. Slot 0 then records that the clause was left out.
				GXv_int10[0] = 1;
			}
			// Operator 1 is tested as a separate if, not as an else of operator 0. Because the
			// operator is a single value, at most one of slots 0 and 1 can stay 0 in any call, and
			// both are flagged when the operator is 2 or more.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ordenes_reparacionwwds_3_tbcountry1)))))
			{
				// A literal '%' is concatenated before the parameter inside the SQL. When the
				// bound value carries no trailing wildcard of its own, the column only has to end
				// with it: value AB then matches XAB as well as AB.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV232Renretia_ordenes_reparacionwwds_3_tbcountry1)");
			}
			else
			{
				// Flagged under the same three-part test as slot 0; the two differ only in the
				// operator code they require.
				GXv_int10[1] = 1;
			}
			// Slots 2 and 3 handle VELRANEXGrupoID with the same operator 0 and operator 1 pattern as
			// tbCountry.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)))))
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int10[2] = 1;
			}
			// Slot 3 is the leading-wildcard form for VELRANEXGrupoID.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)))))
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV233Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int10[3] = 1;
			}
			// Dealer code repeats the two-slot text pattern on slots 4 and 5. A selector matching
			// none of the names tested in row 1 fails every block, so all of slots 0–50 are
			// flagged and the row adds no condition instead of raising an error.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)))))
			{
				// Like every clause in the text-column pattern, this one is written only when the
				// selector, operator 0 and a non-blank value all line up; slot 5 is flagged in the
				// same call.
				AddWhere(sWhereString, "([OR_CodigoDealer] like @lV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
			}
			else
			{
				GXv_int10[4] = 1;
			}
			// Leading-wildcard variant for the dealer code. With operator 1 and value X7, slot 4
			// is flagged and slot 5 stays 0.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)))))
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV234Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
			}
			else
			{
				GXv_int10[5] = 1;
			}
			// Numeric columns use a three-way operator instead of LIKE: 0 writes <, 1 writes =, 2
			// writes >. The value 0 is the 'not entered' marker, so a search for workshop code 0
			// can never be written from this row. Any non-zero value, negative ones included,
			// passes the test.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ))
			{
				// Worked case: operator 0 with value 15 writes this less-than clause and slot 6
				// stays 0. Slots 7 and 8 are set to 1 because their operator tests fail.
				AddWhere(sWhereString, "([OR_CodigoTaller] < @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
			}
			else
			{
				GXv_int10[6] = 1;
			}
			// Equality match. Unlike the text blocks, the numeric clauses name the parameter after
			// the AV argument that was tested.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ))
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] = @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
			}
			else
			{
				GXv_int10[7] = 1;
			}
			// Operator 2 is the last code handled for numbers. With this selector an operator of 3
			// or more passes none of the three tests, so slots 6, 7 and 8 are all flagged and no
			// workshop condition is written.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ))
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] > @AV235Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
			}
			else
			{
				GXv_int10[8] = 1;
			}
			// Brand code goes back to the text pattern, with two slots, 9 and 10, one for each
			// operator. Both are flagged when the trimmed value is empty, even when the selector
			// and operator match.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)))))
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like @lV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
			}
			else
			{
				GXv_int10[9] = 1;
			}
			// Operator 1 with brand value ZZ writes the '%'-prefixed LIKE and leaves slot 10 at 0,
			// while slot 9 fails on its operator and is flagged.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)))))
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV236Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
			}
			else
			{
				GXv_int10[10] = 1;
			}
			// Model code uses slots 11 and 12 under the same rules. Trailing spaces alone never
			// count as a value, because the value is right-trimmed before the emptiness check.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)))))
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like @lV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
			}
			else
			{
				GXv_int10[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)))))
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV237Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
			}
			else
			{
				GXv_int10[12] = 1;
			}
			// Version code uses slots 13 and 14. Only the selector literal and the column name
			// differ from the other text columns, so a new text column would need its own pair of
			// slots inserted at the matching position.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)))))
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like @lV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
			}
			else
			{
				GXv_int10[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)))))
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV238Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
			}
			else
			{
				GXv_int10[14] = 1;
			}
			// Order number uses the numeric <, =, > pattern on slots 15–17. Worked case: selector
			// OR_NORDEN, operator 2, value 500. Slot 15 fails on its operator, slot 16 fails on
			// its operator, and slot 17 writes the greater-than clause, so the flags for slots
			// 15–17 read 1, 1, 0.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) ))
			{
				AddWhere(sWhereString, "([OR_NOrden] < @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
			}
			else
			{
				GXv_int10[15] = 1;
			}
			// Exact order-number match. It is skipped when the value is 0, so order 0 cannot be
			// requested through this row.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) ))
			{
				AddWhere(sWhereString, "([OR_NOrden] = @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
			}
			else
			{
				GXv_int10[16] = 1;
			}
			// Greater-than form for the order number, the last of its three slots.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV239Renretia_ordenes_reparacionwwds_10_or_norden1) ))
			{
				AddWhere(sWhereString, "([OR_NOrden] > @AV239Renretia_ordenes_reparacionwwds_10_or_norden1)");
			}
			else
			{
				GXv_int10[17] = 1;
			}
			// Sale document number follows the same three-way numeric pattern on slots 18–20. A
			// value of 0 means no filter, so document 0 can never be matched from this row, though
			// operator 0 with value 1 reaches it through less-than.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ))
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
			}
			else
			{
				GXv_int10[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ))
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
			}
			else
			{
				GXv_int10[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ))
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV240Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
			}
			else
			{
				GXv_int10[20] = 1;
			}
			// VIN uses the text pair on slots 21 and 22. The plain LIKE and the '%'-prefixed LIKE
			// are never both written for the same row, since they require different operator
			// codes.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ordenes_reparacionwwds_12_or_vin1)))))
			{
				AddWhere(sWhereString, "([OR_VIN] like @lV241Renretia_ordenes_reparacionwwds_12_or_vin1)");
			}
			else
			{
				GXv_int10[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ordenes_reparacionwwds_12_or_vin1)))))
			{
				AddWhere(sWhereString, "([OR_VIN] like '%' + @lV241Renretia_ordenes_reparacionwwds_12_or_vin1)");
			}
			else
			{
				GXv_int10[22] = 1;
			}
			// Work-order type uses slots 23 and 24 with the text rules: a non-blank trimmed value,
			// and operator 0 or 1.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)))))
			{
				AddWhere(sWhereString, "([OR_TipoOT] like @lV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
			}
			else
			{
				GXv_int10[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)))))
			{
				AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV242Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
			}
			else
			{
				GXv_int10[24] = 1;
			}
			// Document type uses slots 25 and 26. It is also the sort column, but filtering on it
			// here does not change the ORDER BY, which is fixed.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)))))
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like @lV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
			}
			else
			{
				GXv_int10[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)))))
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV243Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
			}
			else
			{
				GXv_int10[26] = 1;
			}
			// Customer identifier uses slots 27 and 28 under the text rules. The emptiness check
			// runs on the trimmed value, while the LIKE uses the separate lV-named bound value.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)))))
			{
				AddWhere(sWhereString, "([OR_RutCliente] like @lV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
			}
			else
			{
				GXv_int10[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)))))
			{
				AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV244Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
			}
			else
			{
				GXv_int10[28] = 1;
			}
			// Authorization field uses slots 29 and 30, the last text column before the numeric
			// and date groups of row 1.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)))))
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
			}
			else
			{
				GXv_int10[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)))))
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV245Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
			}
			else
			{
				GXv_int10[30] = 1;
			}
			// Homologado takes a short value and uses the numeric <, =, > codes on slots 31–33.
			// Since 0 means 'not set', rows holding 0 cannot be requested with =. They are
			// reachable with operator 0 and value 1, which writes less-than 1.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) ))
			{
				// For operator 0 with value 2, this clause is written and slots 32 and 33 are
				// flagged.
				AddWhere(sWhereString, "([OR_Homologado] < @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
			}
			else
			{
				GXv_int10[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) ))
			{
				AddWhere(sWhereString, "([OR_Homologado] = @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
			}
			else
			{
				GXv_int10[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV246Renretia_ordenes_reparacionwwds_17_or_homologado1) ))
			{
				AddWhere(sWhereString, "([OR_Homologado] > @AV246Renretia_ordenes_reparacionwwds_17_or_homologado1)");
			}
			else
			{
				GXv_int10[33] = 1;
			}
			// Date columns take four operator codes: 0, 1 and 2 write <, = and > against one date,
			// and 3 builds a range from two separate blocks. DateTime.MinValue is the 'empty'
			// marker, so an unset date never produces a clause. This column uses slots 34–38.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] < @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
			}
			else
			{
				GXv_int10[34] = 1;
			}
			// Equality on the entry date. The stored column value must equal the bound value
			// exactly, including any time part it carries.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] = @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
			}
			else
			{
				GXv_int10[35] = 1;
			}
			// Greater-than form, slot 36. Operator codes above 3 match none of the five entry-date
			// blocks, so all five slots are flagged.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] > @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
			}
			else
			{
				GXv_int10[36] = 1;
			}
			// Operator 3 writes this lower bound only when the from-date is set. The upper bound
			// in the next block checks the to-date on its own, so either half of the range can
			// appear without the other.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV247Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
			}
			else
			{
				GXv_int10[37] = 1;
			}
			// Worked case with operator 3: from-date set and to-date left at MinValue. Slot 37
			// stays 0 with >=, and slot 38 becomes 1, giving an open-ended 'on or after' filter.
			// When both dates are set, both inclusive clauses are written; when neither is set,
			// both slots are flagged.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV248Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1)");
			}
			else
			{
				GXv_int10[38] = 1;
			}
			// Sale document date repeats the four-code date pattern on slots 39–43, using its own
			// from and to arguments.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
			}
			else
			{
				GXv_int10[39] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
			}
			else
			{
				GXv_int10[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
			}
			else
			{
				GXv_int10[41] = 1;
			}
			// Lower bound of the sale-date range. It is tied to operator 3 exactly like the
			// entry-date range.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV249Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
			}
			else
			{
				GXv_int10[42] = 1;
			}
			// Upper bound, checked against the separate to-argument, so a to-date alone still
			// writes this clause and leaves slot 43 at 0.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV250Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1)");
			}
			else
			{
				GXv_int10[43] = 1;
			}
			// Load date uses the date pattern on slots 44–48, the last date column of row 1.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] < @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
			}
			else
			{
				GXv_int10[44] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] = @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
			}
			else
			{
				GXv_int10[45] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] > @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
			}
			else
			{
				GXv_int10[46] = 1;
			}
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] >= @AV251Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
			}
			else
			{
				GXv_int10[47] = 1;
			}
			// Upper end of the load-date range. With operator 3 and only the to-date set, slot 47
			// is flagged and this clause alone is written.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] <= @AV252Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1)");
			}
			else
			{
				GXv_int10[48] = 1;
			}
			// CargaHora is a string argument, so it goes through the text pattern: plain LIKE for
			// operator 0 and a '%' prefix for operator 1. Its slots 49 and 50 close row 1.
			// Operators 2 and 3, which dates accept, write nothing here.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)))))
			{
				AddWhere(sWhereString, "([OR_CargaHora] like @lV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
			}
			else
			{
				GXv_int10[49] = 1;
			}
			// Suffix-style match on the load time. This is the last block that reads row-1
			// arguments.
			if ( ( StringUtil.StrCmp(AV230Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV231Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)))))
			{
				AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV253Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
			}
			else
			{
				GXv_int10[50] = 1;
			}
			// Row 2 repeats row 1's 51 blocks on slots 51–101, with the enabled flag as an extra
			// first term. When that flag is false, every block in the row fails, so all 51 slots
			// are set to 1 whatever selector and values were passed.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_ordenes_reparacionwwds_28_tbcountry2)))))
			{
				// Slot rule for rows 2 and 3: each slot is its row-1 counterpart plus 51 per row.
				// This clause pairs with slot 0 and sits at 51; its row-3 twin sits at 102.
				AddWhere(sWhereString, "([tbCountry] like @lV257Renretia_ordenes_reparacionwwds_28_tbcountry2)");
			}
			else
			{
				// Flagged whenever row 2 is disabled, or its selector, operator or trimmed value
				// does not fit.
				GXv_int10[51] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_ordenes_reparacionwwds_28_tbcountry2)))))
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV257Renretia_ordenes_reparacionwwds_28_tbcountry2)");
			}
			else
			{
				GXv_int10[52] = 1;
			}
			// Slots 53 and 54 handle VELRANEXGrupoID in filter 2.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)))))
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
			}
			else
			{
				GXv_int10[53] = 1;
			}
			// Slot 54 is the leading-wildcard form for VELRANEXGrupoID in filter 2.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)))))
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV258Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
			}
			else
			{
				GXv_int10[54] = 1;
			}
			// Dealer code in row 2, slots 55 and 56. The clause texts match row 1's except for the
			// parameter names, which carry the row-2 argument names.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)))))
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] like @lV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
			}
			else
			{
				GXv_int10[55] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)))))
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV259Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
			}
			else
			{
				GXv_int10[56] = 1;
			}
			// Workshop code in row 2, slots 57–59, with the numeric <, =, > codes. When row 1 and
			// row 2 both select OR_CODIGOTALLER, their clauses are written independently, so one
			// column can be limited twice.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ))
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] < @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
			}
			else
			{
				GXv_int10[57] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ))
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] = @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
			}
			else
			{
				GXv_int10[58] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ))
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] > @AV260Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
			}
			else
			{
				GXv_int10[59] = 1;
			}
			// Brand code in row 2, slots 60 and 61. A row-2 brand filter is written even when row
			// 1 is unused, since the rows do not depend on each other.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)))))
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like @lV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
			}
			else
			{
				GXv_int10[60] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)))))
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV261Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
			}
			else
			{
				GXv_int10[61] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)))))
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like @lV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
			}
			else
			{
				GXv_int10[62] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)))))
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV262Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
			}
			else
			{
				GXv_int10[63] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)))))
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like @lV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
			}
			else
			{
				GXv_int10[64] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)))))
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV263Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
			}
			else
			{
				GXv_int10[65] = 1;
			}
			// Order number in row 2, slots 66–68. Example: enabled, operator 1, value 42 writes
			// the equality clause, leaving slot 67 at 0 and slots 66 and 68 at 1.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) ))
			{
				AddWhere(sWhereString, "([OR_NOrden] < @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
			}
			else
			{
				GXv_int10[66] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) ))
			{
				AddWhere(sWhereString, "([OR_NOrden] = @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
			}
			else
			{
				GXv_int10[67] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV264Renretia_ordenes_reparacionwwds_35_or_norden2) ))
			{
				AddWhere(sWhereString, "([OR_NOrden] > @AV264Renretia_ordenes_reparacionwwds_35_or_norden2)");
			}
			else
			{
				GXv_int10[68] = 1;
			}
			// Sale document number in row 2, slots 69–71, again with 0 treated as 'not entered'.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ))
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
			}
			else
			{
				GXv_int10[69] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ))
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
			}
			else
			{
				GXv_int10[70] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ))
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV265Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
			}
			else
			{
				GXv_int10[71] = 1;
			}
			// VIN in row 2, slots 72 and 73. As in row 1, only operators 0 and 1 produce text for
			// this column.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ordenes_reparacionwwds_37_or_vin2)))))
			{
				AddWhere(sWhereString, "([OR_VIN] like @lV266Renretia_ordenes_reparacionwwds_37_or_vin2)");
			}
			else
			{
				GXv_int10[72] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ordenes_reparacionwwds_37_or_vin2)))))
			{
				AddWhere(sWhereString, "([OR_VIN] like '%' + @lV266Renretia_ordenes_reparacionwwds_37_or_vin2)");
			}
			else
			{
				GXv_int10[73] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)))))
			{
				AddWhere(sWhereString, "([OR_TipoOT] like @lV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
			}
			else
			{
				GXv_int10[74] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)))))
			{
				AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV267Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
			}
			else
			{
				GXv_int10[75] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)))))
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like @lV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
			}
			else
			{
				GXv_int10[76] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)))))
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV268Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
			}
			else
			{
				GXv_int10[77] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)))))
			{
				AddWhere(sWhereString, "([OR_RutCliente] like @lV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
			}
			else
			{
				GXv_int10[78] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)))))
			{
				AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV269Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
			}
			else
			{
				GXv_int10[79] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)))))
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
			}
			else
			{
				GXv_int10[80] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)))))
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV270Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
			}
			else
			{
				GXv_int10[81] = 1;
			}
			// Homologado in row 2, slots 82–84. It is skipped when the row is disabled, even if a
			// non-zero value was passed.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) ))
			{
				AddWhere(sWhereString, "([OR_Homologado] < @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
			}
			else
			{
				GXv_int10[82] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) ))
			{
				AddWhere(sWhereString, "([OR_Homologado] = @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
			}
			else
			{
				GXv_int10[83] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_42_or_homologado2) ))
			{
				AddWhere(sWhereString, "([OR_Homologado] > @AV271Renretia_ordenes_reparacionwwds_42_or_homologado2)");
			}
			else
			{
				GXv_int10[84] = 1;
			}
			// Entry date in row 2 uses slots 85–89 with the four date codes. MinValue still means
			// unset, and operator 3 splits into two independent bounds.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] < @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
			}
			else
			{
				GXv_int10[85] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] = @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
			}
			else
			{
				GXv_int10[86] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] > @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
			}
			else
			{
				GXv_int10[87] = 1;
			}
			// Row-2 range lower bound. With operator 3 and the from-date at MinValue, slot 88 is
			// flagged while slot 89 can still hold an upper bound.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV272Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
			}
			else
			{
				GXv_int10[88] = 1;
			}
			// Row-2 range upper bound, based only on the row-2 to-date and the shared operator 3
			// test.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV273Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2)");
			}
			else
			{
				GXv_int10[89] = 1;
			}
			// Sale document date in row 2, slots 90–94, in the same block order as row 1.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
			}
			else
			{
				GXv_int10[90] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
			}
			else
			{
				GXv_int10[91] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
			}
			else
			{
				GXv_int10[92] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV274Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
			}
			else
			{
				GXv_int10[93] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV275Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2)");
			}
			else
			{
				GXv_int10[94] = 1;
			}
			// Load date in row 2, slots 95–99.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] < @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
			}
			else
			{
				GXv_int10[95] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] = @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
			}
			else
			{
				GXv_int10[96] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] > @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
			}
			else
			{
				GXv_int10[97] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] >= @AV276Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
			}
			else
			{
				GXv_int10[98] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] <= @AV277Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2)");
			}
			else
			{
				GXv_int10[99] = 1;
			}
			// Load time in row 2, slots 100 and 101, the text pair that ends row 2.
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)))))
			{
				AddWhere(sWhereString, "([OR_CargaHora] like @lV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
			}
			else
			{
				GXv_int10[100] = 1;
			}
			if ( ( AV254Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV255Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV256Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)))))
			{
				AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV278Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
			}
			else
			{
				GXv_int10[101] = 1;
			}
			// Row 3 uses the same 51-block layout on slots 102–152, gated by its own enabled flag.
			// Rows do not exclude one another: if rows 1 and 3 both select OR_VIN with values,
			// both LIKE clauses are written against the same column.
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ordenes_reparacionwwds_53_tbcountry3)))))
			{
				// The row-3 counterpart of slot 0. It takes the lV parameter named after the row-3
				// country argument.
				AddWhere(sWhereString, "([tbCountry] like @lV282Renretia_ordenes_reparacionwwds_53_tbcountry3)");
			}
			else
			{
				GXv_int10[102] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ordenes_reparacionwwds_53_tbcountry3)))))
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV282Renretia_ordenes_reparacionwwds_53_tbcountry3)");
			}
			else
			{
				GXv_int10[103] = 1;
			}
			// Slots 104 and 105 handle VELRANEXGrupoID in filter 3.
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)))))
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
			}
			else
			{
				GXv_int10[104] = 1;
			}
			// Slot 105 is the leading-wildcard form for VELRANEXGrupoID in filter 3.
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)))))
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV283Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
			}
			else
			{
				GXv_int10[105] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)))))
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] like @lV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
			}
			else
			{
				GXv_int10[106] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)))))
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV284Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
			}
			else
			{
				GXv_int10[107] = 1;
			}
			// Workshop code in row 3, slots 108–110. Example: enabled, operator 2, value 8 writes
			// the greater-than clause and flags slots 108 and 109.
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ))
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] < @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
			}
			else
			{
				GXv_int10[108] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ))
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] = @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
			}
			else
			{
				GXv_int10[109] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ))
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] > @AV285Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
			}
			else
			{
				GXv_int10[110] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)))))
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like @lV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
			}
			else
			{
				GXv_int10[111] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)))))
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV286Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
			}
			else
			{
				GXv_int10[112] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)))))
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like @lV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
			}
			else
			{
				GXv_int10[113] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)))))
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV287Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
			}
			else
			{
				GXv_int10[114] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)))))
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like @lV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
			}
			else
			{
				GXv_int10[115] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)))))
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV288Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
			}
			else
			{
				GXv_int10[116] = 1;
			}
			// Order number in row 3, slots 117–119. A disabled row 3 flags them even when the
			// selector is OR_NORDEN and the value is non-zero.
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) ))
			{
				AddWhere(sWhereString, "([OR_NOrden] < @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
			}
			else
			{
				GXv_int10[117] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) ))
			{
				AddWhere(sWhereString, "([OR_NOrden] = @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
			}
			else
			{
				GXv_int10[118] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV289Renretia_ordenes_reparacionwwds_60_or_norden3) ))
			{
				AddWhere(sWhereString, "([OR_NOrden] > @AV289Renretia_ordenes_reparacionwwds_60_or_norden3)");
			}
			else
			{
				GXv_int10[119] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ))
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
			}
			else
			{
				GXv_int10[120] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ))
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
			}
			else
			{
				GXv_int10[121] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ))
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV290Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
			}
			else
			{
				GXv_int10[122] = 1;
			}
			// VIN in row 3, slots 123 and 124, with the same trimmed-value check as the other
			// rows.
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Renretia_ordenes_reparacionwwds_62_or_vin3)))))
			{
				AddWhere(sWhereString, "([OR_VIN] like @lV291Renretia_ordenes_reparacionwwds_62_or_vin3)");
			}
			else
			{
				GXv_int10[123] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Renretia_ordenes_reparacionwwds_62_or_vin3)))))
			{
				AddWhere(sWhereString, "([OR_VIN] like '%' + @lV291Renretia_ordenes_reparacionwwds_62_or_vin3)");
			}
			else
			{
				GXv_int10[124] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)))))
			{
				AddWhere(sWhereString, "([OR_TipoOT] like @lV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
			}
			else
			{
				GXv_int10[125] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)))))
			{
				AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV292Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
			}
			else
			{
				GXv_int10[126] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)))))
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like @lV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
			}
			else
			{
				GXv_int10[127] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)))))
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV293Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
			}
			else
			{
				GXv_int10[128] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)))))
			{
				AddWhere(sWhereString, "([OR_RutCliente] like @lV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
			}
			else
			{
				GXv_int10[129] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)))))
			{
				AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV294Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
			}
			else
			{
				GXv_int10[130] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)))))
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
			}
			else
			{
				GXv_int10[131] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)))))
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV295Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
			}
			else
			{
				GXv_int10[132] = 1;
			}
			// Homologado in row 3, slots 133–135, using the short-typed row-3 argument.
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) ))
			{
				AddWhere(sWhereString, "([OR_Homologado] < @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
			}
			else
			{
				GXv_int10[133] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) ))
			{
				AddWhere(sWhereString, "([OR_Homologado] = @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
			}
			else
			{
				GXv_int10[134] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_67_or_homologado3) ))
			{
				AddWhere(sWhereString, "([OR_Homologado] > @AV296Renretia_ordenes_reparacionwwds_67_or_homologado3)");
			}
			else
			{
				GXv_int10[135] = 1;
			}
			// Entry date in row 3, slots 136–140, with the four-code date pattern.
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] < @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
			}
			else
			{
				GXv_int10[136] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] = @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
			}
			else
			{
				GXv_int10[137] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] > @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
			}
			else
			{
				GXv_int10[138] = 1;
			}
			// Row-3 lower bound of the entry-date range, written only for operator 3 with a set
			// from-date.
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV297Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
			}
			else
			{
				GXv_int10[139] = 1;
			}
			// Row-3 upper bound, independent of whether the lower bound was written.
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3) ))
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV298Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3)");
			}
			else
			{
				GXv_int10[140] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
			}
			else
			{
				GXv_int10[141] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
			}
			else
			{
				GXv_int10[142] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
			}
			else
			{
				GXv_int10[143] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV299Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
			}
			else
			{
				GXv_int10[144] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3) ))
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV300Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3)");
			}
			else
			{
				GXv_int10[145] = 1;
			}
			// Load date in row 3, slots 146–150.
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] < @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
			}
			else
			{
				GXv_int10[146] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] = @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
			}
			else
			{
				GXv_int10[147] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] > @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
			}
			else
			{
				GXv_int10[148] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] >= @AV301Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
			}
			else
			{
				GXv_int10[149] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3) ))
			{
				AddWhere(sWhereString, "([OR_CargaFecha] <= @AV302Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3)");
			}
			else
			{
				GXv_int10[150] = 1;
			}
			// Load time in row 3, slots 151 and 152. These are the last blocks driven by a
			// selector and operator.
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)))))
			{
				AddWhere(sWhereString, "([OR_CargaHora] like @lV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
			}
			else
			{
				GXv_int10[151] = 1;
			}
			if ( ( AV279Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV281Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)))))
			{
				AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV303Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
			}
			else
			{
				GXv_int10[152] = 1;
			}
			// From here on no selector or operator is involved: each column has dedicated
			// arguments. Text columns come as a pair, a typed value matched by LIKE and a _sel
			// value matched by equality. A non-empty _sel suppresses the LIKE, so the two never
			// apply together. Both empty flags both slots.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV304Renretia_ordenes_reparacionwwds_75_tftbcountry)) ) ) )
			{
				// Example: _sel empty and typed value 'AB' writes this LIKE and leaves slot 153 at
				// 0; slot 154 is flagged in the same call.
				AddWhere(sWhereString, "([tbCountry] like @lV304Renretia_ordenes_reparacionwwds_75_tftbcountry)");
			}
			else
			{
				// Set either when a selection exists, since it takes over, or when the typed value
				// is blank.
				GXv_int10[153] = 1;
			}
			// The equality clause depends only on _sel. For example, _sel 'AB' with typed 'A'
			// writes = @...tftbcountry_sel and flags slot 153, so the typed text is ignored.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV305Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)");
			}
			else
			{
				GXv_int10[154] = 1;
			}
			// Slots 155 and 156 handle VELRANEXGrupoID: LIKE on the typed text unless a selection
			// exists.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV306Renretia_ordenes_reparacionwwds_77_tfccsgrupoid)");
			}
			else
			{
				GXv_int10[155] = 1;
			}
			// Slot 156 is the exact match on the selected VELRANEXGrupoID.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV307Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int10[156] = 1;
			}
			// Dealer code pair, slots 157 and 158, under the same rule that a selection overrides
			// the typed LIKE text.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer)) ) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] like @lV308Renretia_ordenes_reparacionwwds_79_tfor_codigodealer)");
			}
			else
			{
				GXv_int10[157] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] = @AV309Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)");
			}
			else
			{
				GXv_int10[158] = 1;
			}
			// Numeric columns here form an inclusive range from two independent bounds, >= for the
			// from value and <= for the to value, and 0 leaves a bound open. Example: from 10, to
			// 0 writes only >= 10, so slot 159 stays 0 and slot 160 becomes 1.
			if ( ! (0==AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller) )
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] >= @AV310Renretia_ordenes_reparacionwwds_81_tfor_codigotaller)");
			}
			else
			{
				GXv_int10[159] = 1;
			}
			// Upper bound of the workshop range. If from is greater than to, both clauses are
			// still written as given, because no cross-check is made.
			if ( ! (0==AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to) )
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] <= @AV311Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to)");
			}
			else
			{
				GXv_int10[160] = 1;
			}
			// Brand code pair, slots 161 and 162.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca)) ) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like @lV312Renretia_ordenes_reparacionwwds_83_tfor_codigomarca)");
			}
			else
			{
				GXv_int10[161] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] = @AV313Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)");
			}
			else
			{
				GXv_int10[162] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo)) ) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like @lV314Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo)");
			}
			else
			{
				GXv_int10[163] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] = @AV315Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)");
			}
			else
			{
				GXv_int10[164] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion)) ) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like @lV316Renretia_ordenes_reparacionwwds_87_tfor_codigoversion)");
			}
			else
			{
				GXv_int10[165] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] = @AV317Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)");
			}
			else
			{
				GXv_int10[166] = 1;
			}
			// Order-number range, slots 167 and 168. Because 0 marks an open bound, a range cannot
			// start or end exactly at order 0; from 0 and to 100 yields only <= 100.
			if ( ! (0==AV318Renretia_ordenes_reparacionwwds_89_tfor_norden) )
			{
				AddWhere(sWhereString, "([OR_NOrden] >= @AV318Renretia_ordenes_reparacionwwds_89_tfor_norden)");
			}
			else
			{
				GXv_int10[167] = 1;
			}
			if ( ! (0==AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to) )
			{
				AddWhere(sWhereString, "([OR_NOrden] <= @AV319Renretia_ordenes_reparacionwwds_90_tfor_norden_to)");
			}
			else
			{
				GXv_int10[168] = 1;
			}
			// Sale document number range, slots 169 and 170, with the same open-bound rule.
			if ( ! (0==AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa) )
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] >= @AV320Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa)");
			}
			else
			{
				GXv_int10[169] = 1;
			}
			if ( ! (0==AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to) )
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] <= @AV321Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to)");
			}
			else
			{
				GXv_int10[170] = 1;
			}
			// VIN pair, slots 171 and 172, where a selected VIN gives an exact match in place of
			// the LIKE.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Renretia_ordenes_reparacionwwds_93_tfor_vin)) ) ) )
			{
				AddWhere(sWhereString, "([OR_VIN] like @lV322Renretia_ordenes_reparacionwwds_93_tfor_vin)");
			}
			else
			{
				GXv_int10[171] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)) ) )
			{
				AddWhere(sWhereString, "([OR_VIN] = @AV323Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)");
			}
			else
			{
				GXv_int10[172] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot)) ) ) )
			{
				AddWhere(sWhereString, "([OR_TipoOT] like @lV324Renretia_ordenes_reparacionwwds_95_tfor_tipoot)");
			}
			else
			{
				GXv_int10[173] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)) ) )
			{
				AddWhere(sWhereString, "([OR_TipoOT] = @AV325Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)");
			}
			else
			{
				GXv_int10[174] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento)) ) ) )
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like @lV326Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento)");
			}
			else
			{
				GXv_int10[175] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)) ) )
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] = @AV327Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)");
			}
			else
			{
				GXv_int10[176] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente)) ) ) )
			{
				AddWhere(sWhereString, "([OR_RutCliente] like @lV328Renretia_ordenes_reparacionwwds_99_tfor_rutcliente)");
			}
			else
			{
				GXv_int10[177] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)) ) )
			{
				AddWhere(sWhereString, "([OR_RutCliente] = @AV329Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)");
			}
			else
			{
				GXv_int10[178] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp)) ) ) )
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV330Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp)");
			}
			else
			{
				GXv_int10[179] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)) ) )
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] = @AV331Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int10[180] = 1;
			}
			// Homologado range, slots 181 and 182, with short values. Asking for exactly 0 is not
			// possible, but to 0 is read as 'no upper bound' and from 1 excludes 0.
			if ( ! (0==AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado) )
			{
				AddWhere(sWhereString, "([OR_Homologado] >= @AV332Renretia_ordenes_reparacionwwds_103_tfor_homologado)");
			}
			else
			{
				GXv_int10[181] = 1;
			}
			if ( ! (0==AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to) )
			{
				AddWhere(sWhereString, "([OR_Homologado] <= @AV333Renretia_ordenes_reparacionwwds_104_tfor_homologado_to)");
			}
			else
			{
				GXv_int10[182] = 1;
			}
			// Date ranges use MinValue as the open marker, with one inclusive bound per block.
			// Entry date uses slots 183 and 184; a from-date alone yields an 'on or after' filter.
			if ( ! (DateTime.MinValue==AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV334Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso)");
			}
			else
			{
				GXv_int10[183] = 1;
			}
			// Entry-date upper bound, independent of the from-date.
			if ( ! (DateTime.MinValue==AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV335Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to)");
			}
			else
			{
				GXv_int10[184] = 1;
			}
			// Sale document date range, slots 185 and 186.
			if ( ! (DateTime.MinValue==AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV336Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa)");
			}
			else
			{
				GXv_int10[185] = 1;
			}
			if ( ! (DateTime.MinValue==AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV337Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to)");
			}
			else
			{
				GXv_int10[186] = 1;
			}
			// Load date range, slots 187 and 188.
			if ( ! (DateTime.MinValue==AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] >= @AV338Renretia_ordenes_reparacionwwds_109_tfor_cargafecha)");
			}
			else
			{
				GXv_int10[187] = 1;
			}
			if ( ! (DateTime.MinValue==AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] <= @AV339Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to)");
			}
			else
			{
				GXv_int10[188] = 1;
			}
			// Load time is a text pair, not a range, on slots 189 and 190. The typed value gives a
			// LIKE only while no selection is present.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora)) ) ) )
			{
				AddWhere(sWhereString, "([OR_CargaHora] like @lV340Renretia_ordenes_reparacionwwds_111_tfor_cargahora)");
			}
			else
			{
				GXv_int10[189] = 1;
			}
			// Exact load-time match and the last conditional block; it fills slot 190, the final
			// index of the 191-entry array.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)) ) )
			{
				AddWhere(sWhereString, "([OR_CargaHora] = @AV341Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)");
			}
			else
			{
				GXv_int10[190] = 1;
			}
			// Appending the builder adds its accumulated text; an empty builder adds nothing,
			// leaving the FROM clause followed directly by ORDER BY.
			scmdbuf += sWhereString;
			// Appended after the filters so it always ends the statement, whatever subset of
			// clauses was written. Rows sort by OR_TipoDocumento, which is also the first selected
			// column.
			scmdbuf += " ORDER BY [OR_TipoDocumento]";
			// The finished SQL text goes in the first element of the result.
			GXv_Object11[0] = scmdbuf;
			// The flag array goes in the second element. The text and the flags must be read
			// together, since neither one alone shows which of the 191 conditions reached the SQL
			// and which were skipped.
			GXv_Object11[1] = GXv_int10;
			// Both elements are always set before returning, including when no filter applied and
			// every flag slot is 1.
			return GXv_Object11 ;
		}

	}

}
