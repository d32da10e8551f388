/*
 * Builds the SQL text for one SELECT over the RENRETIA_VENTAS_VNVO table, with a WHERE part that
 * depends on which filter arguments arrive filled in. A single method, conditional_P009C10, first
 * tests three selector/operator/value filter slots. It then tests a set of per-column filters: a
 * typed text pattern, an exact selected value, or a from/to range. Each filter that is set appends
 * one condition fragment. Alongside the text, the method fills a 144-entry short array with a 1
 * for every candidate condition it skipped, and returns both in a two-element object array.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Web.Security;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	public partial class renretia_ventas_vnvowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The arguments come in this order: the three dynamic filter slots, then the per-column
		/// filters, then one argument per table column. Each slot has a selector, an operator and
		/// one value per searchable column, and slots 2 and 3 are also gated by an enabled flag.
		/// The per-column filters come with their _sel and _to companions. Element 0 of the result
		/// is the finished SQL string and element 1 is the skip-flag array. Apart from the
		/// inherited AddWhere call, the method touches only its own locals, so identical arguments
		/// give identical text.
		/// </summary>
		protected object[] conditional_P009C10(IGxContext context, string AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1 ,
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
         // Collects only the condition fragments. It starts empty, so when no filter is set the
         // final text is just the SELECT head followed by the ORDER BY clause.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int3;
         // One flag per candidate condition, 144 in all: 38 for each dynamic slot (indexes 0-37,
         // 38-75 and 76-113) and 30 for the column filters (114-143). A new short array starts at
         // all zeros, and each check below either appends its fragment or sets its own index to 1.
         // After the last check, an entry is therefore 0 exactly when its condition went into the
         // text.
         GXv_int3 = new short [144];
         Object[] GXv_Object4;
         // Holds exactly two results, the SQL text and the flag array, and both are written only
         // at the very end.
         GXv_Object4 = new Object [2];
         // No WHERE keyword appears in this head; everything after the FROM clause comes from
         // sWhereString and the ORDER BY added later. The 15 columns are listed in a set order, so
         // changing this list changes the position of each value in every returned row.
         scmdbuf = "SELECT [VV_AutorizacionTDP], [VV_CargaHora], [VV_CargaFecha], [VV_FechaVenta], [VV_DocumentoVenta], [VV_Homologado], [VV_VIN], [VV_NombreEmpresa], [VV_RutCliente], [VV_CodigoCotizacion], [VV_CodigoModelo], [VV_CodigoMarca], [VV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_VNVO]";
         // Slot 1, tbCountry, operator 0 produces a plain like match. Slot 1 has no enabled flag,
         // so it applies whenever selector1 equals the literal and the value is non-blank. RTrim
         // before IsNullOrEmpty makes an all-space value count as blank. Example: selector1
         // "TBCOUNTRY", operator1 0, tbcountry1 "AB" adds this fragment and leaves index 0 at 0,
         // while index 1 gets set because operator1 is not 1.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
         }
         else
         {
            // Set whenever the fragment above is skipped: because another column is selected,
            // another operator is chosen, or the value is blank.
            GXv_int3[0] = 1;
         }
         // Operator 1 puts a '%' in front of the parameter inside the SQL itself, so the pattern
         // may start anywhere in the column rather than at its first character. Operators 0 and 1
         // are tested separately and cannot both hold, so a text column gets at most one of the
         // two fragments per slot.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         // The selector literal here is "CCSGRUPOID", but the column filtered is
         // [VELRANEXGrupoID]. Renaming either side means keeping this literal-to-column mapping
         // together, here and in the matching checks of slots 2 and 3.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
         }
         else
         {
            // Indexes 2 and 3 belong to the slot-1 VELRANEXGrupoID pair. Index positions follow
            // the order of the checks, so inserting or moving a check shifts the meaning of every
            // later index.
            GXv_int3[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         // Dealer code pair, indexes 4 and 5. Text cases name their parameter with an lV prefix
         // (here @lV168...), while the numeric and date cases further down use the AV-prefixed
         // names, so the two kinds of condition refer to differently named parameters.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         // A text column only reacts to operators 0 and 1. Operator 2 or 3 on the dealer code
         // matches neither test, so slot 1 then adds no condition at all and both index 4 and
         // index 5 are set.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
         }
         else
         {
            GXv_int3[5] = 1;
         }
         // Brand code pair, indexes 6 and 7. The selector is compared with the uppercase literal
         // through StringUtil.StrCmp, and only a result of exactly 0 makes the case apply.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
         }
         else
         {
            GXv_int3[6] = 1;
         }
         // Leading-wildcard form for the brand code. When it does not apply, index 7 is set.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
         }
         else
         {
            GXv_int3[7] = 1;
         }
         // Model code pair for slot 1, indexes 8 and 9. It mirrors the dealer and brand cases,
         // differing only in selector literal, column and parameter name.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
         }
         else
         {
            GXv_int3[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
         }
         else
         {
            GXv_int3[9] = 1;
         }
         // Numeric columns take three operators: 0 gives <, 1 gives = and 2 gives >. A value of 0
         // counts as not set, so no operator can compare against the number 0 itself. Example:
         // selector1 "VV_CODIGOCOTIZACION", operator1 2, value 500 adds only the > fragment;
         // indexes 10 and 11 are set to 1 and index 12 stays 0.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
         }
         else
         {
            // Index 10 marks the < case. It is also set whenever operator1 is 1 or 2, or when the
            // quotation code argument is 0.
            GXv_int3[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 != 0 ) )
         {
            // Equality binds the AV-named argument directly; no pattern matching is involved for
            // the numeric column.
            AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
         }
         else
         {
            GXv_int3[11] = 1;
         }
         // An operator outside 0-2 fails all three quotation-code tests. Indexes 10, 11 and 12
         // then all end up as 1 and slot 1 contributes nothing for this column.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
         }
         else
         {
            GXv_int3[12] = 1;
         }
         // Customer RUT pair, indexes 13 and 14. It behaves like the tbCountry pair: a like match
         // for operator 0 and a leading-'%' like for operator 1.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
         }
         else
         {
            GXv_int3[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
         }
         else
         {
            GXv_int3[14] = 1;
         }
         // Company name pair, indexes 15 and 16. A value made only of spaces is blank after RTrim,
         // so filling the filter with spaces leaves this column unrestricted.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
         }
         else
         {
            GXv_int3[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
         }
         else
         {
            GXv_int3[16] = 1;
         }
         // VIN pair, indexes 17 and 18. It follows the same two-operator text scheme, with the
         // slot-1 VIN argument bound under its lV name.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1)) )
         {
            AddWhere(sWhereString, "([VV_VIN] like @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
         }
         else
         {
            GXv_int3[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1)) )
         {
            AddWhere(sWhereString, "([VV_VIN] like '%' + @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
         }
         else
         {
            GXv_int3[18] = 1;
         }
         // Authorization pair, indexes 19 and 20. This is also the column the result is sorted by,
         // but filtering on it does not alter the fixed ORDER BY added at the end.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
         }
         else
         {
            GXv_int3[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
         }
         else
         {
            GXv_int3[20] = 1;
         }
         // VV_Homologado is a short, but it follows the same three-operator scheme as the
         // quotation code (< at 21, = at 22, > at 23). Because 0 means not set, this slot cannot
         // select rows where VV_Homologado equals 0.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( AV176Renretia_ventas_vnvowwds_13_vv_homologado1 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] < @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
         }
         else
         {
            GXv_int3[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( AV176Renretia_ventas_vnvowwds_13_vv_homologado1 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] = @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
         }
         else
         {
            GXv_int3[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( AV176Renretia_ventas_vnvowwds_13_vv_homologado1 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] > @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
         }
         else
         {
            GXv_int3[23] = 1;
         }
         // Sale document pair, indexes 24 and 25, using the like and leading-'%' like forms of the
         // text scheme.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
         }
         else
         {
            GXv_int3[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
         }
         else
         {
            GXv_int3[25] = 1;
         }
         // Date columns take four operators: 0 gives <, 1 gives =, 2 gives >, and 3 gives a range.
         // DateTime.MinValue stands for an empty date, so an unset date adds nothing. For the sale
         // date the flags are < at 26, = at 27, > at 28, and the range bounds at 29 and 30.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] < @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
         }
         else
         {
            GXv_int3[26] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] = @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
         }
         else
         {
            GXv_int3[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] > @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
         }
         else
         {
            GXv_int3[28] = 1;
         }
         // Operator 3 is split into two independent checks: this one adds the lower bound from
         // fechaventa1, and the next adds the upper bound from fechaventa_to1. Example: operator1
         // 3, fechaventa1 set, fechaventa_to1 left at MinValue adds only >=. Index 29 stays 0 and
         // index 30 is set, leaving the range open above.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] >= @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
         }
         else
         {
            GXv_int3[29] = 1;
         }
         // Upper bound of the range. It tests the _to argument, not the start date, so a range
         // with only the end date filled in yields the <= condition alone. Both bounds are
         // inclusive.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] <= @AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1)");
         }
         else
         {
            GXv_int3[30] = 1;
         }
         // Load date column, indexes 31-35, with the same four-operator scheme as the sale date: <
         // at 31, = at 32, > at 33, and the >= and <= range bounds at 34 and 35.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] < @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
         }
         else
         {
            GXv_int3[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] = @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
         }
         else
         {
            GXv_int3[32] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] > @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
         }
         else
         {
            GXv_int3[33] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] >= @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
         }
         else
         {
            GXv_int3[34] = 1;
         }
         // End of the slot-1 load-date range. Start and end are never compared with each other, so
         // a start later than the end still yields both conditions, and together they match no
         // row.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] <= @AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1)");
         }
         else
         {
            GXv_int3[35] = 1;
         }
         // VV_CargaHora is matched as text with like, unlike the two date columns, so operators 2
         // and 3 add nothing here. Indexes 36 and 37 close slot 1, which uses 38 flags in all.
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1)) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
         }
         else
         {
            GXv_int3[36] = 1;
         }
         if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1)) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
         }
         else
         {
            GXv_int3[37] = 1;
         }
         // Slot 2 repeats slot 1's 38 checks in the same order, with flags shifted by 38 (index 38
         // here corresponds to index 0). Every test also requires dynamicfiltersenabled2, so when
         // that flag is false all of indexes 38-75 are set to 1, whatever the selector holds.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
         }
         else
         {
            GXv_int3[38] = 1;
         }
         // Leading-wildcard tbCountry case for slot 2, flag index 39.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
         }
         else
         {
            GXv_int3[39] = 1;
         }
         // VELRANEXGrupoID pair for slot 2, indexes 40 and 41. If slot 1 and slot 2 both select
         // this column, both fragments are appended; nothing here merges, replaces or removes
         // duplicate conditions.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
         }
         else
         {
            GXv_int3[40] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
         }
         else
         {
            GXv_int3[41] = 1;
         }
         // Slot-2 dealer code pair, indexes 42 and 43, bound to the slot-2 dealer argument and its
         // lV parameter name.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
         }
         else
         {
            GXv_int3[42] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
         }
         else
         {
            GXv_int3[43] = 1;
         }
         // Slot-2 brand code pair, indexes 44 and 45.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
         }
         else
         {
            GXv_int3[44] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
         }
         else
         {
            GXv_int3[45] = 1;
         }
         // Slot-2 model code pair, indexes 46 and 47, with the same operator 0 and 1 meanings as
         // in slot 1.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
         }
         else
         {
            GXv_int3[46] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
         }
         else
         {
            GXv_int3[47] = 1;
         }
         // Slot-2 quotation code: < at 48, = at 49, > at 50, matching indexes 10-12 of slot 1. The
         // value must be non-zero and the enabled flag true for any of them to apply.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
         }
         else
         {
            GXv_int3[48] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
         }
         else
         {
            GXv_int3[49] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
         }
         else
         {
            GXv_int3[50] = 1;
         }
         // Slot-2 RUT pair, indexes 51 and 52.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
         }
         else
         {
            GXv_int3[51] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
         }
         else
         {
            GXv_int3[52] = 1;
         }
         // Slot-2 company name pair, indexes 53 and 54.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
         }
         else
         {
            GXv_int3[53] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
         }
         else
         {
            GXv_int3[54] = 1;
         }
         // Slot-2 VIN pair, indexes 55 and 56.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2)) )
         {
            AddWhere(sWhereString, "([VV_VIN] like @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
         }
         else
         {
            GXv_int3[55] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2)) )
         {
            AddWhere(sWhereString, "([VV_VIN] like '%' + @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
         }
         else
         {
            GXv_int3[56] = 1;
         }
         // Slot-2 authorization pair, indexes 57 and 58.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
         }
         else
         {
            GXv_int3[57] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
         }
         else
         {
            GXv_int3[58] = 1;
         }
         // Slot-2 VV_Homologado: < at 59, = at 60, > at 61. Example: enabled2 true, operator2 1,
         // homologado2 1 adds only the = fragment, with indexes 59 and 61 set.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( AV196Renretia_ventas_vnvowwds_33_vv_homologado2 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] < @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
         }
         else
         {
            GXv_int3[59] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( AV196Renretia_ventas_vnvowwds_33_vv_homologado2 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] = @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
         }
         else
         {
            GXv_int3[60] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( AV196Renretia_ventas_vnvowwds_33_vv_homologado2 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] > @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
         }
         else
         {
            GXv_int3[61] = 1;
         }
         // Slot-2 sale document pair, indexes 62 and 63.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
         }
         else
         {
            GXv_int3[62] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
         }
         else
         {
            GXv_int3[63] = 1;
         }
         // Slot-2 sale date: < at 64, = at 65, > at 66, and the range bounds at 67 and 68.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] < @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
         }
         else
         {
            GXv_int3[64] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] = @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
         }
         else
         {
            GXv_int3[65] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] > @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
         }
         else
         {
            GXv_int3[66] = 1;
         }
         // Lower bound of the slot-2 sale-date range. Example: operator2 3 with both dates set
         // adds this >= and the following <=, leaving indexes 67 and 68 at 0 and 64-66 at 1.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] >= @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
         }
         else
         {
            GXv_int3[67] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] <= @AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2)");
         }
         else
         {
            GXv_int3[68] = 1;
         }
         // Slot-2 load date: < at 69, = at 70, > at 71, and the range bounds at 72 and 73.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] < @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
         }
         else
         {
            GXv_int3[69] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] = @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
         }
         else
         {
            GXv_int3[70] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] > @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
         }
         else
         {
            GXv_int3[71] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] >= @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
         }
         else
         {
            GXv_int3[72] = 1;
         }
         // Upper bound of the slot-2 load-date range, tested against the _to argument and skipped
         // when it is MinValue.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] <= @AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2)");
         }
         else
         {
            GXv_int3[73] = 1;
         }
         // Slot-2 load time text pair, indexes 74 and 75; this is the last slot-2 flag.
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2)) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
         }
         else
         {
            GXv_int3[74] = 1;
         }
         if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2)) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
         }
         else
         {
            GXv_int3[75] = 1;
         }
         // Slot 3 again repeats the 38 checks, now shifted by 76 and gated by
         // dynamicfiltersenabled3. Slots 2 and 3 are independent, so slot 3 can apply even when
         // slot 2 is disabled.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
         }
         else
         {
            GXv_int3[76] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3)) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
         }
         else
         {
            GXv_int3[77] = 1;
         }
         // Slot-3 VELRANEXGrupoID pair, indexes 78 and 79, keyed by the same "CCSGRUPOID" literal
         // as the other slots.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
         }
         else
         {
            GXv_int3[78] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
         }
         else
         {
            GXv_int3[79] = 1;
         }
         // Slot-3 dealer code pair, indexes 80 and 81.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
         }
         else
         {
            GXv_int3[80] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
         }
         else
         {
            GXv_int3[81] = 1;
         }
         // Slot-3 brand code pair, indexes 82 and 83.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
         }
         else
         {
            GXv_int3[82] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
         }
         else
         {
            GXv_int3[83] = 1;
         }
         // Slot-3 model code pair, indexes 84 and 85.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
         }
         else
         {
            GXv_int3[84] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
         }
         else
         {
            GXv_int3[85] = 1;
         }
         // Slot-3 quotation code: < at 86, = at 87, > at 88, with 0 treated as unset as in the
         // other slots.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
         }
         else
         {
            GXv_int3[86] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
         }
         else
         {
            GXv_int3[87] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
         }
         else
         {
            GXv_int3[88] = 1;
         }
         // Slot-3 RUT pair, indexes 89 and 90.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
         }
         else
         {
            GXv_int3[89] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
         }
         else
         {
            GXv_int3[90] = 1;
         }
         // Slot-3 company name pair, indexes 91 and 92.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
         }
         else
         {
            GXv_int3[91] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
         }
         else
         {
            GXv_int3[92] = 1;
         }
         // Slot-3 VIN pair, indexes 93 and 94.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3)) )
         {
            AddWhere(sWhereString, "([VV_VIN] like @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
         }
         else
         {
            GXv_int3[93] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3)) )
         {
            AddWhere(sWhereString, "([VV_VIN] like '%' + @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
         }
         else
         {
            GXv_int3[94] = 1;
         }
         // Slot-3 authorization pair, indexes 95 and 96.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
         }
         else
         {
            GXv_int3[95] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
         }
         else
         {
            GXv_int3[96] = 1;
         }
         // Slot-3 VV_Homologado: < at 97, = at 98, > at 99.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( AV216Renretia_ventas_vnvowwds_53_vv_homologado3 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] < @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
         }
         else
         {
            GXv_int3[97] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( AV216Renretia_ventas_vnvowwds_53_vv_homologado3 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] = @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
         }
         else
         {
            GXv_int3[98] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( AV216Renretia_ventas_vnvowwds_53_vv_homologado3 != 0 ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] > @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
         }
         else
         {
            GXv_int3[99] = 1;
         }
         // Slot-3 sale document pair, indexes 100 and 101.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
         }
         else
         {
            GXv_int3[100] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
         }
         else
         {
            GXv_int3[101] = 1;
         }
         // Slot-3 sale date: < at 102, = at 103, > at 104, and the range bounds at 105 and 106.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] < @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
         }
         else
         {
            GXv_int3[102] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] = @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
         }
         else
         {
            GXv_int3[103] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] > @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
         }
         else
         {
            GXv_int3[104] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] >= @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
         }
         else
         {
            GXv_int3[105] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] <= @AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3)");
         }
         else
         {
            GXv_int3[106] = 1;
         }
         // Slot-3 load date: < at 107, = at 108, > at 109, and the range bounds at 110 and 111.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] < @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
         }
         else
         {
            GXv_int3[107] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] = @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
         }
         else
         {
            GXv_int3[108] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] > @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
         }
         else
         {
            GXv_int3[109] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] >= @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
         }
         else
         {
            GXv_int3[110] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] <= @AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3)");
         }
         else
         {
            GXv_int3[111] = 1;
         }
         // Slot-3 load time pair, indexes 112 and 113, which close the dynamic-slot part of the
         // flag array.
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3)) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
         }
         else
         {
            GXv_int3[112] = 1;
         }
         if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3)) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
         }
         else
         {
            GXv_int3[113] = 1;
         }
         // Column filters start here at index 114 and are not tied to any selector or enabled
         // flag. Each text column has a pair of checks: a like on the typed text and an = on the
         // _sel value. The like test requires _sel to be blank, so a selected value always wins.
         // Example: tftbcountry "A" with a blank tftbcountry_sel adds the like, leaves index 114
         // at 0 and sets 115.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_60_tftbcountry)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV223Renretia_ventas_vnvowwds_60_tftbcountry)");
         }
         else
         {
            GXv_int3[114] = 1;
         }
         // Exact match on the selected value, with no wildcard. Example: with both tftbcountry and
         // tftbcountry_sel filled, index 114 is set and only this = is added.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)");
         }
         else
         {
            GXv_int3[115] = 1;
         }
         // VELRANEXGrupoID column filter pair, indexes 116 and 117.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)");
         }
         else
         {
            GXv_int3[116] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int3[117] = 1;
         }
         // Dealer code column filter pair, indexes 118 and 119.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like @lV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)");
         }
         else
         {
            GXv_int3[118] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] = @AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)");
         }
         else
         {
            GXv_int3[119] = 1;
         }
         // Brand code column filter pair, indexes 120 and 121.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like @lV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)");
         }
         else
         {
            GXv_int3[120] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] = @AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)");
         }
         else
         {
            GXv_int3[121] = 1;
         }
         // Model code column filter pair, indexes 122 and 123.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like @lV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)");
         }
         else
         {
            GXv_int3[122] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] = @AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)");
         }
         else
         {
            GXv_int3[123] = 1;
         }
         // Quotation code range, indexes 124 and 125. A non-zero from value adds >= and a non-zero
         // to value adds <=, each on its own. Example: from 100 and to 0 adds only >= 100 and sets
         // index 125. As in the dynamic slots, 0 means unset, so a bound of 0 cannot be expressed.
         if ( ! (0==AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] >= @AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion)");
         }
         else
         {
            GXv_int3[124] = 1;
         }
         // Inclusive upper bound of the quotation range, applied even when no lower bound was
         // given.
         if ( ! (0==AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] <= @AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to)");
         }
         else
         {
            GXv_int3[125] = 1;
         }
         // RUT column filter pair, indexes 126 and 127.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like @lV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)");
         }
         else
         {
            GXv_int3[126] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] = @AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)");
         }
         else
         {
            GXv_int3[127] = 1;
         }
         // Company name column filter pair, indexes 128 and 129.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)");
         }
         else
         {
            GXv_int3[128] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] = @AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)");
         }
         else
         {
            GXv_int3[129] = 1;
         }
         // VIN column filter pair, indexes 130 and 131. Example: tfvv_vin "X1" with tfvv_vin_sel
         // also "X1" sets index 130 and adds only the = form.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_76_tfvv_vin)) )
         {
            AddWhere(sWhereString, "([VV_VIN] like @lV239Renretia_ventas_vnvowwds_76_tfvv_vin)");
         }
         else
         {
            GXv_int3[130] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) )
         {
            AddWhere(sWhereString, "([VV_VIN] = @AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)");
         }
         else
         {
            GXv_int3[131] = 1;
         }
         // Authorization column filter pair, indexes 132 and 133.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)");
         }
         else
         {
            GXv_int3[132] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] = @AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)");
         }
         else
         {
            GXv_int3[133] = 1;
         }
         // VV_Homologado range, indexes 134 and 135, both inclusive, with 0 leaving a side open.
         if ( ! (0==AV243Renretia_ventas_vnvowwds_80_tfvv_homologado) )
         {
            AddWhere(sWhereString, "([VV_Homologado] >= @AV243Renretia_ventas_vnvowwds_80_tfvv_homologado)");
         }
         else
         {
            GXv_int3[134] = 1;
         }
         if ( ! (0==AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to) )
         {
            AddWhere(sWhereString, "([VV_Homologado] <= @AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to)");
         }
         else
         {
            GXv_int3[135] = 1;
         }
         // Sale document column filter pair, indexes 136 and 137.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)");
         }
         else
         {
            GXv_int3[136] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] = @AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)");
         }
         else
         {
            GXv_int3[137] = 1;
         }
         // Sale-date range, indexes 138 and 139. MinValue in either bound leaves that side open,
         // and both bounds are inclusive.
         if ( ! (DateTime.MinValue==AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] >= @AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa)");
         }
         else
         {
            GXv_int3[138] = 1;
         }
         if ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] <= @AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to)");
         }
         else
         {
            GXv_int3[139] = 1;
         }
         // Load-date range, indexes 140 and 141, checked the same way as the sale-date range.
         if ( ! (DateTime.MinValue==AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] >= @AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha)");
         }
         else
         {
            GXv_int3[140] = 1;
         }
         if ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] <= @AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to)");
         }
         else
         {
            GXv_int3[141] = 1;
         }
         // VV_CargaHora uses the text pair form here, not a range, which matches how the dynamic
         // slots treat it.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like @lV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)");
         }
         else
         {
            GXv_int3[142] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] = @AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)");
         }
         else
         {
            // Index 143 is the last of the 144 flags, so any further condition would need a larger
            // array where it is created.
            GXv_int3[143] = 1;
         }
         // The builder is appended right after the FROM clause, so the condition text, including
         // whatever introduces it, comes entirely from AddWhere. With no filters set, nothing is
         // added.
         scmdbuf = scmdbuf + sWhereString;
         // SQL requires ORDER BY after the conditions, so it is added last. It is fixed and does
         // not depend on any argument.
         scmdbuf = scmdbuf + " ORDER BY [VV_AutorizacionTDP]";
         GXv_Object4[0] = scmdbuf;
         // The flag array goes out as element 1, with entries in the same order as the checks
         // above.
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
        }
}
}
