/*
 * Builds the text of a row-count query over the RENRETIA_ORDENES_REPARACION table, together with
 * an array of 191 flags, as part of a partial class derived from DataStoreHelperBase. The one
 * method walks a fixed sequence of 191 candidate conditions. First come three dynamic filter
 * slots, each pairing a selector string and an operator code with one value per column. Then come
 * per-column text, selection and range filters. Each candidate whose test passes goes to AddWhere
 * with a shared StringBuilder, and each that fails sets its own flag position to 1. The conditions
 * are appended to a SELECT COUNT(*) statement, and both results are returned in a two-element
 * object array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class renretia_ordenes_reparacionww__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns an Object[2]: element 0 is the finished SQL string and element 1 is the
		/// short[191] flag array. Parameters AV266 to AV339 feed the three dynamic filter slots.
		/// AV340 to AV377 feed the column filters. AV14OrderedBy and AV15OrderedDsc reach only the
		/// ordering chain at the end. In each column text pair, the _sel parameter is declared
		/// before its text partner (AV341 before AV340, and so on), so positional callers must pass
		/// them in that order. Each call creates its own builder and flag array, so nothing from a
		/// previous call carries over.
		/// </summary>
		protected Object[] conditional_H00413(IGxContext context, string AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1 ,
		                                      short AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 ,
		                                      string AV268Renretia_ordenes_reparacionwwds_3_tbcountry1 ,
		                                      string AV269Renretia_ordenes_reparacionwwds_4_ccsgrupoid1 ,
		                                      string AV270Renretia_ordenes_reparacionwwds_5_or_codigodealer1 ,
		                                      int AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1 ,
		                                      string AV272Renretia_ordenes_reparacionwwds_7_or_codigomarca1 ,
		                                      string AV273Renretia_ordenes_reparacionwwds_8_or_codigomodelo1 ,
		                                      string AV274Renretia_ordenes_reparacionwwds_9_or_codigoversion1 ,
		                                      int AV275Renretia_ordenes_reparacionwwds_10_or_norden1 ,
		                                      int AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1 ,
		                                      string AV277Renretia_ordenes_reparacionwwds_12_or_vin1 ,
		                                      string AV278Renretia_ordenes_reparacionwwds_13_or_tipoot1 ,
		                                      string AV279Renretia_ordenes_reparacionwwds_14_or_tipodocumento1 ,
		                                      string AV280Renretia_ordenes_reparacionwwds_15_or_rutcliente1 ,
		                                      string AV281Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1 ,
		                                      short AV282Renretia_ordenes_reparacionwwds_17_or_homologado1 ,
		                                      DateTime AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1 ,
		                                      DateTime AV284Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1 ,
		                                      DateTime AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1 ,
		                                      DateTime AV286Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1 ,
		                                      DateTime AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1 ,
		                                      DateTime AV288Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1 ,
		                                      string AV289Renretia_ordenes_reparacionwwds_24_or_cargahora1 ,
		                                      bool AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 ,
		                                      string AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2 ,
		                                      short AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 ,
		                                      string AV293Renretia_ordenes_reparacionwwds_28_tbcountry2 ,
		                                      string AV294Renretia_ordenes_reparacionwwds_29_ccsgrupoid2 ,
		                                      string AV295Renretia_ordenes_reparacionwwds_30_or_codigodealer2 ,
		                                      int AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2 ,
		                                      string AV297Renretia_ordenes_reparacionwwds_32_or_codigomarca2 ,
		                                      string AV298Renretia_ordenes_reparacionwwds_33_or_codigomodelo2 ,
		                                      string AV299Renretia_ordenes_reparacionwwds_34_or_codigoversion2 ,
		                                      int AV300Renretia_ordenes_reparacionwwds_35_or_norden2 ,
		                                      int AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2 ,
		                                      string AV302Renretia_ordenes_reparacionwwds_37_or_vin2 ,
		                                      string AV303Renretia_ordenes_reparacionwwds_38_or_tipoot2 ,
		                                      string AV304Renretia_ordenes_reparacionwwds_39_or_tipodocumento2 ,
		                                      string AV305Renretia_ordenes_reparacionwwds_40_or_rutcliente2 ,
		                                      string AV306Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2 ,
		                                      short AV307Renretia_ordenes_reparacionwwds_42_or_homologado2 ,
		                                      DateTime AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2 ,
		                                      DateTime AV309Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2 ,
		                                      DateTime AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2 ,
		                                      DateTime AV311Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2 ,
		                                      DateTime AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2 ,
		                                      DateTime AV313Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2 ,
		                                      string AV314Renretia_ordenes_reparacionwwds_49_or_cargahora2 ,
		                                      bool AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 ,
		                                      string AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3 ,
		                                      short AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 ,
		                                      string AV318Renretia_ordenes_reparacionwwds_53_tbcountry3 ,
		                                      string AV319Renretia_ordenes_reparacionwwds_54_ccsgrupoid3 ,
		                                      string AV320Renretia_ordenes_reparacionwwds_55_or_codigodealer3 ,
		                                      int AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3 ,
		                                      string AV322Renretia_ordenes_reparacionwwds_57_or_codigomarca3 ,
		                                      string AV323Renretia_ordenes_reparacionwwds_58_or_codigomodelo3 ,
		                                      string AV324Renretia_ordenes_reparacionwwds_59_or_codigoversion3 ,
		                                      int AV325Renretia_ordenes_reparacionwwds_60_or_norden3 ,
		                                      int AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3 ,
		                                      string AV327Renretia_ordenes_reparacionwwds_62_or_vin3 ,
		                                      string AV328Renretia_ordenes_reparacionwwds_63_or_tipoot3 ,
		                                      string AV329Renretia_ordenes_reparacionwwds_64_or_tipodocumento3 ,
		                                      string AV330Renretia_ordenes_reparacionwwds_65_or_rutcliente3 ,
		                                      string AV331Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3 ,
		                                      short AV332Renretia_ordenes_reparacionwwds_67_or_homologado3 ,
		                                      DateTime AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3 ,
		                                      DateTime AV334Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3 ,
		                                      DateTime AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3 ,
		                                      DateTime AV336Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3 ,
		                                      DateTime AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3 ,
		                                      DateTime AV338Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3 ,
		                                      string AV339Renretia_ordenes_reparacionwwds_74_or_cargahora3 ,
		                                      string AV341Renretia_ordenes_reparacionwwds_76_tftbcountry_sel ,
		                                      string AV340Renretia_ordenes_reparacionwwds_75_tftbcountry ,
		                                      string AV343Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel ,
		                                      string AV342Renretia_ordenes_reparacionwwds_77_tfccsgrupoid ,
		                                      string AV345Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel ,
		                                      string AV344Renretia_ordenes_reparacionwwds_79_tfor_codigodealer ,
		                                      int AV346Renretia_ordenes_reparacionwwds_81_tfor_codigotaller ,
		                                      int AV347Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to ,
		                                      string AV349Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel ,
		                                      string AV348Renretia_ordenes_reparacionwwds_83_tfor_codigomarca ,
		                                      string AV351Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel ,
		                                      string AV350Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo ,
		                                      string AV353Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel ,
		                                      string AV352Renretia_ordenes_reparacionwwds_87_tfor_codigoversion ,
		                                      int AV354Renretia_ordenes_reparacionwwds_89_tfor_norden ,
		                                      int AV355Renretia_ordenes_reparacionwwds_90_tfor_norden_to ,
		                                      int AV356Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa ,
		                                      int AV357Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to ,
		                                      string AV359Renretia_ordenes_reparacionwwds_94_tfor_vin_sel ,
		                                      string AV358Renretia_ordenes_reparacionwwds_93_tfor_vin ,
		                                      string AV361Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel ,
		                                      string AV360Renretia_ordenes_reparacionwwds_95_tfor_tipoot ,
		                                      string AV363Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel ,
		                                      string AV362Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento ,
		                                      string AV365Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel ,
		                                      string AV364Renretia_ordenes_reparacionwwds_99_tfor_rutcliente ,
		                                      string AV367Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel ,
		                                      string AV366Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp ,
		                                      short AV368Renretia_ordenes_reparacionwwds_103_tfor_homologado ,
		                                      short AV369Renretia_ordenes_reparacionwwds_104_tfor_homologado_to ,
		                                      DateTime AV370Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso ,
		                                      DateTime AV371Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to ,
		                                      DateTime AV372Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa ,
		                                      DateTime AV373Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to ,
		                                      DateTime AV374Renretia_ordenes_reparacionwwds_109_tfor_cargafecha ,
		                                      DateTime AV375Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to ,
		                                      string AV377Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel ,
		                                      string AV376Renretia_ordenes_reparacionwwds_111_tfor_cargahora ,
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
		                                      string A1188OR_CargaHora ,
		                                      short AV14OrderedBy ,
		                                      bool AV15OrderedDsc )
		{
			// Shared accumulator for every condition the method accepts. Each passing block hands
			// it to AddWhere together with one fixed clause string. No block removes text, so the
			// final content reflects only the blocks that passed, in source order. If none pass,
			// the builder stays empty and the finished statement is the bare count over the whole
			// table.
			StringBuilder sWhereString = new StringBuilder();
			// Holds the statement text. It first receives the base SELECT, is then extended once
			// with the builder's content, and is finally stored in the first element of the
			// returned array.
			string sSelectString;
			// Flag array with one position per candidate block, in source order. A new short array
			// starts as all zeros, so a position still 0 at return means its block added a clause,
			// and 1 means the block was skipped. Positions 0–50 belong to dynamic slot 1, 51–101
			// to slot 2, 102–152 to slot 3 and 153–190 to the column filters. Inserting, removing
			// or reordering a block shifts every later position, and the size must stay equal to
			// the block count.
			short[] GXv_int2=new short[191];
			// Return container with exactly two elements. Element 0 receives the finished SQL
			// string. Element 1 receives a reference to the same flag array that the blocks below
			// write into.
			Object[] GXv_Object3=new Object[2];
			// Base statement counting rows of the bracket-quoted table. It holds no WHERE keyword
			// itself; whatever AddWhere leaves in the builder is appended after it unchanged. The
			// square-bracket identifiers and the '+' string concatenation used in later clauses
			// are T-SQL syntax.
			sSelectString = "SELECT COUNT(*) FROM [RENRETIA_ORDENES_REPARACION]";
			// Dynamic slot 1 has no enabled flag, unlike slots 2 and 3, so its conditions depend
			// only on selector1, operator1 and the value for the chosen column. The selector must
			// equal the uppercase literal "TBCOUNTRY" under StringUtil.StrCmp. Operator 0 must be
			// set, and the country value must not equal the empty string. If any of the three
			// tests fails, the clause is left out.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(AV268Renretia_ordenes_reparacionwwds_3_tbcountry1, StringUtil.RTrim( "")) != 0 ) )
			{
				// Operator 0 for a string column produces a plain LIKE against the parameter named
				// @lV268…. No wildcard is added in the SQL, so the pattern comes entirely from the
				// value bound to that name. String conditions bind lV-prefixed names, while
				// numeric and date comparisons bind the AV-prefixed names directly.
				AddWhere(sWhereString, "([tbCountry] like @lV268Renretia_ordenes_reparacionwwds_3_tbcountry1)");
			}
			else
			{
				// Flag 0 becomes 1 when the selector is not TBCOUNTRY, operator1 is not 0, or the
				// country value is empty. For example, with selector1 = "TBCOUNTRY", operator1 = 1
				// and a non-empty value, this block is skipped and flag 0 is 1, while the next
				// block adds its clause and leaves flag 1 at 0.
				GXv_int2[0] = 1;
			}
			// Operator 1 for a string column concatenates a leading '%' wildcard in SQL. Any
			// characters may therefore precede the bound value, and what may follow depends on the
			// value itself. The test is otherwise identical to the operator-0 block above, so both
			// blocks can never pass in the same call.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(AV268Renretia_ordenes_reparacionwwds_3_tbcountry1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV268Renretia_ordenes_reparacionwwds_3_tbcountry1)");
			}
			else
			{
				// Flag 1 is the operator-1 twin of flag 0. Because operator1 holds one value, at
				// most one of the pair stays 0. Any operator other than 0 or 1, such as 2 or 3,
				// sets both flags to 1 even when the selector and value are set.
				GXv_int2[1] = 1;
			}
			// The selector string "CCSGRUPOID" drives conditions on the [VELRANEXGrupoID] column.
			// The two names differ, so renaming either means editing every block that pairs them:
			// two per dynamic slot and the text/selection pair among the column filters.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(AV269Renretia_ordenes_reparacionwwds_4_ccsgrupoid1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV269Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
			}
			else
			{
				// Position 2 is the CCSGRUPOID operator-0 block. Positions 2 and 3 follow the same
				// mutually exclusive pattern as 0 and 1, with value parameter AV269 tested for
				// emptiness.
				GXv_int2[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(AV269Renretia_ordenes_reparacionwwds_4_ccsgrupoid1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV269Renretia_ordenes_reparacionwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int2[3] = 1;
			}
			// Dealer code follows the string pattern: operator 0 gives a plain LIKE on
			// [OR_CodigoDealer], operator 1 gives a LIKE with a leading '%'. The flags sit at
			// positions 4 and 5.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(AV270Renretia_ordenes_reparacionwwds_5_or_codigodealer1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] like @lV270Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
			}
			else
			{
				GXv_int2[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGODEALER") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(AV270Renretia_ordenes_reparacionwwds_5_or_codigodealer1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV270Renretia_ordenes_reparacionwwds_5_or_codigodealer1)");
			}
			else
			{
				GXv_int2[5] = 1;
			}
			// Numeric columns use three operator codes: 0 gives '<', 1 gives '=' and 2 gives '>'.
			// A value of 0 counts as unset and disables all three blocks, so a filter such as "=
			// 0" or "< 0" cannot be expressed. Negative values still pass the test and filter
			// normally.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ) )
			{
				// The comparison binds @AV271… directly, with no wildcard or lV-prefixed name,
				// because the column is compared numerically.
				AddWhere(sWhereString, "([OR_CodigoTaller] < @AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
			}
			else
			{
				// Flag 6 belongs to the taller operator-0 block. If taller1 is 0, flags 6, 7 and 8
				// all become 1 whatever operator1 holds, because every block of the trio requires
				// a non-zero value.
				GXv_int2[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ) )
			{
				// Operator 1 turns the same inputs into an exact equality on [OR_CodigoTaller].
				// Its flag is position 7.
				AddWhere(sWhereString, "([OR_CodigoTaller] = @AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
			}
			else
			{
				GXv_int2[7] = 1;
			}
			// Operator 2 completes the trio with '>'. Worked case: selector1 = "OR_CODIGOTALLER",
			// operator1 = 2, taller1 = 15. Flags 6 and 7 become 1, flag 8 stays 0, and the builder
			// receives "[OR_CodigoTaller] > @AV271…". An operator of 3 or more matches none of the
			// three blocks, so all three flags are 1.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOTALLER") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] > @AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1)");
			}
			else
			{
				GXv_int2[8] = 1;
			}
			// Brand code uses the string pattern on [OR_CodigoMarca], with the emptiness test on
			// AV272. The flags are positions 9 and 10.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(AV272Renretia_ordenes_reparacionwwds_7_or_codigomarca1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like @lV272Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
			}
			else
			{
				GXv_int2[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMARCA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(AV272Renretia_ordenes_reparacionwwds_7_or_codigomarca1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV272Renretia_ordenes_reparacionwwds_7_or_codigomarca1)");
			}
			else
			{
				GXv_int2[10] = 1;
			}
			// Model code, same two string operators on [OR_CodigoModelo]. The flags are positions
			// 11 and 12.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(AV273Renretia_ordenes_reparacionwwds_8_or_codigomodelo1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like @lV273Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
			}
			else
			{
				GXv_int2[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOMODELO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(AV273Renretia_ordenes_reparacionwwds_8_or_codigomodelo1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV273Renretia_ordenes_reparacionwwds_8_or_codigomodelo1)");
			}
			else
			{
				GXv_int2[12] = 1;
			}
			// Version code, same two string operators on [OR_CodigoVersion]. The flags are
			// positions 13 and 14.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(AV274Renretia_ordenes_reparacionwwds_9_or_codigoversion1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like @lV274Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
			}
			else
			{
				GXv_int2[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CODIGOVERSION") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(AV274Renretia_ordenes_reparacionwwds_9_or_codigoversion1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV274Renretia_ordenes_reparacionwwds_9_or_codigoversion1)");
			}
			else
			{
				GXv_int2[14] = 1;
			}
			// Order number uses the numeric trio at positions 15–17. Example: operator1 = 0 with
			// norden1 = 500 adds "[OR_NOrden] < @AV275…", leaves flag 15 at 0 and sets flags 16
			// and 17 to 1. With norden1 = 0, no clause is added at all.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV275Renretia_ordenes_reparacionwwds_10_or_norden1) ) )
			{
				AddWhere(sWhereString, "([OR_NOrden] < @AV275Renretia_ordenes_reparacionwwds_10_or_norden1)");
			}
			else
			{
				GXv_int2[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV275Renretia_ordenes_reparacionwwds_10_or_norden1) ) )
			{
				AddWhere(sWhereString, "([OR_NOrden] = @AV275Renretia_ordenes_reparacionwwds_10_or_norden1)");
			}
			else
			{
				GXv_int2[16] = 1;
			}
			// The '>' member of the order-number trio. Like the others, it is reached only when
			// the selector is "OR_NORDEN" and the value is non-zero.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NORDEN") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV275Renretia_ordenes_reparacionwwds_10_or_norden1) ) )
			{
				AddWhere(sWhereString, "([OR_NOrden] > @AV275Renretia_ordenes_reparacionwwds_10_or_norden1)");
			}
			else
			{
				GXv_int2[17] = 1;
			}
			// Sale document number is the third numeric trio, at positions 18–20. Selector
			// "OR_NDOCUMENTOVENTA" with operators 0, 1 or 2 compares [OR_NDocumentoVenta] against
			// AV276, and a value of 0 disables it.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ) )
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
			}
			else
			{
				GXv_int2[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ) )
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
			}
			else
			{
				GXv_int2[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1) ) )
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1)");
			}
			else
			{
				GXv_int2[20] = 1;
			}
			// VIN uses the string pattern on [OR_VIN]: a plain LIKE for operator 0 and a
			// leading-'%' LIKE for operator 1. The flags are positions 21 and 22.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(AV277Renretia_ordenes_reparacionwwds_12_or_vin1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_VIN] like @lV277Renretia_ordenes_reparacionwwds_12_or_vin1)");
			}
			else
			{
				GXv_int2[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_VIN") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(AV277Renretia_ordenes_reparacionwwds_12_or_vin1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_VIN] like '%' + @lV277Renretia_ordenes_reparacionwwds_12_or_vin1)");
			}
			else
			{
				GXv_int2[22] = 1;
			}
			// OT type uses the string pattern on [OR_TipoOT], flags 23 and 24.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(AV278Renretia_ordenes_reparacionwwds_13_or_tipoot1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoOT] like @lV278Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
			}
			else
			{
				GXv_int2[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPOOT") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(AV278Renretia_ordenes_reparacionwwds_13_or_tipoot1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV278Renretia_ordenes_reparacionwwds_13_or_tipoot1)");
			}
			else
			{
				GXv_int2[24] = 1;
			}
			// Document type uses the string pattern on [OR_TipoDocumento], flags 25 and 26.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(AV279Renretia_ordenes_reparacionwwds_14_or_tipodocumento1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like @lV279Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
			}
			else
			{
				GXv_int2[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_TIPODOCUMENTO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(AV279Renretia_ordenes_reparacionwwds_14_or_tipodocumento1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV279Renretia_ordenes_reparacionwwds_14_or_tipodocumento1)");
			}
			else
			{
				GXv_int2[26] = 1;
			}
			// Customer RUT uses the string pattern on [OR_RutCliente], flags 27 and 28.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_15_or_rutcliente1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_RutCliente] like @lV280Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
			}
			else
			{
				GXv_int2[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_RUTCLIENTE") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(AV280Renretia_ordenes_reparacionwwds_15_or_rutcliente1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV280Renretia_ordenes_reparacionwwds_15_or_rutcliente1)");
			}
			else
			{
				GXv_int2[28] = 1;
			}
			// TDP authorisation uses the string pattern on [OR_AutorizacionTDP], flags 29 and 30.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(AV281Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV281Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
			}
			else
			{
				GXv_int2[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_AUTORIZACIONTDP") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(AV281Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV281Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1)");
			}
			else
			{
				GXv_int2[30] = 1;
			}
			// [OR_Homologado] is a short but follows the numeric trio, at positions 31–33. Because
			// 0 means unset, operator 1 with a value of 0 adds nothing. Only non-zero values such
			// as 1 produce "[OR_Homologado] = …".
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV282Renretia_ordenes_reparacionwwds_17_or_homologado1) ) )
			{
				AddWhere(sWhereString, "([OR_Homologado] < @AV282Renretia_ordenes_reparacionwwds_17_or_homologado1)");
			}
			else
			{
				GXv_int2[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV282Renretia_ordenes_reparacionwwds_17_or_homologado1) ) )
			{
				AddWhere(sWhereString, "([OR_Homologado] = @AV282Renretia_ordenes_reparacionwwds_17_or_homologado1)");
			}
			else
			{
				GXv_int2[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_HOMOLOGADO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV282Renretia_ordenes_reparacionwwds_17_or_homologado1) ) )
			{
				AddWhere(sWhereString, "([OR_Homologado] > @AV282Renretia_ordenes_reparacionwwds_17_or_homologado1)");
			}
			else
			{
				GXv_int2[33] = 1;
			}
			// Date columns have four operator codes: 0 gives '<', 1 gives '=', 2 gives '>' and 3
			// gives a range. A value equal to DateTime.MinValue counts as unset. Entry date
			// occupies positions 34–38, five blocks rather than three, because the range needs one
			// block per end.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] < @AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
			}
			else
			{
				GXv_int2[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
			{
				// Equality compares the column with the bound DateTime as the database stores
				// them. A stored time part therefore affects whether a row matches.
				AddWhere(sWhereString, "([OR_FechaIngreso] = @AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
			}
			else
			{
				GXv_int2[35] = 1;
			}
			// The '>' member for entry date, flag 36. Operators 0–2 test only the from-value
			// AV283, never the _to value.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] > @AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
			}
			else
			{
				GXv_int2[36] = 1;
			}
			// Operator 3 starts the range. This block adds the inclusive lower end ">=" from AV283
			// when that date is set. Its flag is position 37.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1)");
			}
			else
			{
				GXv_int2[37] = 1;
			}
			// The upper end tests its own _to value, AV284, so the two range ends are independent.
			// From set and _to at MinValue: flag 37 stays 0, flag 38 is 1, and only ">=" is added.
			// Both at MinValue: positions 34–38 are all 1. If from is later than _to, both clauses
			// are still added and no row can satisfy them, so the count is 0.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHAINGRESO") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV284Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV284Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1)");
			}
			else
			{
				// Flag 38 is the upper range end for entry date. It is 1 whenever the operator is
				// not 3 or the _to date is unset, even if the lower end was added.
				GXv_int2[38] = 1;
			}
			// Sale document date repeats the five-block date pattern on [OR_FechaDocumentoVenta]
			// at positions 39–43. AV285 is the value for operators 0–3 and AV286 the upper range
			// end.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
			}
			else
			{
				GXv_int2[39] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
			}
			else
			{
				GXv_int2[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
			}
			else
			{
				GXv_int2[41] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1)");
			}
			else
			{
				GXv_int2[42] = 1;
			}
			// Upper range end for the sale document date, flag 43. It is gated only by operator 3
			// and a set AV286, not by AV285.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV286Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV286Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1)");
			}
			else
			{
				GXv_int2[43] = 1;
			}
			// Load date repeats the five-block date pattern on [OR_CargaFecha] at positions 44–48.
			// AV287 supplies the comparison and lower range end, and AV288 the upper end.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] < @AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
			}
			else
			{
				GXv_int2[44] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] = @AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
			}
			else
			{
				GXv_int2[45] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] > @AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
			}
			else
			{
				GXv_int2[46] = 1;
			}
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] >= @AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1)");
			}
			else
			{
				GXv_int2[47] = 1;
			}
			// Upper range end for the load date, flag 48. As in the other date ranges, a set _to
			// value alone yields a one-sided "<=" filter.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAFECHA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV288Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] <= @AV288Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1)");
			}
			else
			{
				GXv_int2[48] = 1;
			}
			// Load time is held as a string, so it gets the two LIKE operators rather than date
			// comparisons. An operator of 2 or 3 with selector "OR_CARGAHORA" adds nothing. The
			// flags are positions 49 and 50.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(AV289Renretia_ordenes_reparacionwwds_24_or_cargahora1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CargaHora] like @lV289Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
			}
			else
			{
				GXv_int2[49] = 1;
			}
			// Last block of slot 1. Flag 50 closes the 51 positions (0–50) that slot 1 always
			// writes or leaves, whichever selector was chosen.
			if ( ( StringUtil.StrCmp(AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1, "OR_CARGAHORA") == 0 ) && ( AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(AV289Renretia_ordenes_reparacionwwds_24_or_cargahora1, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV289Renretia_ordenes_reparacionwwds_24_or_cargahora1)");
			}
			else
			{
				GXv_int2[50] = 1;
			}
			// Slot 2 mirrors slot 1 block for block, but each test starts with AV290 (enabled2).
			// When that is false, the && short-circuits, every slot-2 block fails, and flags
			// 51–101 are all 1 regardless of selector2 or the values. Each slot-2 position equals
			// the matching slot-1 position plus 51.
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(AV293Renretia_ordenes_reparacionwwds_28_tbcountry2, StringUtil.RTrim( "")) != 0 ) )
			{
				// The slot-2 country clause binds its own parameter name, @lV293…. Slot 1 and slot
				// 2 can therefore both filter [tbCountry] with different values in the same
				// statement.
				AddWhere(sWhereString, "([tbCountry] like @lV293Renretia_ordenes_reparacionwwds_28_tbcountry2)");
			}
			else
			{
				GXv_int2[51] = 1;
			}
			// Leading-'%' country match for slot 2, flag 52. It needs enabled2, selector2
			// "TBCOUNTRY", operator2 = 1 and a non-empty AV293.
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(AV293Renretia_ordenes_reparacionwwds_28_tbcountry2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV293Renretia_ordenes_reparacionwwds_28_tbcountry2)");
			}
			else
			{
				GXv_int2[52] = 1;
			}
			// Slot-2 CCSGRUPOID, again targeting [VELRANEXGrupoID] with AV294. Its flags are 53
			// and 54.
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(AV294Renretia_ordenes_reparacionwwds_29_ccsgrupoid2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV294Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
			}
			else
			{
				GXv_int2[53] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(AV294Renretia_ordenes_reparacionwwds_29_ccsgrupoid2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV294Renretia_ordenes_reparacionwwds_29_ccsgrupoid2)");
			}
			else
			{
				GXv_int2[54] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(AV295Renretia_ordenes_reparacionwwds_30_or_codigodealer2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] like @lV295Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
			}
			else
			{
				GXv_int2[55] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGODEALER") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(AV295Renretia_ordenes_reparacionwwds_30_or_codigodealer2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV295Renretia_ordenes_reparacionwwds_30_or_codigodealer2)");
			}
			else
			{
				GXv_int2[56] = 1;
			}
			// Slot-2 workshop trio at positions 57–59 (slot-1 positions 6–8 plus 51). A value of 0
			// in AV296 disables all three even when enabled2 is true.
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] < @AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
			}
			else
			{
				GXv_int2[57] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] = @AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
			}
			else
			{
				GXv_int2[58] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOTALLER") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] > @AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2)");
			}
			else
			{
				GXv_int2[59] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(AV297Renretia_ordenes_reparacionwwds_32_or_codigomarca2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like @lV297Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
			}
			else
			{
				GXv_int2[60] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMARCA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(AV297Renretia_ordenes_reparacionwwds_32_or_codigomarca2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV297Renretia_ordenes_reparacionwwds_32_or_codigomarca2)");
			}
			else
			{
				GXv_int2[61] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(AV298Renretia_ordenes_reparacionwwds_33_or_codigomodelo2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like @lV298Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
			}
			else
			{
				GXv_int2[62] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOMODELO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(AV298Renretia_ordenes_reparacionwwds_33_or_codigomodelo2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV298Renretia_ordenes_reparacionwwds_33_or_codigomodelo2)");
			}
			else
			{
				GXv_int2[63] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(AV299Renretia_ordenes_reparacionwwds_34_or_codigoversion2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like @lV299Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
			}
			else
			{
				GXv_int2[64] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CODIGOVERSION") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(AV299Renretia_ordenes_reparacionwwds_34_or_codigoversion2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV299Renretia_ordenes_reparacionwwds_34_or_codigoversion2)");
			}
			else
			{
				GXv_int2[65] = 1;
			}
			// Slot-2 order-number trio, positions 66–68. Choosing the same selector in two slots
			// adds both clauses. For example, slot 1 "OR_NORDEN" operator 2 value 100 and slot 2
			// "OR_NORDEN" operator 0 value 200 leave flags 17 and 66 at 0 and place both
			// comparisons in the builder.
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV300Renretia_ordenes_reparacionwwds_35_or_norden2) ) )
			{
				AddWhere(sWhereString, "([OR_NOrden] < @AV300Renretia_ordenes_reparacionwwds_35_or_norden2)");
			}
			else
			{
				GXv_int2[66] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV300Renretia_ordenes_reparacionwwds_35_or_norden2) ) )
			{
				AddWhere(sWhereString, "([OR_NOrden] = @AV300Renretia_ordenes_reparacionwwds_35_or_norden2)");
			}
			else
			{
				GXv_int2[67] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NORDEN") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV300Renretia_ordenes_reparacionwwds_35_or_norden2) ) )
			{
				AddWhere(sWhereString, "([OR_NOrden] > @AV300Renretia_ordenes_reparacionwwds_35_or_norden2)");
			}
			else
			{
				GXv_int2[68] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ) )
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
			}
			else
			{
				GXv_int2[69] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ) )
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
			}
			else
			{
				GXv_int2[70] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2) ) )
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2)");
			}
			else
			{
				GXv_int2[71] = 1;
			}
			// Slot-2 VIN with operator 0 leaves flag 72 at 0, which is slot-1 position 21 plus the
			// 51 offset. With operator 1 the surviving flag is 73.
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(AV302Renretia_ordenes_reparacionwwds_37_or_vin2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_VIN] like @lV302Renretia_ordenes_reparacionwwds_37_or_vin2)");
			}
			else
			{
				GXv_int2[72] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_VIN") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(AV302Renretia_ordenes_reparacionwwds_37_or_vin2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_VIN] like '%' + @lV302Renretia_ordenes_reparacionwwds_37_or_vin2)");
			}
			else
			{
				GXv_int2[73] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(AV303Renretia_ordenes_reparacionwwds_38_or_tipoot2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoOT] like @lV303Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
			}
			else
			{
				GXv_int2[74] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPOOT") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(AV303Renretia_ordenes_reparacionwwds_38_or_tipoot2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV303Renretia_ordenes_reparacionwwds_38_or_tipoot2)");
			}
			else
			{
				GXv_int2[75] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(AV304Renretia_ordenes_reparacionwwds_39_or_tipodocumento2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like @lV304Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
			}
			else
			{
				GXv_int2[76] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_TIPODOCUMENTO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(AV304Renretia_ordenes_reparacionwwds_39_or_tipodocumento2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV304Renretia_ordenes_reparacionwwds_39_or_tipodocumento2)");
			}
			else
			{
				GXv_int2[77] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(AV305Renretia_ordenes_reparacionwwds_40_or_rutcliente2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_RutCliente] like @lV305Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
			}
			else
			{
				GXv_int2[78] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_RUTCLIENTE") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(AV305Renretia_ordenes_reparacionwwds_40_or_rutcliente2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV305Renretia_ordenes_reparacionwwds_40_or_rutcliente2)");
			}
			else
			{
				GXv_int2[79] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(AV306Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV306Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
			}
			else
			{
				GXv_int2[80] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_AUTORIZACIONTDP") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(AV306Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV306Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2)");
			}
			else
			{
				GXv_int2[81] = 1;
			}
			// Slot-2 homologation trio, positions 82–84, with AV307 as the value. Zero disables it
			// here as in slot 1.
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV307Renretia_ordenes_reparacionwwds_42_or_homologado2) ) )
			{
				AddWhere(sWhereString, "([OR_Homologado] < @AV307Renretia_ordenes_reparacionwwds_42_or_homologado2)");
			}
			else
			{
				GXv_int2[82] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV307Renretia_ordenes_reparacionwwds_42_or_homologado2) ) )
			{
				AddWhere(sWhereString, "([OR_Homologado] = @AV307Renretia_ordenes_reparacionwwds_42_or_homologado2)");
			}
			else
			{
				GXv_int2[83] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_HOMOLOGADO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV307Renretia_ordenes_reparacionwwds_42_or_homologado2) ) )
			{
				AddWhere(sWhereString, "([OR_Homologado] > @AV307Renretia_ordenes_reparacionwwds_42_or_homologado2)");
			}
			else
			{
				GXv_int2[84] = 1;
			}
			// Slot-2 entry date uses positions 85–89. AV308 feeds operators 0–3 and AV309 the
			// upper range end.
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] < @AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
			}
			else
			{
				GXv_int2[85] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] = @AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
			}
			else
			{
				GXv_int2[86] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] > @AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
			}
			else
			{
				GXv_int2[87] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2)");
			}
			else
			{
				GXv_int2[88] = 1;
			}
			// Upper range end for the slot-2 entry date, flag 89. It requires enabled2, operator2
			// = 3 and a set AV309, independent of AV308.
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHAINGRESO") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV309Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV309Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2)");
			}
			else
			{
				GXv_int2[89] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
			}
			else
			{
				GXv_int2[90] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
			}
			else
			{
				GXv_int2[91] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
			}
			else
			{
				GXv_int2[92] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2)");
			}
			else
			{
				GXv_int2[93] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV311Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV311Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2)");
			}
			else
			{
				GXv_int2[94] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] < @AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
			}
			else
			{
				GXv_int2[95] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] = @AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
			}
			else
			{
				GXv_int2[96] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] > @AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
			}
			else
			{
				GXv_int2[97] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] >= @AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2)");
			}
			else
			{
				GXv_int2[98] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAFECHA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV313Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] <= @AV313Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2)");
			}
			else
			{
				GXv_int2[99] = 1;
			}
			// Slot-2 load time string filter, positions 100 and 101, on [OR_CargaHora] via AV314.
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(AV314Renretia_ordenes_reparacionwwds_49_or_cargahora2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CargaHora] like @lV314Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
			}
			else
			{
				GXv_int2[100] = 1;
			}
			if ( AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2, "OR_CARGAHORA") == 0 ) && ( AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(AV314Renretia_ordenes_reparacionwwds_49_or_cargahora2, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV314Renretia_ordenes_reparacionwwds_49_or_cargahora2)");
			}
			else
			{
				// Flag 101 is the last of slot 2's 51 positions (51–101). Slot 3 starts at
				// position 102.
				GXv_int2[101] = 1;
			}
			// Slot 3 repeats the same 51 blocks gated by AV315 (enabled3), with each position
			// equal to the slot-1 position plus 102. Nothing in slot 3 tests enabled2, so slot 3
			// can add clauses while slot 2 is disabled. When enabled3 is false, flags 102–152 are
			// all 1.
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(AV318Renretia_ordenes_reparacionwwds_53_tbcountry3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV318Renretia_ordenes_reparacionwwds_53_tbcountry3)");
			}
			else
			{
				GXv_int2[102] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(AV318Renretia_ordenes_reparacionwwds_53_tbcountry3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV318Renretia_ordenes_reparacionwwds_53_tbcountry3)");
			}
			else
			{
				GXv_int2[103] = 1;
			}
			// Slot-3 CCSGRUPOID on [VELRANEXGrupoID] with AV319, flags 104 and 105.
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(AV319Renretia_ordenes_reparacionwwds_54_ccsgrupoid3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV319Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
			}
			else
			{
				GXv_int2[104] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(AV319Renretia_ordenes_reparacionwwds_54_ccsgrupoid3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV319Renretia_ordenes_reparacionwwds_54_ccsgrupoid3)");
			}
			else
			{
				GXv_int2[105] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(AV320Renretia_ordenes_reparacionwwds_55_or_codigodealer3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] like @lV320Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
			}
			else
			{
				GXv_int2[106] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGODEALER") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(AV320Renretia_ordenes_reparacionwwds_55_or_codigodealer3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] like '%' + @lV320Renretia_ordenes_reparacionwwds_55_or_codigodealer3)");
			}
			else
			{
				GXv_int2[107] = 1;
			}
			// Slot-3 workshop trio at positions 108–110. AV321 equal to 0 leaves all three flags
			// at 1.
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] < @AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
			}
			else
			{
				GXv_int2[108] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] = @AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
			}
			else
			{
				GXv_int2[109] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOTALLER") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] > @AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3)");
			}
			else
			{
				GXv_int2[110] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(AV322Renretia_ordenes_reparacionwwds_57_or_codigomarca3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like @lV322Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
			}
			else
			{
				GXv_int2[111] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMARCA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(AV322Renretia_ordenes_reparacionwwds_57_or_codigomarca3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like '%' + @lV322Renretia_ordenes_reparacionwwds_57_or_codigomarca3)");
			}
			else
			{
				GXv_int2[112] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(AV323Renretia_ordenes_reparacionwwds_58_or_codigomodelo3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like @lV323Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
			}
			else
			{
				GXv_int2[113] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOMODELO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(AV323Renretia_ordenes_reparacionwwds_58_or_codigomodelo3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like '%' + @lV323Renretia_ordenes_reparacionwwds_58_or_codigomodelo3)");
			}
			else
			{
				GXv_int2[114] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(AV324Renretia_ordenes_reparacionwwds_59_or_codigoversion3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like @lV324Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
			}
			else
			{
				GXv_int2[115] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CODIGOVERSION") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(AV324Renretia_ordenes_reparacionwwds_59_or_codigoversion3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like '%' + @lV324Renretia_ordenes_reparacionwwds_59_or_codigoversion3)");
			}
			else
			{
				GXv_int2[116] = 1;
			}
			// Slot-3 order-number trio, positions 117–119, comparing [OR_NOrden] with AV325.
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV325Renretia_ordenes_reparacionwwds_60_or_norden3) ) )
			{
				AddWhere(sWhereString, "([OR_NOrden] < @AV325Renretia_ordenes_reparacionwwds_60_or_norden3)");
			}
			else
			{
				GXv_int2[117] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV325Renretia_ordenes_reparacionwwds_60_or_norden3) ) )
			{
				AddWhere(sWhereString, "([OR_NOrden] = @AV325Renretia_ordenes_reparacionwwds_60_or_norden3)");
			}
			else
			{
				GXv_int2[118] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NORDEN") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV325Renretia_ordenes_reparacionwwds_60_or_norden3) ) )
			{
				AddWhere(sWhereString, "([OR_NOrden] > @AV325Renretia_ordenes_reparacionwwds_60_or_norden3)");
			}
			else
			{
				GXv_int2[119] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ) )
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] < @AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
			}
			else
			{
				GXv_int2[120] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ) )
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] = @AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
			}
			else
			{
				GXv_int2[121] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_NDOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3) ) )
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] > @AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3)");
			}
			else
			{
				GXv_int2[122] = 1;
			}
			// Slot-3 VIN pair, positions 123 and 124, using AV327.
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(AV327Renretia_ordenes_reparacionwwds_62_or_vin3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_VIN] like @lV327Renretia_ordenes_reparacionwwds_62_or_vin3)");
			}
			else
			{
				GXv_int2[123] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_VIN") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(AV327Renretia_ordenes_reparacionwwds_62_or_vin3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_VIN] like '%' + @lV327Renretia_ordenes_reparacionwwds_62_or_vin3)");
			}
			else
			{
				GXv_int2[124] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(AV328Renretia_ordenes_reparacionwwds_63_or_tipoot3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoOT] like @lV328Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
			}
			else
			{
				GXv_int2[125] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPOOT") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(AV328Renretia_ordenes_reparacionwwds_63_or_tipoot3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoOT] like '%' + @lV328Renretia_ordenes_reparacionwwds_63_or_tipoot3)");
			}
			else
			{
				GXv_int2[126] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(AV329Renretia_ordenes_reparacionwwds_64_or_tipodocumento3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like @lV329Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
			}
			else
			{
				GXv_int2[127] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_TIPODOCUMENTO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(AV329Renretia_ordenes_reparacionwwds_64_or_tipodocumento3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like '%' + @lV329Renretia_ordenes_reparacionwwds_64_or_tipodocumento3)");
			}
			else
			{
				GXv_int2[128] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(AV330Renretia_ordenes_reparacionwwds_65_or_rutcliente3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_RutCliente] like @lV330Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
			}
			else
			{
				GXv_int2[129] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_RUTCLIENTE") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(AV330Renretia_ordenes_reparacionwwds_65_or_rutcliente3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_RutCliente] like '%' + @lV330Renretia_ordenes_reparacionwwds_65_or_rutcliente3)");
			}
			else
			{
				GXv_int2[130] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(AV331Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV331Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
			}
			else
			{
				GXv_int2[131] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_AUTORIZACIONTDP") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(AV331Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like '%' + @lV331Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3)");
			}
			else
			{
				GXv_int2[132] = 1;
			}
			// Slot-3 homologation trio, positions 133–135, using AV332.
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV332Renretia_ordenes_reparacionwwds_67_or_homologado3) ) )
			{
				AddWhere(sWhereString, "([OR_Homologado] < @AV332Renretia_ordenes_reparacionwwds_67_or_homologado3)");
			}
			else
			{
				GXv_int2[133] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV332Renretia_ordenes_reparacionwwds_67_or_homologado3) ) )
			{
				AddWhere(sWhereString, "([OR_Homologado] = @AV332Renretia_ordenes_reparacionwwds_67_or_homologado3)");
			}
			else
			{
				GXv_int2[134] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_HOMOLOGADO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV332Renretia_ordenes_reparacionwwds_67_or_homologado3) ) )
			{
				AddWhere(sWhereString, "([OR_Homologado] > @AV332Renretia_ordenes_reparacionwwds_67_or_homologado3)");
			}
			else
			{
				GXv_int2[135] = 1;
			}
			// Slot-3 entry date, positions 136–140. AV333 supplies operators 0–3 and the lower
			// range end, and AV334 the upper end.
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] < @AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
			}
			else
			{
				GXv_int2[136] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] = @AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
			}
			else
			{
				GXv_int2[137] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] > @AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
			}
			else
			{
				GXv_int2[138] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3)");
			}
			else
			{
				GXv_int2[139] = 1;
			}
			// Upper range end for the slot-3 entry date, flag 140. It is independent of the lower
			// end, as in the other slots.
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHAINGRESO") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV334Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3) ) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV334Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3)");
			}
			else
			{
				GXv_int2[140] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] < @AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
			}
			else
			{
				GXv_int2[141] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] = @AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
			}
			else
			{
				GXv_int2[142] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] > @AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
			}
			else
			{
				GXv_int2[143] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3)");
			}
			else
			{
				GXv_int2[144] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_FECHADOCUMENTOVENTA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV336Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3) ) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV336Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3)");
			}
			else
			{
				GXv_int2[145] = 1;
			}
			// Slot-3 load date, positions 146–150, with AV337 and AV338.
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] < @AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
			}
			else
			{
				GXv_int2[146] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] = @AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
			}
			else
			{
				GXv_int2[147] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] > @AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
			}
			else
			{
				GXv_int2[148] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] >= @AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3)");
			}
			else
			{
				GXv_int2[149] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAFECHA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV338Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] <= @AV338Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3)");
			}
			else
			{
				GXv_int2[150] = 1;
			}
			// Slot-3 load time string pair, positions 151 and 152, using AV339.
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(AV339Renretia_ordenes_reparacionwwds_74_or_cargahora3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CargaHora] like @lV339Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
			}
			else
			{
				GXv_int2[151] = 1;
			}
			if ( AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3, "OR_CARGAHORA") == 0 ) && ( AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(AV339Renretia_ordenes_reparacionwwds_74_or_cargahora3, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CargaHora] like '%' + @lV339Renretia_ordenes_reparacionwwds_74_or_cargahora3)");
			}
			else
			{
				// Flag 152 is the last dynamic-slot position. Everything from 153 onward belongs
				// to the column filters, which have no selector or operator.
				GXv_int2[152] = 1;
			}
			// Column filters for string columns come in pairs: a text value tested with LIKE and a
			// _sel value tested with equality. The _sel value is passed through StringUtil.RTrim
			// before comparison with "", so trailing spaces alone count as empty. The text value
			// is compared untrimmed. This LIKE is added only when _sel is empty and the text is
			// not.
			if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_76_tftbcountry_sel))==0) && ( StringUtil.StrCmp(AV340Renretia_ordenes_reparacionwwds_75_tftbcountry, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV340Renretia_ordenes_reparacionwwds_75_tftbcountry)");
			}
			else
			{
				GXv_int2[153] = 1;
			}
			// A non-empty _sel wins: the equality on [tbCountry] is added and the text value is
			// ignored, because the LIKE block above requires _sel to be empty. At most one
			// condition per pair reaches the builder.
			if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV341Renretia_ordenes_reparacionwwds_76_tftbcountry_sel))==0) ) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV341Renretia_ordenes_reparacionwwds_76_tftbcountry_sel)");
			}
			else
			{
				// Pair flags 153 and 154 have three outcomes. _sel set gives 153 = 1 and 154 = 0.
				// _sel empty with text set gives 153 = 0 and 154 = 1. Both empty gives both = 1.
				// Both flags are never 0 together.
				GXv_int2[154] = 1;
			}
			// CCSGRUPOID column pair, positions 155 and 156, again filtering [VELRANEXGrupoID]:
			// LIKE via AV342, or equality via AV343.
			if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV343Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel))==0) && ( StringUtil.StrCmp(AV342Renretia_ordenes_reparacionwwds_77_tfccsgrupoid, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV342Renretia_ordenes_reparacionwwds_77_tfccsgrupoid)");
			}
			else
			{
				GXv_int2[155] = 1;
			}
			if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV343Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel))==0) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV343Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int2[156] = 1;
			}
			// Dealer code pair, positions 157 and 158, on [OR_CodigoDealer].
			if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV345Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel))==0) && ( StringUtil.StrCmp(AV344Renretia_ordenes_reparacionwwds_79_tfor_codigodealer, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] like @lV344Renretia_ordenes_reparacionwwds_79_tfor_codigodealer)");
			}
			else
			{
				GXv_int2[157] = 1;
			}
			if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV345Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel))==0) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoDealer] = @AV345Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel)");
			}
			else
			{
				GXv_int2[158] = 1;
			}
			// Numeric column filters are inclusive ranges. The lower end ">=" is added when the
			// from value is non-zero, and the upper end "<=" when the _to value is non-zero.
			// Example: taller from 10 and to 0 leaves flag 159 at 0 and sets 160 to 1, so only
			// "[OR_CodigoTaller] >= …" is added.
			if ( ! (0==AV346Renretia_ordenes_reparacionwwds_81_tfor_codigotaller) )
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] >= @AV346Renretia_ordenes_reparacionwwds_81_tfor_codigotaller)");
			}
			else
			{
				GXv_int2[159] = 1;
			}
			// Upper end of the workshop range, flag 160. It is tested independently, so from 0 and
			// to 20 gives only "<=". A from value above the to value adds both clauses and
			// excludes every row.
			if ( ! (0==AV347Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to) )
			{
				AddWhere(sWhereString, "([OR_CodigoTaller] <= @AV347Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to)");
			}
			else
			{
				GXv_int2[160] = 1;
			}
			// Brand code pair, positions 161 and 162, with the same _sel-over-text rule.
			if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV349Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel))==0) && ( StringUtil.StrCmp(AV348Renretia_ordenes_reparacionwwds_83_tfor_codigomarca, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] like @lV348Renretia_ordenes_reparacionwwds_83_tfor_codigomarca)");
			}
			else
			{
				GXv_int2[161] = 1;
			}
			if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV349Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel))==0) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoMarca] = @AV349Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel)");
			}
			else
			{
				GXv_int2[162] = 1;
			}
			// Model code pair, positions 163 and 164.
			if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV351Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel))==0) && ( StringUtil.StrCmp(AV350Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] like @lV350Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo)");
			}
			else
			{
				GXv_int2[163] = 1;
			}
			if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV351Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel))==0) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoModelo] = @AV351Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel)");
			}
			else
			{
				GXv_int2[164] = 1;
			}
			// Version code pair, positions 165 and 166.
			if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV353Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel))==0) && ( StringUtil.StrCmp(AV352Renretia_ordenes_reparacionwwds_87_tfor_codigoversion, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] like @lV352Renretia_ordenes_reparacionwwds_87_tfor_codigoversion)");
			}
			else
			{
				GXv_int2[165] = 1;
			}
			if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV353Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel))==0) ) )
			{
				AddWhere(sWhereString, "([OR_CodigoVersion] = @AV353Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel)");
			}
			else
			{
				GXv_int2[166] = 1;
			}
			// Order number range, positions 167 and 168. Because 0 means open, an explicit bound
			// of 0 cannot be set. From 100 and to 200 adds both ">= " and "<= " clauses.
			if ( ! (0==AV354Renretia_ordenes_reparacionwwds_89_tfor_norden) )
			{
				AddWhere(sWhereString, "([OR_NOrden] >= @AV354Renretia_ordenes_reparacionwwds_89_tfor_norden)");
			}
			else
			{
				GXv_int2[167] = 1;
			}
			if ( ! (0==AV355Renretia_ordenes_reparacionwwds_90_tfor_norden_to) )
			{
				AddWhere(sWhereString, "([OR_NOrden] <= @AV355Renretia_ordenes_reparacionwwds_90_tfor_norden_to)");
			}
			else
			{
				GXv_int2[168] = 1;
			}
			// Sale document number range, positions 169 and 170, with the same zero-means-open
			// rule.
			if ( ! (0==AV356Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa) )
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] >= @AV356Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa)");
			}
			else
			{
				GXv_int2[169] = 1;
			}
			if ( ! (0==AV357Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to) )
			{
				AddWhere(sWhereString, "([OR_NDocumentoVenta] <= @AV357Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to)");
			}
			else
			{
				GXv_int2[170] = 1;
			}
			// VIN pair, positions 171 and 172. A selected VIN (_sel) replaces any partial text
			// typed for the LIKE.
			if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV359Renretia_ordenes_reparacionwwds_94_tfor_vin_sel))==0) && ( StringUtil.StrCmp(AV358Renretia_ordenes_reparacionwwds_93_tfor_vin, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_VIN] like @lV358Renretia_ordenes_reparacionwwds_93_tfor_vin)");
			}
			else
			{
				GXv_int2[171] = 1;
			}
			if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV359Renretia_ordenes_reparacionwwds_94_tfor_vin_sel))==0) ) )
			{
				AddWhere(sWhereString, "([OR_VIN] = @AV359Renretia_ordenes_reparacionwwds_94_tfor_vin_sel)");
			}
			else
			{
				GXv_int2[172] = 1;
			}
			// OT type pair, positions 173 and 174.
			if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV361Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel))==0) && ( StringUtil.StrCmp(AV360Renretia_ordenes_reparacionwwds_95_tfor_tipoot, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoOT] like @lV360Renretia_ordenes_reparacionwwds_95_tfor_tipoot)");
			}
			else
			{
				GXv_int2[173] = 1;
			}
			if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV361Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel))==0) ) )
			{
				AddWhere(sWhereString, "([OR_TipoOT] = @AV361Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel)");
			}
			else
			{
				GXv_int2[174] = 1;
			}
			// Document type pair, positions 175 and 176.
			if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV363Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel))==0) && ( StringUtil.StrCmp(AV362Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] like @lV362Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento)");
			}
			else
			{
				GXv_int2[175] = 1;
			}
			if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV363Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel))==0) ) )
			{
				AddWhere(sWhereString, "([OR_TipoDocumento] = @AV363Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel)");
			}
			else
			{
				GXv_int2[176] = 1;
			}
			// Customer RUT pair, positions 177 and 178.
			if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV365Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel))==0) && ( StringUtil.StrCmp(AV364Renretia_ordenes_reparacionwwds_99_tfor_rutcliente, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_RutCliente] like @lV364Renretia_ordenes_reparacionwwds_99_tfor_rutcliente)");
			}
			else
			{
				GXv_int2[177] = 1;
			}
			if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV365Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel))==0) ) )
			{
				AddWhere(sWhereString, "([OR_RutCliente] = @AV365Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel)");
			}
			else
			{
				GXv_int2[178] = 1;
			}
			// TDP authorisation pair, positions 179 and 180.
			if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV367Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel))==0) && ( StringUtil.StrCmp(AV366Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] like @lV366Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp)");
			}
			else
			{
				GXv_int2[179] = 1;
			}
			if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV367Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel))==0) ) )
			{
				AddWhere(sWhereString, "([OR_AutorizacionTDP] = @AV367Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int2[180] = 1;
			}
			// Homologation range on the short column, positions 181 and 182. A range from 0 to 1
			// adds only "<= 1", because the 0 lower end counts as open.
			if ( ! (0==AV368Renretia_ordenes_reparacionwwds_103_tfor_homologado) )
			{
				AddWhere(sWhereString, "([OR_Homologado] >= @AV368Renretia_ordenes_reparacionwwds_103_tfor_homologado)");
			}
			else
			{
				GXv_int2[181] = 1;
			}
			if ( ! (0==AV369Renretia_ordenes_reparacionwwds_104_tfor_homologado_to) )
			{
				AddWhere(sWhereString, "([OR_Homologado] <= @AV369Renretia_ordenes_reparacionwwds_104_tfor_homologado_to)");
			}
			else
			{
				GXv_int2[182] = 1;
			}
			// Date column filters are inclusive ranges with DateTime.MinValue as the open end.
			// Entry date uses positions 183 and 184. Each end is added on its own, so a single
			// date gives a one-sided filter.
			if ( ! (DateTime.MinValue==AV370Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] >= @AV370Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso)");
			}
			else
			{
				GXv_int2[183] = 1;
			}
			if ( ! (DateTime.MinValue==AV371Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to) )
			{
				AddWhere(sWhereString, "([OR_FechaIngreso] <= @AV371Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to)");
			}
			else
			{
				GXv_int2[184] = 1;
			}
			// Sale document date range, positions 185 and 186, with AV372 as the lower end and
			// AV373 as the upper end.
			if ( ! (DateTime.MinValue==AV372Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] >= @AV372Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa)");
			}
			else
			{
				GXv_int2[185] = 1;
			}
			if ( ! (DateTime.MinValue==AV373Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to) )
			{
				AddWhere(sWhereString, "([OR_FechaDocumentoVenta] <= @AV373Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to)");
			}
			else
			{
				GXv_int2[186] = 1;
			}
			// Load date range, positions 187 and 188, with AV374 and AV375.
			if ( ! (DateTime.MinValue==AV374Renretia_ordenes_reparacionwwds_109_tfor_cargafecha) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] >= @AV374Renretia_ordenes_reparacionwwds_109_tfor_cargafecha)");
			}
			else
			{
				GXv_int2[187] = 1;
			}
			if ( ! (DateTime.MinValue==AV375Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to) )
			{
				AddWhere(sWhereString, "([OR_CargaFecha] <= @AV375Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to)");
			}
			else
			{
				GXv_int2[188] = 1;
			}
			// Load time is a string column, so it gets a text/selection pair rather than a range.
			// Positions 189 and 190 follow the same three-outcome rule as the other pairs.
			if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV377Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel))==0) && ( StringUtil.StrCmp(AV376Renretia_ordenes_reparacionwwds_111_tfor_cargahora, StringUtil.RTrim( "")) != 0 ) )
			{
				AddWhere(sWhereString, "([OR_CargaHora] like @lV376Renretia_ordenes_reparacionwwds_111_tfor_cargahora)");
			}
			else
			{
				GXv_int2[189] = 1;
			}
			if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV377Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel))==0) ) )
			{
				AddWhere(sWhereString, "([OR_CargaHora] = @AV377Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel)");
			}
			else
			{
				// Flag 190 is the final position, one less than the array length of 191. A new
				// block would need both a new index and a larger array.
				GXv_int2[190] = 1;
			}
			// Joins the base SELECT with everything AddWhere placed in the builder. Concatenating
			// a string with a StringBuilder calls its ToString. When no block passed, the builder
			// is empty and the statement stays the bare count.
			sSelectString = sSelectString + sWhereString;
			// Ordering chain keyed on AV14OrderedBy (1–20) and AV15OrderedDsc. Every branch either
			// appends an empty string or assigns the text to itself, so the statement is the same
			// for every sort input. Values outside 1–20 reach the final else, which leaves the
			// text unchanged too.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				// Appending "" leaves sSelectString exactly as it was, so the first sort choice
				// adds no ORDER BY to the count.
				sSelectString = sSelectString + "";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString + "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString + "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString + "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString + "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString + "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString + "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString + "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString + "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				// From this branch on, the assignment is a plain self-assignment instead of
				// appending "". The effect is identical: the text is unchanged.
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 20 ) && ! AV15OrderedDsc )
			{
				sSelectString = sSelectString;
			}
			else if ( ( AV14OrderedBy == 20 ) && ( AV15OrderedDsc ) )
			{
				sSelectString = sSelectString;
			}
			else
			{
				// Catch-all for sort codes of 0, negative values or values above 20. It also
				// leaves the statement text unchanged.
				sSelectString = sSelectString;
			}
			// Element 0 carries the finished statement text, with the builder content already
			// appended.
			GXv_Object3[0] = sSelectString;
			// Element 1 is the same flag array the blocks wrote into. Its zeros mark added clauses
			// and its ones mark skipped blocks, in block order.
			GXv_Object3[1] = GXv_int2;
			// Returns the two-element array. All 191 flag positions are set by this point, because
			// every block writes either the builder or its own flag.
			return GXv_Object3 ;
		}

	}

}
