/*
 * Builds the SQL text for one paged-free read of the RENRETIA_VENTAS_VNVO table, turning the sales
 * list's filter inputs into a WHERE clause and a matching array of on/off flags. The inputs come
 * in two groups: up to three "dynamic" filters, each a selector naming a column, an operator code
 * and a value, and a set of per-column filters given as free text, an exact selected value, or a
 * from/to range. Each possible condition is tested on its own and either appended through AddWhere
 * or marked as absent, so several conditions can combine. Sorting is fixed on VV_CodigoMarca.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class renretia_ventas_vnvowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the SELECT over RENRETIA_VENTAS_VNVO for the sales list and returns two items. Slot 0
		/// holds the SQL text. Slot 1 holds a 144-entry short array with one entry per possible
		/// condition. The condition blocks come in a fixed order: 38 for dynamic filter 1, 38 for
		/// dynamic filter 2, 38 for dynamic filter 3, then 30 for the column filters. Every block
		/// writes to its own array index, so adding, removing or reordering a block shifts every
		/// later index and breaks the link between flags and conditions.
		/// </summary>
		protected Object[] conditional_P009C5( IGxContext context ,
                                              string AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1 ,
                                              short AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 ,
                                              string AV166Renretia_ventas_vnvowwds_3_tbcountry1 ,
                                              string AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1 ,
                                              string AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1 ,
                                              string AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1 ,
                                              string AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1 ,
                                              long AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 ,
                                              string AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1 ,
                                              string AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1 ,
                                              string AV174Renretia_ventas_vnvowwds_11_vv_vin1 ,
                                              string AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1 ,
                                              short AV176Renretia_ventas_vnvowwds_13_vv_homologado1 ,
                                              string AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1 ,
                                              DateTime AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1 ,
                                              DateTime AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1 ,
                                              DateTime AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1 ,
                                              DateTime AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1 ,
                                              string AV182Renretia_ventas_vnvowwds_19_vv_cargahora1 ,
                                              bool AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ,
                                              string AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2 ,
                                              short AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 ,
                                              string AV186Renretia_ventas_vnvowwds_23_tbcountry2 ,
                                              string AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2 ,
                                              string AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2 ,
                                              string AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2 ,
                                              string AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2 ,
                                              long AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 ,
                                              string AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2 ,
                                              string AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2 ,
                                              string AV194Renretia_ventas_vnvowwds_31_vv_vin2 ,
                                              string AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2 ,
                                              short AV196Renretia_ventas_vnvowwds_33_vv_homologado2 ,
                                              string AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2 ,
                                              DateTime AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2 ,
                                              DateTime AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2 ,
                                              DateTime AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2 ,
                                              DateTime AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2 ,
                                              string AV202Renretia_ventas_vnvowwds_39_vv_cargahora2 ,
                                              bool AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ,
                                              string AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3 ,
                                              short AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 ,
                                              string AV206Renretia_ventas_vnvowwds_43_tbcountry3 ,
                                              string AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3 ,
                                              string AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3 ,
                                              string AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3 ,
                                              string AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3 ,
                                              long AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 ,
                                              string AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3 ,
                                              string AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3 ,
                                              string AV214Renretia_ventas_vnvowwds_51_vv_vin3 ,
                                              string AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3 ,
                                              short AV216Renretia_ventas_vnvowwds_53_vv_homologado3 ,
                                              string AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3 ,
                                              DateTime AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3 ,
                                              DateTime AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3 ,
                                              DateTime AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3 ,
                                              DateTime AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3 ,
                                              string AV222Renretia_ventas_vnvowwds_59_vv_cargahora3 ,
                                              string AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel ,
                                              string AV223Renretia_ventas_vnvowwds_60_tftbcountry ,
                                              string AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel ,
                                              string AV225Renretia_ventas_vnvowwds_62_tfccsgrupoid ,
                                              string AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel ,
                                              string AV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer ,
                                              string AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel ,
                                              string AV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca ,
                                              string AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel ,
                                              string AV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo ,
                                              long AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion ,
                                              long AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to ,
                                              string AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel ,
                                              string AV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente ,
                                              string AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel ,
                                              string AV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa ,
                                              string AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel ,
                                              string AV239Renretia_ventas_vnvowwds_76_tfvv_vin ,
                                              string AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel ,
                                              string AV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp ,
                                              short AV243Renretia_ventas_vnvowwds_80_tfvv_homologado ,
                                              short AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to ,
                                              string AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel ,
                                              string AV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa ,
                                              DateTime AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa ,
                                              DateTime AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to ,
                                              DateTime AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha ,
                                              DateTime AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to ,
                                              string AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel ,
                                              string AV251Renretia_ventas_vnvowwds_88_tfvv_cargahora ,
                                              string A1tbCountry ,
                                              string A2VELRANEXGrupoID ,
                                              string A325VV_CodigoDealer ,
                                              string A364VV_CodigoMarca ,
                                              string A365VV_CodigoModelo ,
                                              long A412VV_CodigoCotizacion ,
                                              string A354VV_RutCliente ,
                                              string A344VV_NombreEmpresa ,
                                              string A371VV_VIN ,
                                              string A355VV_AutorizacionTDP ,
                                              short A1183VV_Homologado ,
                                              string A415VV_DocumentoVenta ,
                                              DateTime A411VV_FechaVenta ,
                                              DateTime A1181VV_CargaFecha ,
                                              string A1182VV_CargaHora )
		{
         // Collects only the WHERE part; it starts empty and stays empty when no filter is active,
         // in which case the query returns every row of the table, still sorted.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Holds one short per condition block, indexed in the same order as the blocks below; the
         // index written by each block is its identity.
         short[] GXv_int29 ;
         // A new short array is all zeros, so an entry only becomes 1 through an else branch;
         // after the method runs, 0 marks a condition that went into the SQL and 1 marks one that
         // was left out.
         GXv_int29 = new short[144] ;
         Object[] GXv_Object30 ;
         // Two slots are enough because the method hands back exactly the command text and the
         // flag array, nothing else.
         GXv_Object30 = new Object[2] ;
         // No WHERE keyword is written here; the filter text from sWhereString is appended
         // straight after the FROM clause at the end. The order of the listed columns fixes the
         // position of each value in every returned row.
         scmdbuf = "SELECT [VV_CodigoMarca], [VV_CargaHora], [VV_CargaFecha], [VV_FechaVenta], [VV_DocumentoVenta], [VV_Homologado], [VV_AutorizacionTDP], [VV_VIN], [VV_NombreEmpresa], [VV_RutCliente], [VV_CodigoCotizacion], [VV_CodigoModelo], [VV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_VNVO]";
         // Dynamic filter 1 has no enabled flag, so it acts whenever its selector matches.
         // Operator 0 on a text column gives a plain LIKE; a value that is empty or only spaces
         // fails the RTrim check and adds nothing.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1)) ) )
         {
            // The user's value reaches the database as the named parameter, not as text spliced
            // into the SQL; the same parameter name is shared with the operator 1 block that
            // follows.
            AddWhere(sWhereString, "([tbCountry] like @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
         }
         else
         {
            // Index 0 goes to 1 whenever any part of the test fails: another selector, another
            // operator, or a blank value.
            GXv_int29[0] = 1;
         }
         // Same column and value as the previous block but operator 1; because the operator holds
         // one value at a time, at most one of these two blocks can add a condition.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1)) ) )
         {
            // The SQL itself puts '%' in front of the bound value, so text before the value is
            // accepted; operator 0 adds no such prefix.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
         }
         else
         {
            // Example: selector "TBCOUNTRY", operator 0, value "CL" leaves index 0 at 0 and sets
            // index 1 to 1, since only the first block matched.
            GXv_int29[1] = 1;
         }
         // The selector text "CCSGRUPOID" is what the caller must send, while the column tested is
         // VELRANEXGrupoID; the two names differ, so a change to either side must keep this
         // mapping.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)) ) )
         {
            // Plain LIKE on VELRANEXGrupoID with the filter 1 group value.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
         }
         else
         {
            // Index 2 is set when the group selector, operator 0 or a non-blank value is missing.
            GXv_int29[2] = 1;
         }
         // Operator 1 variant of the group filter, sharing its parameter with the block above.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)) ) )
         {
            // The leading '%' comes from SQL string concatenation, not from the value passed in.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
         }
         else
         {
            // Index 3 follows the same rule for operator 1 on the group column.
            GXv_int29[3] = 1;
         }
         // Dealer code filter, operator 0; a value of only spaces counts as blank because RTrim
         // removes them before the empty test.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)) ) )
         {
            // Plain LIKE on VV_CodigoDealer.
            AddWhere(sWhereString, "([VV_CodigoDealer] like @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
         }
         else
         {
            // Index 4 marks the dealer operator 0 condition as absent.
            GXv_int29[4] = 1;
         }
         // Dealer code filter with operator 1.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)) ) )
         {
            // Leading-wildcard LIKE on VV_CodigoDealer.
            AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
         }
         else
         {
            // Index 5 marks the dealer operator 1 condition as absent.
            GXv_int29[5] = 1;
         }
         // Brand code filter, operator 0; the selector must equal "VV_CODIGOMARCA" for this block
         // to apply.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)) ) )
         {
            // Plain LIKE on VV_CodigoMarca, the same column the result is sorted by.
            AddWhere(sWhereString, "([VV_CodigoMarca] like @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
         }
         else
         {
            // Index 6 is the brand operator 0 flag.
            GXv_int29[6] = 1;
         }
         // Brand code filter with operator 1.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
         }
         else
         {
            // Index 7 is the brand operator 1 flag.
            GXv_int29[7] = 1;
         }
         // Model code filter, operator 0.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)) ) )
         {
            // Plain LIKE on VV_CodigoModelo.
            AddWhere(sWhereString, "([VV_CodigoModelo] like @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
         }
         else
         {
            // Index 8 is the model operator 0 flag.
            GXv_int29[8] = 1;
         }
         // Model code filter, operator 1.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
         }
         else
         {
            // Index 9 closes the text-column pairs that precede the numeric quotation code.
            GXv_int29[9] = 1;
         }
         // The quotation code is a long, so the meaning changes: operator 0 is "less than", 1
         // "equal", 2 "greater than". A value of 0 means no filter, so searching for code 0 itself
         // cannot be expressed here.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
         {
            // The parameter carries the raw number; no wildcard is involved for numeric
            // comparisons.
            AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
         }
         else
         {
            // Index 10 is the "less than" flag for the quotation code.
            GXv_int29[10] = 1;
         }
         // Operator 1 gives an exact match on VV_CodigoCotizacion.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
         }
         else
         {
            // Index 11 is the "equal" flag.
            GXv_int29[11] = 1;
         }
         // Operator 2 gives "greater than". Example: operator 2, value 500 leaves index 12 at 0
         // and sets indexes 10 and 11 to 1.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
         }
         else
         {
            // Index 12 is the "greater than" flag; an operator of 3 or more on this selector adds
            // nothing and sets all three flags 10 to 12.
            GXv_int29[12] = 1;
         }
         // Customer RUT filter, operator 0, back to text handling with the RTrim blank test.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)) ) )
         {
            // Plain LIKE on VV_RutCliente.
            AddWhere(sWhereString, "([VV_RutCliente] like @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
         }
         else
         {
            // Index 13 is the RUT operator 0 flag.
            GXv_int29[13] = 1;
         }
         // RUT filter with operator 1.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)) ) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
         }
         else
         {
            // Index 14 is the RUT operator 1 flag.
            GXv_int29[14] = 1;
         }
         // Company name filter, operator 0.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)) ) )
         {
            // Plain LIKE on VV_NombreEmpresa.
            AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
         }
         else
         {
            // Index 15 is the company name operator 0 flag.
            GXv_int29[15] = 1;
         }
         // Company name filter with operator 1.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)) ) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
         }
         else
         {
            // Index 16 is the company name operator 1 flag.
            GXv_int29[16] = 1;
         }
         // VIN filter, operator 0.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1)) ) )
         {
            // Plain LIKE on VV_VIN.
            AddWhere(sWhereString, "([VV_VIN] like @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
         }
         else
         {
            // Index 17 is the VIN operator 0 flag.
            GXv_int29[17] = 1;
         }
         // VIN filter with operator 1.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1)) ) )
         {
            AddWhere(sWhereString, "([VV_VIN] like '%' + @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
         }
         else
         {
            // Index 18 is the VIN operator 1 flag.
            GXv_int29[18] = 1;
         }
         // Authorization filter, operator 0.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)) ) )
         {
            // Plain LIKE on VV_AutorizacionTDP.
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
         }
         else
         {
            // Index 19 is the authorization operator 0 flag.
            GXv_int29[19] = 1;
         }
         // Authorization filter with operator 1.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)) ) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
         }
         else
         {
            // Index 20 is the authorization operator 1 flag.
            GXv_int29[20] = 1;
         }
         // VV_Homologado is compared as a short with the same three operators as the quotation
         // code; 0 again means "not set", so a filter for homologado equal to 0 is never produced.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
         {
            // "Less than" on VV_Homologado; value 2 with operator 0 keeps only rows whose column
            // is below 2.
            AddWhere(sWhereString, "([VV_Homologado] < @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
         }
         else
         {
            // Index 21 is the homologado "less than" flag.
            GXv_int29[21] = 1;
         }
         // Operator 1 gives equality on VV_Homologado.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] = @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
         }
         else
         {
            // Index 22 is the homologado "equal" flag.
            GXv_int29[22] = 1;
         }
         // Operator 2 gives "greater than" on VV_Homologado.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] > @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
         }
         else
         {
            // Index 23 is the homologado "greater than" flag.
            GXv_int29[23] = 1;
         }
         // Sales document filter, operator 0.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)) ) )
         {
            // Plain LIKE on VV_DocumentoVenta.
            AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
         }
         else
         {
            // Index 24 is the sales document operator 0 flag.
            GXv_int29[24] = 1;
         }
         // Sales document filter with operator 1.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)) ) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
         }
         else
         {
            // Index 25 is the sales document operator 1 flag.
            GXv_int29[25] = 1;
         }
         // Sale date filters use four operators (0 before, 1 on, 2 after, 3 range) and treat
         // DateTime.MinValue as "no date given".
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
         {
            // Strictly earlier than the given sale date.
            AddWhere(sWhereString, "([VV_FechaVenta] < @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
         }
         else
         {
            // Index 26 is the sale date "before" flag.
            GXv_int29[26] = 1;
         }
         // Exact equality on VV_FechaVenta; whether a time part takes part depends on the stored
         // column values.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] = @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
         }
         else
         {
            // Index 27 is the sale date "on" flag.
            GXv_int29[27] = 1;
         }
         // Strictly later than the given sale date.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] > @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
         }
         else
         {
            // Index 28 is the sale date "after" flag.
            GXv_int29[28] = 1;
         }
         // Operator 3 is a range whose lower bound comes from the main date value; it is tested
         // apart from the upper bound below.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
         {
            // Inclusive lower bound of the range.
            AddWhere(sWhereString, "([VV_FechaVenta] >= @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
         }
         else
         {
            // Index 29 is the lower-bound flag; it is 1 if the from date is MinValue even when the
            // to date is set.
            GXv_int29[29] = 1;
         }
         // Upper bound of the range, read from the separate "to" value. Example: from date set and
         // to date left at MinValue adds only the lower bound, leaving index 29 at 0 and setting
         // index 30 to 1.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1) ) )
         {
            // Inclusive upper bound, so a row dated exactly on the "to" value is kept.
            AddWhere(sWhereString, "([VV_FechaVenta] <= @AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1)");
         }
         else
         {
            // Index 30 is the sale date upper-bound flag.
            GXv_int29[30] = 1;
         }
         // Load date filters repeat the sale date pattern on VV_CargaFecha, with the same four
         // operators and MinValue as blank.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
         {
            // Strictly earlier than the load date.
            AddWhere(sWhereString, "([VV_CargaFecha] < @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
         }
         else
         {
            // Index 31 is the load date "before" flag.
            GXv_int29[31] = 1;
         }
         // Exact equality on the load date.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] = @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
         }
         else
         {
            // Index 32 is the load date "on" flag.
            GXv_int29[32] = 1;
         }
         // Strictly later than the load date.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] > @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
         }
         else
         {
            // Index 33 is the load date "after" flag.
            GXv_int29[33] = 1;
         }
         // Operator 3 lower bound for the load date range.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] >= @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
         }
         else
         {
            // Index 34 is the load date lower-bound flag.
            GXv_int29[34] = 1;
         }
         // Operator 3 upper bound, taken from the separate "to" load date.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] <= @AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1)");
         }
         else
         {
            // Index 35 is the load date upper-bound flag.
            GXv_int29[35] = 1;
         }
         // Load time is handled as text, so it uses LIKE rather than range comparisons.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1)) ) )
         {
            // Plain LIKE on VV_CargaHora.
            AddWhere(sWhereString, "([VV_CargaHora] like @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
         }
         else
         {
            // Index 36 is the load time operator 0 flag.
            GXv_int29[36] = 1;
         }
         // Load time filter with operator 1.
         if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1)) ) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
         }
         else
         {
            // Index 37 is the last flag of dynamic filter 1; the next block starts filter 2 at
            // index 38.
            GXv_int29[37] = 1;
         }
         // Dynamic filter 2 adds its own enabled flag as the first test; when it is false every
         // block from here to index 75 fails, so all 38 of its flags become 1 whatever its
         // selector holds.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2)) ) )
         {
            // Filter 2 writes to the same columns as filter 1, so when both target tbCountry both
            // conditions are added and must hold together.
            AddWhere(sWhereString, "([tbCountry] like @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
         }
         else
         {
            // Each filter 2 index is its filter 1 counterpart plus 38; index 38 matches index 0.
            GXv_int29[38] = 1;
         }
         // Operator 1 on tbCountry for filter 2.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
         }
         else
         {
            // Index 39 is the filter 2 tbCountry operator 1 flag.
            GXv_int29[39] = 1;
         }
         // Group filter for filter 2, again mapped from "CCSGRUPOID" to VELRANEXGrupoID.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
         }
         else
         {
            // Index 40 is the filter 2 group operator 0 flag.
            GXv_int29[40] = 1;
         }
         // Filter 2 group filter with operator 1.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
         }
         else
         {
            // Index 41 is the filter 2 group operator 1 flag.
            GXv_int29[41] = 1;
         }
         // Filter 2 dealer code, operator 0.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
         }
         else
         {
            // Index 42 is the filter 2 dealer operator 0 flag.
            GXv_int29[42] = 1;
         }
         // Filter 2 dealer code, operator 1.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
         }
         else
         {
            // Index 43 is the filter 2 dealer operator 1 flag.
            GXv_int29[43] = 1;
         }
         // Filter 2 brand code, operator 0.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
         }
         else
         {
            // Index 44 is the filter 2 brand operator 0 flag.
            GXv_int29[44] = 1;
         }
         // Filter 2 brand code, operator 1.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
         }
         else
         {
            // Index 45 is the filter 2 brand operator 1 flag.
            GXv_int29[45] = 1;
         }
         // Filter 2 model code, operator 0.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
         }
         else
         {
            // Index 46 is the filter 2 model operator 0 flag.
            GXv_int29[46] = 1;
         }
         // Filter 2 model code, operator 1.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
         }
         else
         {
            // Index 47 is the filter 2 model operator 1 flag.
            GXv_int29[47] = 1;
         }
         // Filter 2 quotation code with operators 0 to 2; a value of 0 disables it just as in
         // filter 1.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
         {
            // Filter 2 "less than" on the quotation code.
            AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
         }
         else
         {
            // Index 48 is the filter 2 quotation "less than" flag.
            GXv_int29[48] = 1;
         }
         // Filter 2 exact quotation code.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
         }
         else
         {
            // Index 49 is the filter 2 quotation "equal" flag.
            GXv_int29[49] = 1;
         }
         // Filter 2 "greater than" on the quotation code; combined with a filter 1 "less than" it
         // yields an open interval.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
         }
         else
         {
            // Index 50 is the filter 2 quotation "greater than" flag.
            GXv_int29[50] = 1;
         }
         // Filter 2 RUT, operator 0.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)) ) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
         }
         else
         {
            // Index 51 is the filter 2 RUT operator 0 flag.
            GXv_int29[51] = 1;
         }
         // Filter 2 RUT, operator 1.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)) ) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
         }
         else
         {
            // Index 52 is the filter 2 RUT operator 1 flag.
            GXv_int29[52] = 1;
         }
         // Filter 2 company name, operator 0.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)) ) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
         }
         else
         {
            // Index 53 is the filter 2 company name operator 0 flag.
            GXv_int29[53] = 1;
         }
         // Filter 2 company name, operator 1.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)) ) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
         }
         else
         {
            // Index 54 is the filter 2 company name operator 1 flag.
            GXv_int29[54] = 1;
         }
         // Filter 2 VIN, operator 0.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2)) ) )
         {
            AddWhere(sWhereString, "([VV_VIN] like @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
         }
         else
         {
            // Index 55 is the filter 2 VIN operator 0 flag.
            GXv_int29[55] = 1;
         }
         // Filter 2 VIN, operator 1.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2)) ) )
         {
            AddWhere(sWhereString, "([VV_VIN] like '%' + @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
         }
         else
         {
            // Index 56 is the filter 2 VIN operator 1 flag.
            GXv_int29[56] = 1;
         }
         // Filter 2 authorization, operator 0.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)) ) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
         }
         else
         {
            // Index 57 is the filter 2 authorization operator 0 flag.
            GXv_int29[57] = 1;
         }
         // Filter 2 authorization, operator 1.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)) ) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
         }
         else
         {
            // Index 58 is the filter 2 authorization operator 1 flag.
            GXv_int29[58] = 1;
         }
         // Filter 2 homologado with operators 0 to 2; 0 as a value means no filter.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] < @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
         }
         else
         {
            // Index 59 is the filter 2 homologado "less than" flag.
            GXv_int29[59] = 1;
         }
         // Filter 2 equality on VV_Homologado.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] = @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
         }
         else
         {
            // Index 60 is the filter 2 homologado "equal" flag.
            GXv_int29[60] = 1;
         }
         // Filter 2 "greater than" on VV_Homologado.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] > @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
         }
         else
         {
            // Index 61 is the filter 2 homologado "greater than" flag.
            GXv_int29[61] = 1;
         }
         // Filter 2 sales document, operator 0.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)) ) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
         }
         else
         {
            // Index 62 is the filter 2 sales document operator 0 flag.
            GXv_int29[62] = 1;
         }
         // Filter 2 sales document, operator 1.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)) ) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
         }
         else
         {
            // Index 63 is the filter 2 sales document operator 1 flag.
            GXv_int29[63] = 1;
         }
         // Filter 2 sale date, operator 0, with MinValue meaning blank.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] < @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
         }
         else
         {
            // Index 64 is the filter 2 sale date "before" flag.
            GXv_int29[64] = 1;
         }
         // Filter 2 sale date equality.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] = @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
         }
         else
         {
            // Index 65 is the filter 2 sale date "on" flag.
            GXv_int29[65] = 1;
         }
         // Filter 2 sale date "after".
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] > @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
         }
         else
         {
            // Index 66 is the filter 2 sale date "after" flag.
            GXv_int29[66] = 1;
         }
         // Filter 2 range lower bound from the main sale date value.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] >= @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
         }
         else
         {
            // Index 67 is the filter 2 sale date lower-bound flag.
            GXv_int29[67] = 1;
         }
         // Filter 2 range upper bound from its own "to" value, checked independently of the lower
         // bound.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] <= @AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2)");
         }
         else
         {
            // Index 68 is the filter 2 sale date upper-bound flag.
            GXv_int29[68] = 1;
         }
         // Filter 2 load date, operator 0.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] < @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
         }
         else
         {
            // Index 69 is the filter 2 load date "before" flag.
            GXv_int29[69] = 1;
         }
         // Filter 2 load date equality.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] = @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
         }
         else
         {
            // Index 70 is the filter 2 load date "on" flag.
            GXv_int29[70] = 1;
         }
         // Filter 2 load date "after".
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] > @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
         }
         else
         {
            // Index 71 is the filter 2 load date "after" flag.
            GXv_int29[71] = 1;
         }
         // Filter 2 load date range, lower bound.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] >= @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
         }
         else
         {
            // Index 72 is the filter 2 load date lower-bound flag.
            GXv_int29[72] = 1;
         }
         // Filter 2 load date range, upper bound from the "to" value.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] <= @AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2)");
         }
         else
         {
            // Index 73 is the filter 2 load date upper-bound flag.
            GXv_int29[73] = 1;
         }
         // Filter 2 load time as text, operator 0.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2)) ) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
         }
         else
         {
            // Index 74 is the filter 2 load time operator 0 flag.
            GXv_int29[74] = 1;
         }
         // Filter 2 load time, operator 1.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2)) ) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
         }
         else
         {
            // Index 75 is the final filter 2 flag; filter 3 begins at 76.
            GXv_int29[75] = 1;
         }
         // Dynamic filter 3 is gated by its own enabled flag only; it does not test whether filter
         // 2 is enabled, so filter 3 can apply while filter 2 is off.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
         }
         else
         {
            // Each filter 3 index is its filter 1 counterpart plus 76; index 76 matches index 0.
            GXv_int29[76] = 1;
         }
         // Filter 3 tbCountry with operator 1.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
         }
         else
         {
            // Index 77 is the filter 3 tbCountry operator 1 flag.
            GXv_int29[77] = 1;
         }
         // Filter 3 group filter on VELRANEXGrupoID, operator 0.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
         }
         else
         {
            // Index 78 is the filter 3 group operator 0 flag.
            GXv_int29[78] = 1;
         }
         // Filter 3 group filter, operator 1.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
         }
         else
         {
            // Index 79 is the filter 3 group operator 1 flag.
            GXv_int29[79] = 1;
         }
         // Filter 3 dealer code, operator 0.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
         }
         else
         {
            // Index 80 is the filter 3 dealer operator 0 flag.
            GXv_int29[80] = 1;
         }
         // Filter 3 dealer code, operator 1.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
         }
         else
         {
            // Index 81 is the filter 3 dealer operator 1 flag.
            GXv_int29[81] = 1;
         }
         // Filter 3 brand code, operator 0.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
         }
         else
         {
            // Index 82 is the filter 3 brand operator 0 flag.
            GXv_int29[82] = 1;
         }
         // Filter 3 brand code, operator 1.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
         }
         else
         {
            // Index 83 is the filter 3 brand operator 1 flag.
            GXv_int29[83] = 1;
         }
         // Filter 3 model code, operator 0.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
         }
         else
         {
            // Index 84 is the filter 3 model operator 0 flag.
            GXv_int29[84] = 1;
         }
         // Filter 3 model code, operator 1.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
         }
         else
         {
            // Index 85 is the filter 3 model operator 1 flag.
            GXv_int29[85] = 1;
         }
         // Filter 3 quotation code, operators 0 to 2, zero meaning blank.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
         }
         else
         {
            // Index 86 is the filter 3 quotation "less than" flag.
            GXv_int29[86] = 1;
         }
         // Filter 3 exact quotation code.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
         }
         else
         {
            // Index 87 is the filter 3 quotation "equal" flag.
            GXv_int29[87] = 1;
         }
         // Filter 3 "greater than" on the quotation code.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
         }
         else
         {
            // Index 88 is the filter 3 quotation "greater than" flag.
            GXv_int29[88] = 1;
         }
         // Filter 3 RUT, operator 0.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)) ) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
         }
         else
         {
            // Index 89 is the filter 3 RUT operator 0 flag.
            GXv_int29[89] = 1;
         }
         // Filter 3 RUT, operator 1.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)) ) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
         }
         else
         {
            // Index 90 is the filter 3 RUT operator 1 flag.
            GXv_int29[90] = 1;
         }
         // Filter 3 company name, operator 0.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)) ) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
         }
         else
         {
            // Index 91 is the filter 3 company name operator 0 flag.
            GXv_int29[91] = 1;
         }
         // Filter 3 company name, operator 1.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)) ) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
         }
         else
         {
            // Index 92 is the filter 3 company name operator 1 flag.
            GXv_int29[92] = 1;
         }
         // Filter 3 VIN, operator 0.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3)) ) )
         {
            AddWhere(sWhereString, "([VV_VIN] like @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
         }
         else
         {
            // Index 93 is the filter 3 VIN operator 0 flag.
            GXv_int29[93] = 1;
         }
         // Filter 3 VIN, operator 1.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3)) ) )
         {
            AddWhere(sWhereString, "([VV_VIN] like '%' + @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
         }
         else
         {
            // Index 94 is the filter 3 VIN operator 1 flag.
            GXv_int29[94] = 1;
         }
         // Filter 3 authorization, operator 0.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)) ) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
         }
         else
         {
            // Index 95 is the filter 3 authorization operator 0 flag.
            GXv_int29[95] = 1;
         }
         // Filter 3 authorization, operator 1.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)) ) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
         }
         else
         {
            // Index 96 is the filter 3 authorization operator 1 flag.
            GXv_int29[96] = 1;
         }
         // Filter 3 homologado, operators 0 to 2.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] < @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
         }
         else
         {
            // Index 97 is the filter 3 homologado "less than" flag.
            GXv_int29[97] = 1;
         }
         // Filter 3 homologado equality.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] = @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
         }
         else
         {
            // Index 98 is the filter 3 homologado "equal" flag.
            GXv_int29[98] = 1;
         }
         // Filter 3 homologado "greater than".
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] > @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
         }
         else
         {
            // Index 99 is the filter 3 homologado "greater than" flag.
            GXv_int29[99] = 1;
         }
         // Filter 3 sales document, operator 0.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)) ) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
         }
         else
         {
            // Index 100 is the filter 3 sales document operator 0 flag.
            GXv_int29[100] = 1;
         }
         // Filter 3 sales document, operator 1.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)) ) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
         }
         else
         {
            // Index 101 is the filter 3 sales document operator 1 flag.
            GXv_int29[101] = 1;
         }
         // Filter 3 sale date, operator 0.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] < @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
         }
         else
         {
            // Index 102 is the filter 3 sale date "before" flag.
            GXv_int29[102] = 1;
         }
         // Filter 3 sale date equality.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] = @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
         }
         else
         {
            // Index 103 is the filter 3 sale date "on" flag.
            GXv_int29[103] = 1;
         }
         // Filter 3 sale date "after".
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] > @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
         }
         else
         {
            // Index 104 is the filter 3 sale date "after" flag.
            GXv_int29[104] = 1;
         }
         // Filter 3 sale date range, lower bound.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] >= @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
         }
         else
         {
            // Index 105 is the filter 3 sale date lower-bound flag.
            GXv_int29[105] = 1;
         }
         // Filter 3 sale date range, upper bound from the "to" value.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] <= @AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3)");
         }
         else
         {
            // Index 106 is the filter 3 sale date upper-bound flag.
            GXv_int29[106] = 1;
         }
         // Filter 3 load date, operator 0.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] < @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
         }
         else
         {
            // Index 107 is the filter 3 load date "before" flag.
            GXv_int29[107] = 1;
         }
         // Filter 3 load date equality.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] = @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
         }
         else
         {
            // Index 108 is the filter 3 load date "on" flag.
            GXv_int29[108] = 1;
         }
         // Filter 3 load date "after".
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] > @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
         }
         else
         {
            // Index 109 is the filter 3 load date "after" flag.
            GXv_int29[109] = 1;
         }
         // Filter 3 load date range, lower bound.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] >= @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
         }
         else
         {
            // Index 110 is the filter 3 load date lower-bound flag.
            GXv_int29[110] = 1;
         }
         // Filter 3 load date range, upper bound.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] <= @AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3)");
         }
         else
         {
            // Index 111 is the filter 3 load date upper-bound flag.
            GXv_int29[111] = 1;
         }
         // Filter 3 load time, operator 0.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3)) ) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
         }
         else
         {
            // Index 112 is the filter 3 load time operator 0 flag.
            GXv_int29[112] = 1;
         }
         // Filter 3 load time, operator 1.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3)) ) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
         }
         else
         {
            // Index 113 is the last dynamic-filter flag; column filters take indexes 114 to 143.
            GXv_int29[113] = 1;
         }
         // Column filters pair a free-text value with a "selected" value; the LIKE on the text is
         // used only while the selected value is blank, so a selection overrides typed text.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_60_tftbcountry)) ) )
         {
            // LIKE without an added '%', unlike dynamic operator 1.
            AddWhere(sWhereString, "([tbCountry] like @lV223Renretia_ventas_vnvowwds_60_tftbcountry)");
         }
         else
         {
            // Index 114 becomes 1 when a selection exists or the text is blank.
            GXv_int29[114] = 1;
         }
         // A non-blank selected value gives an exact equality on tbCountry. Example: selected
         // "CL", text "C" adds only the equality, leaving index 115 at 0 and setting index 114 to
         // 1.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)");
         }
         else
         {
            // Index 115 is the tbCountry selection flag.
            GXv_int29[115] = 1;
         }
         // Group column text filter, used only when no group value is selected.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)");
         }
         else
         {
            // Index 116 is the group text flag.
            GXv_int29[116] = 1;
         }
         // Exact match on VELRANEXGrupoID from the selected value.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)");
         }
         else
         {
            // Index 117 is the group selection flag.
            GXv_int29[117] = 1;
         }
         // Dealer column text filter, skipped once a dealer is selected.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like @lV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)");
         }
         else
         {
            // Index 118 is the dealer text flag.
            GXv_int29[118] = 1;
         }
         // Exact dealer code from the selection.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] = @AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)");
         }
         else
         {
            // Index 119 is the dealer selection flag.
            GXv_int29[119] = 1;
         }
         // Brand column text filter, skipped once a brand is selected.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like @lV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)");
         }
         else
         {
            // Index 120 is the brand text flag.
            GXv_int29[120] = 1;
         }
         // Exact brand code from the selection.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] = @AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)");
         }
         else
         {
            // Index 121 is the brand selection flag.
            GXv_int29[121] = 1;
         }
         // Model column text filter, skipped once a model is selected.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like @lV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)");
         }
         else
         {
            // Index 122 is the model text flag.
            GXv_int29[122] = 1;
         }
         // Exact model code from the selection.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] = @AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)");
         }
         else
         {
            // Index 123 is the model selection flag.
            GXv_int29[123] = 1;
         }
         // Quotation code range, lower bound; the two ends are independent, so from 100 and to 0
         // gives only ">= 100" with no upper limit.
         if ( ! (0==AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion) )
         {
            // Inclusive lower bound.
            AddWhere(sWhereString, "([VV_CodigoCotizacion] >= @AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion)");
         }
         else
         {
            // Index 124 is the quotation lower-bound flag.
            GXv_int29[124] = 1;
         }
         // Upper end of the quotation range; a "to" smaller than the "from" is not rejected here
         // and simply matches no rows.
         if ( ! (0==AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] <= @AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to)");
         }
         else
         {
            // Index 125 is the quotation upper-bound flag.
            GXv_int29[125] = 1;
         }
         // RUT column text filter, skipped once a RUT is selected.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)) ) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like @lV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)");
         }
         else
         {
            // Index 126 is the RUT text flag.
            GXv_int29[126] = 1;
         }
         // Exact RUT from the selection.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] = @AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)");
         }
         else
         {
            // Index 127 is the RUT selection flag.
            GXv_int29[127] = 1;
         }
         // Company name text filter, skipped once a name is selected.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)) ) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)");
         }
         else
         {
            // Index 128 is the company name text flag.
            GXv_int29[128] = 1;
         }
         // Exact company name from the selection.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] = @AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)");
         }
         else
         {
            // Index 129 is the company name selection flag.
            GXv_int29[129] = 1;
         }
         // VIN text filter, skipped once a VIN is selected.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_76_tfvv_vin)) ) )
         {
            AddWhere(sWhereString, "([VV_VIN] like @lV239Renretia_ventas_vnvowwds_76_tfvv_vin)");
         }
         else
         {
            // Index 130 is the VIN text flag.
            GXv_int29[130] = 1;
         }
         // Exact VIN from the selection.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) )
         {
            AddWhere(sWhereString, "([VV_VIN] = @AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)");
         }
         else
         {
            // Index 131 is the VIN selection flag.
            GXv_int29[131] = 1;
         }
         // Authorization text filter, skipped once a value is selected.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)) ) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)");
         }
         else
         {
            // Index 132 is the authorization text flag.
            GXv_int29[132] = 1;
         }
         // Exact authorization value from the selection.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] = @AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)");
         }
         else
         {
            // Index 133 is the authorization selection flag.
            GXv_int29[133] = 1;
         }
         // Homologado range lower bound; 0 means unset, so a range starting at 0 is the same as no
         // lower bound.
         if ( ! (0==AV243Renretia_ventas_vnvowwds_80_tfvv_homologado) )
         {
            AddWhere(sWhereString, "([VV_Homologado] >= @AV243Renretia_ventas_vnvowwds_80_tfvv_homologado)");
         }
         else
         {
            // Index 134 is the homologado lower-bound flag.
            GXv_int29[134] = 1;
         }
         // Homologado range upper bound, applied on its own when set.
         if ( ! (0==AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to) )
         {
            AddWhere(sWhereString, "([VV_Homologado] <= @AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to)");
         }
         else
         {
            // Index 135 is the homologado upper-bound flag.
            GXv_int29[135] = 1;
         }
         // Sales document text filter, skipped once a document is selected.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)) ) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)");
         }
         else
         {
            // Index 136 is the sales document text flag.
            GXv_int29[136] = 1;
         }
         // Exact sales document from the selection.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] = @AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)");
         }
         else
         {
            // Index 137 is the sales document selection flag.
            GXv_int29[137] = 1;
         }
         // Sale date range lower bound; MinValue leaves it out.
         if ( ! (DateTime.MinValue==AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] >= @AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa)");
         }
         else
         {
            // Index 138 is the sale date lower-bound flag.
            GXv_int29[138] = 1;
         }
         // Sale date range upper bound, independent of the lower one.
         if ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] <= @AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to)");
         }
         else
         {
            // Index 139 is the sale date upper-bound flag.
            GXv_int29[139] = 1;
         }
         // Load date range lower bound.
         if ( ! (DateTime.MinValue==AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] >= @AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha)");
         }
         else
         {
            // Index 140 is the load date lower-bound flag.
            GXv_int29[140] = 1;
         }
         // Load date range upper bound.
         if ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] <= @AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to)");
         }
         else
         {
            // Index 141 is the load date upper-bound flag.
            GXv_int29[141] = 1;
         }
         // Load time text filter, skipped once a load time is selected.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)) ) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like @lV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)");
         }
         else
         {
            // Index 142 is the load time text flag.
            GXv_int29[142] = 1;
         }
         // Exact load time from the selection; this is the last condition block.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] = @AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)");
         }
         else
         {
            // Index 143 is the last entry, matching the array size of 144 set at the start.
            GXv_int29[143] = 1;
         }
         // Filters go between FROM and ORDER BY; with no active condition the ORDER BY follows the
         // table name directly and the statement stays valid.
         scmdbuf += sWhereString + " ORDER BY [VV_CodigoMarca]";
         GXv_Object30[0] = scmdbuf;
         // The same array that the blocks filled is stored, so its entries keep the index order
         // described above.
         GXv_Object30[1] = GXv_int29;
         // A new two-slot array is built on every call, so one call's result does not share the
         // flag array with another.
         return GXv_Object30 ;
		}
	}

}
