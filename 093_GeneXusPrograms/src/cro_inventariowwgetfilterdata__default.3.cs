/*
 * Builds the text of a SELECT over the CRO_Inventario table whose filtering depends on which input
 * values the caller has filled in, and returns it paired with a 128-slot flag array. The candidate
 * conditions are tested in a fixed order: up to three selector/operator/value groups, then a run
 * of per-column text and range filters. Each test either passes one SQL condition with a named
 * parameter to the inherited AddWhere, which collects it in a shared StringBuilder, or writes 1
 * into its own slot of the flag array. Nothing is kept between calls, since the builder, the
 * command text and the flags are created fresh each time.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class cro_inventariowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_P00B04(IGxContext context , String AV105Cro_inventariowwds_1_dynamicfiltersselector1 ,
                                             short AV106Cro_inventariowwds_2_dynamicfiltersoperator1 ,
                                             String AV107Cro_inventariowwds_3_tbcountry1 ,
                                             int AV108Cro_inventariowwds_4_croinv_velranex1 ,
                                             int AV109Cro_inventariowwds_5_croinv_mandante1 ,
                                             int AV110Cro_inventariowwds_6_croinv_modulo1 ,
                                             int AV111Cro_inventariowwds_7_croinv_ninv1 ,
                                             int AV112Cro_inventariowwds_8_croinv_nc1 ,
                                             String AV113Cro_inventariowwds_9_croinv_empresa1 ,
                                             short AV114Cro_inventariowwds_10_croinv_homologado1 ,
                                             String AV115Cro_inventariowwds_11_croinv_cargausuario1 ,
                                             DateTime AV116Cro_inventariowwds_12_croinv_fecharecepsocio1 ,
                                             DateTime AV117Cro_inventariowwds_13_croinv_fecharecepsocio_to1 ,
                                             DateTime AV118Cro_inventariowwds_14_croinv_cargafecha1 ,
                                             DateTime AV119Cro_inventariowwds_15_croinv_cargafecha_to1 ,
                                             String AV120Cro_inventariowwds_16_croinv_cargahora1 ,
                                             bool AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ,
                                             String AV122Cro_inventariowwds_18_dynamicfiltersselector2 ,
                                             short AV123Cro_inventariowwds_19_dynamicfiltersoperator2 ,
                                             String AV124Cro_inventariowwds_20_tbcountry2 ,
                                             int AV125Cro_inventariowwds_21_croinv_velranex2 ,
                                             int AV126Cro_inventariowwds_22_croinv_mandante2 ,
                                             int AV127Cro_inventariowwds_23_croinv_modulo2 ,
                                             int AV128Cro_inventariowwds_24_croinv_ninv2 ,
                                             int AV129Cro_inventariowwds_25_croinv_nc2 ,
                                             String AV130Cro_inventariowwds_26_croinv_empresa2 ,
                                             short AV131Cro_inventariowwds_27_croinv_homologado2 ,
                                             String AV132Cro_inventariowwds_28_croinv_cargausuario2 ,
                                             DateTime AV133Cro_inventariowwds_29_croinv_fecharecepsocio2 ,
                                             DateTime AV134Cro_inventariowwds_30_croinv_fecharecepsocio_to2 ,
                                             DateTime AV135Cro_inventariowwds_31_croinv_cargafecha2 ,
                                             DateTime AV136Cro_inventariowwds_32_croinv_cargafecha_to2 ,
                                             String AV137Cro_inventariowwds_33_croinv_cargahora2 ,
                                             bool AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ,
                                             String AV139Cro_inventariowwds_35_dynamicfiltersselector3 ,
                                             short AV140Cro_inventariowwds_36_dynamicfiltersoperator3 ,
                                             String AV141Cro_inventariowwds_37_tbcountry3 ,
                                             int AV142Cro_inventariowwds_38_croinv_velranex3 ,
                                             int AV143Cro_inventariowwds_39_croinv_mandante3 ,
                                             int AV144Cro_inventariowwds_40_croinv_modulo3 ,
                                             int AV145Cro_inventariowwds_41_croinv_ninv3 ,
                                             int AV146Cro_inventariowwds_42_croinv_nc3 ,
                                             String AV147Cro_inventariowwds_43_croinv_empresa3 ,
                                             short AV148Cro_inventariowwds_44_croinv_homologado3 ,
                                             String AV149Cro_inventariowwds_45_croinv_cargausuario3 ,
                                             DateTime AV150Cro_inventariowwds_46_croinv_fecharecepsocio3 ,
                                             DateTime AV151Cro_inventariowwds_47_croinv_fecharecepsocio_to3 ,
                                             DateTime AV152Cro_inventariowwds_48_croinv_cargafecha3 ,
                                             DateTime AV153Cro_inventariowwds_49_croinv_cargafecha_to3 ,
                                             String AV154Cro_inventariowwds_50_croinv_cargahora3 ,
                                             String AV156Cro_inventariowwds_52_tftbcountry_sel ,
                                             String AV155Cro_inventariowwds_51_tftbcountry ,
                                             int AV157Cro_inventariowwds_53_tfcroinv_velranex ,
                                             int AV158Cro_inventariowwds_54_tfcroinv_velranex_to ,
                                             int AV159Cro_inventariowwds_55_tfcroinv_mandante ,
                                             int AV160Cro_inventariowwds_56_tfcroinv_mandante_to ,
                                             int AV161Cro_inventariowwds_57_tfcroinv_modulo ,
                                             int AV162Cro_inventariowwds_58_tfcroinv_modulo_to ,
                                             int AV163Cro_inventariowwds_59_tfcroinv_ninv ,
                                             int AV164Cro_inventariowwds_60_tfcroinv_ninv_to ,
                                             String AV166Cro_inventariowwds_62_tfcroinv_empresa_sel ,
                                             String AV165Cro_inventariowwds_61_tfcroinv_empresa ,
                                             short AV167Cro_inventariowwds_63_tfcroinv_homologado ,
                                             short AV168Cro_inventariowwds_64_tfcroinv_homologado_to ,
                                             String AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel ,
                                             String AV169Cro_inventariowwds_65_tfcroinv_cargausuario ,
                                             DateTime AV171Cro_inventariowwds_67_tfcroinv_cargafecha ,
                                             DateTime AV172Cro_inventariowwds_68_tfcroinv_cargafecha_to ,
                                             String AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel ,
                                             String AV173Cro_inventariowwds_69_tfcroinv_cargahora ,
                                             String A1tbCountry ,
                                             int A1071CROINV_VELRANEX ,
                                             int A1035CROINV_Mandante ,
                                             int A1036CROINV_Modulo ,
                                             int A1037CROINV_NINV ,
                                             int A1038CROINV_NC ,
                                             String A1072CROINV_Empresa ,
                                             short A1070CROINV_Homologado ,
                                             String A1067CROINV_CargaUsuario ,
                                             DateTime A1066CROINV_FechaRecepSocio ,
                                             DateTime A1068CROINV_CargaFecha ,
                                             String A1069CROINV_CargaHora )
		{
         // Receives every condition handed to AddWhere. It starts empty and nothing else writes to
         // it, so it stays empty when every test below fails. Its contents are appended right
         // after the FROM clause.
         StringBuilder sFromString = new StringBuilder() ;
         string scmdbuf ;
         string sOrderString ;
         // Holds one slot per candidate condition, in the order the tests run: slots 0–35 for the
         // first dynamic group, 36–71 for the second, 72–107 for the third, and 108–127 for the
         // column filters. A new short array is all zeros, so a slot stays 0 when its condition is
         // added and becomes 1 when it is left out. The length must match the number of tests,
         // because a further test writing index 128 would throw IndexOutOfRangeException.
         short[] GXv_int11 = new short[128] ;
         // Two-entry result holder: the command string goes in the first entry and the flag array
         // in the second.
         Object[] GXv_Object12 = new Object[2] ;
         // The fixed part of the statement. The order of the twelve columns sets their ordinal
         // positions in each result row, whatever filters are added later.
         scmdbuf = "SELECT [CROINV_CargaUsuario], [CROINV_CargaHora], [CROINV_CargaFecha], [CROINV_FechaRecepSocio]," +
            " [CROINV_Homologado], [CROINV_Empresa], [CROINV_NC], [CROINV_NINV], [CROINV_Modulo], [CROINV_Mandante]," +
            " [CROINV_VELRANEX], [tbCountry] FROM [CRO_Inventario]";
         // First dynamic group, which has no enabled flag and so is always evaluated. A group
         // applies only when its selector string equals the column's literal, its operator has the
         // matching code and its value is set. Here selector "TBCOUNTRY" with operator 0 compares
         // the column with LIKE against the bound parameter as given.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_inventariowwds_3_tbcountry1))) ) )
         {
            AddWhere(sFromString, "([tbCountry] like @lV107Cro_inventariowwds_3_tbcountry1)");
         }
         else
         {
            // This slot is set whenever any part of the test fails, including the common case
            // where selector 1 names a different column. Most slots therefore end up as 1 on a
            // typical call.
            GXv_int11[0] = 1;
         }
         // Operator 1 on a text column places a '%' wildcard before the parameter in SQL, so any
         // leading text in the column is accepted ahead of the bound value.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_inventariowwds_3_tbcountry1))) ) )
         {
            AddWhere(sFromString, "([tbCountry] like '%' + @lV107Cro_inventariowwds_3_tbcountry1)");
         }
         else
         {
            GXv_int11[1] = 1;
         }
         // Numeric selectors use operator 0 for "<", 1 for "=" and 2 for ">". Because 0 marks the
         // value as unset, a filter on the value 0 itself, such as "VELRANEX = 0", cannot be
         // expressed; that input adds nothing and the matching slot becomes 1.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV108Cro_inventariowwds_4_croinv_velranex1) ) )
         {
            AddWhere(sFromString, "([CROINV_VELRANEX] < @AV108Cro_inventariowwds_4_croinv_velranex1)");
         }
         else
         {
            GXv_int11[2] = 1;
         }
         // Equality variant of the same VELRANEX test. For example, selector "CROINV_VELRANEX",
         // operator 1 and value 4 add only this condition and leave slot 3 at 0, while slots 2 and
         // 4 become 1.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV108Cro_inventariowwds_4_croinv_velranex1) ) )
         {
            AddWhere(sFromString, "([CROINV_VELRANEX] = @AV108Cro_inventariowwds_4_croinv_velranex1)");
         }
         else
         {
            GXv_int11[3] = 1;
         }
         // Greater-than variant. The three VELRANEX tests are mutually exclusive by operator code,
         // so at most one of slots 2–4 stays 0 in a single call.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV108Cro_inventariowwds_4_croinv_velranex1) ) )
         {
            AddWhere(sFromString, "([CROINV_VELRANEX] > @AV108Cro_inventariowwds_4_croinv_velranex1)");
         }
         else
         {
            GXv_int11[4] = 1;
         }
         // Worked trace for MANDANTE: with selector "CROINV_MANDANTE", operator 2 and value 5,
         // this test and the next fail on the operator, so slots 5 and 6 become 1. Only the ">"
         // test adds "[CROINV_Mandante] > @AV109...", leaving slot 7 at 0.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV109Cro_inventariowwds_5_croinv_mandante1) ) )
         {
            AddWhere(sFromString, "([CROINV_Mandante] < @AV109Cro_inventariowwds_5_croinv_mandante1)");
         }
         else
         {
            GXv_int11[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV109Cro_inventariowwds_5_croinv_mandante1) ) )
         {
            AddWhere(sFromString, "([CROINV_Mandante] = @AV109Cro_inventariowwds_5_croinv_mandante1)");
         }
         else
         {
            GXv_int11[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV109Cro_inventariowwds_5_croinv_mandante1) ) )
         {
            AddWhere(sFromString, "([CROINV_Mandante] > @AV109Cro_inventariowwds_5_croinv_mandante1)");
         }
         else
         {
            GXv_int11[7] = 1;
         }
         // MODULO follows the same three-operator pattern and uses slots 8–10. A negative value is
         // treated as set, because only exactly 0 counts as empty.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV110Cro_inventariowwds_6_croinv_modulo1) ) )
         {
            AddWhere(sFromString, "([CROINV_Modulo] < @AV110Cro_inventariowwds_6_croinv_modulo1)");
         }
         else
         {
            GXv_int11[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV110Cro_inventariowwds_6_croinv_modulo1) ) )
         {
            AddWhere(sFromString, "([CROINV_Modulo] = @AV110Cro_inventariowwds_6_croinv_modulo1)");
         }
         else
         {
            GXv_int11[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV110Cro_inventariowwds_6_croinv_modulo1) ) )
         {
            AddWhere(sFromString, "([CROINV_Modulo] > @AV110Cro_inventariowwds_6_croinv_modulo1)");
         }
         else
         {
            GXv_int11[10] = 1;
         }
         // NINV tests use slots 11–13. The value is an int, and the comparison with the column
         // happens in SQL through the bound parameter.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV111Cro_inventariowwds_7_croinv_ninv1) ) )
         {
            AddWhere(sFromString, "([CROINV_NINV] < @AV111Cro_inventariowwds_7_croinv_ninv1)");
         }
         else
         {
            GXv_int11[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV111Cro_inventariowwds_7_croinv_ninv1) ) )
         {
            AddWhere(sFromString, "([CROINV_NINV] = @AV111Cro_inventariowwds_7_croinv_ninv1)");
         }
         else
         {
            GXv_int11[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV111Cro_inventariowwds_7_croinv_ninv1) ) )
         {
            AddWhere(sFromString, "([CROINV_NINV] > @AV111Cro_inventariowwds_7_croinv_ninv1)");
         }
         else
         {
            GXv_int11[13] = 1;
         }
         // NC tests use slots 14–16. NC can be filtered only through these dynamic groups, because
         // the column-filter section below has no NC test.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV112Cro_inventariowwds_8_croinv_nc1) ) )
         {
            AddWhere(sFromString, "([CROINV_NC] < @AV112Cro_inventariowwds_8_croinv_nc1)");
         }
         else
         {
            GXv_int11[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV112Cro_inventariowwds_8_croinv_nc1) ) )
         {
            AddWhere(sFromString, "([CROINV_NC] = @AV112Cro_inventariowwds_8_croinv_nc1)");
         }
         else
         {
            GXv_int11[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV112Cro_inventariowwds_8_croinv_nc1) ) )
         {
            AddWhere(sFromString, "([CROINV_NC] > @AV112Cro_inventariowwds_8_croinv_nc1)");
         }
         else
         {
            GXv_int11[16] = 1;
         }
         // Text selectors such as EMPRESA have only operators 0 and 1. An operator of 2 or 3 with
         // a text selector matches no test, so both slots (here 17 and 18) become 1 and no
         // condition is added.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_EMPRESA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_inventariowwds_9_croinv_empresa1))) ) )
         {
            AddWhere(sFromString, "([CROINV_Empresa] like @lV113Cro_inventariowwds_9_croinv_empresa1)");
         }
         else
         {
            GXv_int11[17] = 1;
         }
         // Leading-wildcard LIKE on EMPRESA. It shares the same input as the operator-0 test; only
         // the operator code decides which form is emitted.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_EMPRESA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_inventariowwds_9_croinv_empresa1))) ) )
         {
            AddWhere(sFromString, "([CROINV_Empresa] like '%' + @lV113Cro_inventariowwds_9_croinv_empresa1)");
         }
         else
         {
            GXv_int11[18] = 1;
         }
         // HOMOLOGADO is a short value but is tested like the int columns, with 0 meaning unset;
         // its three operator tests use slots 19–21.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV114Cro_inventariowwds_10_croinv_homologado1) ) )
         {
            AddWhere(sFromString, "([CROINV_Homologado] < @AV114Cro_inventariowwds_10_croinv_homologado1)");
         }
         else
         {
            GXv_int11[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV114Cro_inventariowwds_10_croinv_homologado1) ) )
         {
            AddWhere(sFromString, "([CROINV_Homologado] = @AV114Cro_inventariowwds_10_croinv_homologado1)");
         }
         else
         {
            GXv_int11[20] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV114Cro_inventariowwds_10_croinv_homologado1) ) )
         {
            AddWhere(sFromString, "([CROINV_Homologado] > @AV114Cro_inventariowwds_10_croinv_homologado1)");
         }
         else
         {
            GXv_int11[21] = 1;
         }
         // CARGAUSUARIO is matched with LIKE, like the other text columns. Slots 22–23 record
         // whether either form was added.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAUSUARIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_inventariowwds_11_croinv_cargausuario1))) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaUsuario] like @lV115Cro_inventariowwds_11_croinv_cargausuario1)");
         }
         else
         {
            GXv_int11[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAUSUARIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_inventariowwds_11_croinv_cargausuario1))) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaUsuario] like '%' + @lV115Cro_inventariowwds_11_croinv_cargausuario1)");
         }
         else
         {
            GXv_int11[23] = 1;
         }
         // Date selectors have four operator codes: 0 "<", 1 "=", 2 ">" and 3 for a range. The
         // range uses two inputs and two tests. A date equal to DateTime.MinValue counts as unset,
         // so a date that far back can never act as a filter value.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] < @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            GXv_int11[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] = @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            GXv_int11[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] > @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            GXv_int11[26] = 1;
         }
         // Lower end of the operator-3 range: ">=" on the "from" input. It is tested on its own,
         // separately from the upper end.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] >= @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            GXv_int11[27] = 1;
         }
         // Upper end of the range, taken from the separate "_to" input. Both ends are inclusive.
         // If "from" is set and "_to" is DateTime.MinValue, slot 27 stays 0 and slot 28 becomes 1,
         // leaving an open-ended "on or after" filter. If "from" is later than "_to", both
         // conditions are added and no row can meet both.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV117Cro_inventariowwds_13_croinv_fecharecepsocio_to1) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] <= @AV117Cro_inventariowwds_13_croinv_fecharecepsocio_to1)");
         }
         else
         {
            GXv_int11[28] = 1;
         }
         // CARGAFECHA repeats the five-test date pattern on slots 29–33. The "<", "=" and ">"
         // tests read only the "from" input and ignore the "_to" input.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] < @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            GXv_int11[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] = @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            GXv_int11[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] > @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            GXv_int11[31] = 1;
         }
         // Operator 3 lower bound for CARGAFECHA. Its slot (32) and the upper bound's slot (33)
         // are set independently of each other.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] >= @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            GXv_int11[32] = 1;
         }
         // Operator 3 upper bound for CARGAFECHA. It is emitted only when the "_to" date is set,
         // even if the lower bound is unset, which gives an "on or before" filter.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV119Cro_inventariowwds_15_croinv_cargafecha_to1) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] <= @AV119Cro_inventariowwds_15_croinv_cargafecha_to1)");
         }
         else
         {
            GXv_int11[33] = 1;
         }
         // CARGAHORA is compared as text with LIKE, not as a time value, so matching follows the
         // column's stored string form. It closes the first group at slots 34–35.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAHORA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Cro_inventariowwds_16_croinv_cargahora1))) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaHora] like @lV120Cro_inventariowwds_16_croinv_cargahora1)");
         }
         else
         {
            GXv_int11[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAHORA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Cro_inventariowwds_16_croinv_cargahora1))) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaHora] like '%' + @lV120Cro_inventariowwds_16_croinv_cargahora1)");
         }
         else
         {
            GXv_int11[35] = 1;
         }
         // Second group: the same 36 tests as the first group, each also requiring enabled flag 2.
         // When that flag is false, all of slots 36–71 become 1 whatever the selector says. Each
         // slot here equals the first group's slot for the same test plus 36.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_inventariowwds_20_tbcountry2))) ) )
         {
            AddWhere(sFromString, "([tbCountry] like @lV124Cro_inventariowwds_20_tbcountry2)");
         }
         else
         {
            GXv_int11[36] = 1;
         }
         // Leading-wildcard country test of group 2. It sits at slot 37, the first group's slot 1
         // offset by 36.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_inventariowwds_20_tbcountry2))) ) )
         {
            AddWhere(sFromString, "([tbCountry] like '%' + @lV124Cro_inventariowwds_20_tbcountry2)");
         }
         else
         {
            GXv_int11[37] = 1;
         }
         // Group 2 numeric tests behave like group 1's but read the group 2 value inputs. If
         // groups 1 and 2 both pick VELRANEX, both conditions go into the same builder.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV125Cro_inventariowwds_21_croinv_velranex2) ) )
         {
            AddWhere(sFromString, "([CROINV_VELRANEX] < @AV125Cro_inventariowwds_21_croinv_velranex2)");
         }
         else
         {
            GXv_int11[38] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV125Cro_inventariowwds_21_croinv_velranex2) ) )
         {
            AddWhere(sFromString, "([CROINV_VELRANEX] = @AV125Cro_inventariowwds_21_croinv_velranex2)");
         }
         else
         {
            GXv_int11[39] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV125Cro_inventariowwds_21_croinv_velranex2) ) )
         {
            AddWhere(sFromString, "([CROINV_VELRANEX] > @AV125Cro_inventariowwds_21_croinv_velranex2)");
         }
         else
         {
            GXv_int11[40] = 1;
         }
         // MANDANTE in group 2 uses slots 41–43. Zero still means unset even when the group is
         // enabled.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV126Cro_inventariowwds_22_croinv_mandante2) ) )
         {
            AddWhere(sFromString, "([CROINV_Mandante] < @AV126Cro_inventariowwds_22_croinv_mandante2)");
         }
         else
         {
            GXv_int11[41] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV126Cro_inventariowwds_22_croinv_mandante2) ) )
         {
            AddWhere(sFromString, "([CROINV_Mandante] = @AV126Cro_inventariowwds_22_croinv_mandante2)");
         }
         else
         {
            GXv_int11[42] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV126Cro_inventariowwds_22_croinv_mandante2) ) )
         {
            AddWhere(sFromString, "([CROINV_Mandante] > @AV126Cro_inventariowwds_22_croinv_mandante2)");
         }
         else
         {
            GXv_int11[43] = 1;
         }
         // MODULO in group 2 uses slots 44–46, the first group's 8–10 shifted by 36.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV127Cro_inventariowwds_23_croinv_modulo2) ) )
         {
            AddWhere(sFromString, "([CROINV_Modulo] < @AV127Cro_inventariowwds_23_croinv_modulo2)");
         }
         else
         {
            GXv_int11[44] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV127Cro_inventariowwds_23_croinv_modulo2) ) )
         {
            AddWhere(sFromString, "([CROINV_Modulo] = @AV127Cro_inventariowwds_23_croinv_modulo2)");
         }
         else
         {
            GXv_int11[45] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV127Cro_inventariowwds_23_croinv_modulo2) ) )
         {
            AddWhere(sFromString, "([CROINV_Modulo] > @AV127Cro_inventariowwds_23_croinv_modulo2)");
         }
         else
         {
            GXv_int11[46] = 1;
         }
         // NINV in group 2 uses slots 47–49.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV128Cro_inventariowwds_24_croinv_ninv2) ) )
         {
            AddWhere(sFromString, "([CROINV_NINV] < @AV128Cro_inventariowwds_24_croinv_ninv2)");
         }
         else
         {
            GXv_int11[47] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV128Cro_inventariowwds_24_croinv_ninv2) ) )
         {
            AddWhere(sFromString, "([CROINV_NINV] = @AV128Cro_inventariowwds_24_croinv_ninv2)");
         }
         else
         {
            GXv_int11[48] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV128Cro_inventariowwds_24_croinv_ninv2) ) )
         {
            AddWhere(sFromString, "([CROINV_NINV] > @AV128Cro_inventariowwds_24_croinv_ninv2)");
         }
         else
         {
            GXv_int11[49] = 1;
         }
         // NC in group 2 uses slots 50–52.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV129Cro_inventariowwds_25_croinv_nc2) ) )
         {
            AddWhere(sFromString, "([CROINV_NC] < @AV129Cro_inventariowwds_25_croinv_nc2)");
         }
         else
         {
            GXv_int11[50] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV129Cro_inventariowwds_25_croinv_nc2) ) )
         {
            AddWhere(sFromString, "([CROINV_NC] = @AV129Cro_inventariowwds_25_croinv_nc2)");
         }
         else
         {
            GXv_int11[51] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV129Cro_inventariowwds_25_croinv_nc2) ) )
         {
            AddWhere(sFromString, "([CROINV_NC] > @AV129Cro_inventariowwds_25_croinv_nc2)");
         }
         else
         {
            GXv_int11[52] = 1;
         }
         // EMPRESA in group 2 has only LIKE forms, at slots 53–54. A group 2 operator of 2 or 3
         // adds nothing for it.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_EMPRESA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV130Cro_inventariowwds_26_croinv_empresa2))) ) )
         {
            AddWhere(sFromString, "([CROINV_Empresa] like @lV130Cro_inventariowwds_26_croinv_empresa2)");
         }
         else
         {
            GXv_int11[53] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_EMPRESA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV130Cro_inventariowwds_26_croinv_empresa2))) ) )
         {
            AddWhere(sFromString, "([CROINV_Empresa] like '%' + @lV130Cro_inventariowwds_26_croinv_empresa2)");
         }
         else
         {
            GXv_int11[54] = 1;
         }
         // HOMOLOGADO in group 2 uses slots 55–57.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV131Cro_inventariowwds_27_croinv_homologado2) ) )
         {
            AddWhere(sFromString, "([CROINV_Homologado] < @AV131Cro_inventariowwds_27_croinv_homologado2)");
         }
         else
         {
            GXv_int11[55] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV131Cro_inventariowwds_27_croinv_homologado2) ) )
         {
            AddWhere(sFromString, "([CROINV_Homologado] = @AV131Cro_inventariowwds_27_croinv_homologado2)");
         }
         else
         {
            GXv_int11[56] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV131Cro_inventariowwds_27_croinv_homologado2) ) )
         {
            AddWhere(sFromString, "([CROINV_Homologado] > @AV131Cro_inventariowwds_27_croinv_homologado2)");
         }
         else
         {
            GXv_int11[57] = 1;
         }
         // CARGAUSUARIO in group 2 uses slots 58–59.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAUSUARIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Cro_inventariowwds_28_croinv_cargausuario2))) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaUsuario] like @lV132Cro_inventariowwds_28_croinv_cargausuario2)");
         }
         else
         {
            GXv_int11[58] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAUSUARIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Cro_inventariowwds_28_croinv_cargausuario2))) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaUsuario] like '%' + @lV132Cro_inventariowwds_28_croinv_cargausuario2)");
         }
         else
         {
            GXv_int11[59] = 1;
         }
         // FECHARECEPSOCIO in group 2 takes slots 60–64, with the range pair at 63 and 64.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] < @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            GXv_int11[60] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] = @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            GXv_int11[61] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] > @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            GXv_int11[62] = 1;
         }
         // Group 2 range lower bound. For example, enabled flag 2 true, selector
         // "CROINV_FECHARECEPSOCIO", operator 3 and both dates set leaves slots 63 and 64 at 0,
         // giving an inclusive two-sided range.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] >= @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            GXv_int11[63] = 1;
         }
         // Group 2 range upper bound, read from the separate "_to" input for group 2.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV134Cro_inventariowwds_30_croinv_fecharecepsocio_to2) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] <= @AV134Cro_inventariowwds_30_croinv_fecharecepsocio_to2)");
         }
         else
         {
            GXv_int11[64] = 1;
         }
         // CARGAFECHA in group 2 takes slots 65–69, following the same five-test layout.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] < @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            GXv_int11[65] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] = @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            GXv_int11[66] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] > @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            GXv_int11[67] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] >= @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            GXv_int11[68] = 1;
         }
         // Upper bound of the group 2 CARGAFECHA range, at slot 69.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV136Cro_inventariowwds_32_croinv_cargafecha_to2) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] <= @AV136Cro_inventariowwds_32_croinv_cargafecha_to2)");
         }
         else
         {
            GXv_int11[69] = 1;
         }
         // CARGAHORA in group 2 closes the group at slots 70–71.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAHORA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Cro_inventariowwds_33_croinv_cargahora2))) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaHora] like @lV137Cro_inventariowwds_33_croinv_cargahora2)");
         }
         else
         {
            GXv_int11[70] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAHORA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Cro_inventariowwds_33_croinv_cargahora2))) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaHora] like '%' + @lV137Cro_inventariowwds_33_croinv_cargahora2)");
         }
         else
         {
            GXv_int11[71] = 1;
         }
         // Third group: the same 36 tests again, gated by enabled flag 3 and reading the group 3
         // inputs. Each slot equals the first group's slot plus 72. Enabled flag 3 is checked
         // independently of flag 2, so group 3 can apply while group 2 is off.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV141Cro_inventariowwds_37_tbcountry3))) ) )
         {
            AddWhere(sFromString, "([tbCountry] like @lV141Cro_inventariowwds_37_tbcountry3)");
         }
         else
         {
            GXv_int11[72] = 1;
         }
         // Leading-wildcard country test of group 3, at slot 73.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV141Cro_inventariowwds_37_tbcountry3))) ) )
         {
            AddWhere(sFromString, "([tbCountry] like '%' + @lV141Cro_inventariowwds_37_tbcountry3)");
         }
         else
         {
            GXv_int11[73] = 1;
         }
         // VELRANEX in group 3 uses slots 74–76. When all three groups select VELRANEX with
         // different operators, up to three separate conditions on this column reach the builder.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV142Cro_inventariowwds_38_croinv_velranex3) ) )
         {
            AddWhere(sFromString, "([CROINV_VELRANEX] < @AV142Cro_inventariowwds_38_croinv_velranex3)");
         }
         else
         {
            GXv_int11[74] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV142Cro_inventariowwds_38_croinv_velranex3) ) )
         {
            AddWhere(sFromString, "([CROINV_VELRANEX] = @AV142Cro_inventariowwds_38_croinv_velranex3)");
         }
         else
         {
            GXv_int11[75] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV142Cro_inventariowwds_38_croinv_velranex3) ) )
         {
            AddWhere(sFromString, "([CROINV_VELRANEX] > @AV142Cro_inventariowwds_38_croinv_velranex3)");
         }
         else
         {
            GXv_int11[76] = 1;
         }
         // MANDANTE in group 3 uses slots 77–79.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV143Cro_inventariowwds_39_croinv_mandante3) ) )
         {
            AddWhere(sFromString, "([CROINV_Mandante] < @AV143Cro_inventariowwds_39_croinv_mandante3)");
         }
         else
         {
            GXv_int11[77] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV143Cro_inventariowwds_39_croinv_mandante3) ) )
         {
            AddWhere(sFromString, "([CROINV_Mandante] = @AV143Cro_inventariowwds_39_croinv_mandante3)");
         }
         else
         {
            GXv_int11[78] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV143Cro_inventariowwds_39_croinv_mandante3) ) )
         {
            AddWhere(sFromString, "([CROINV_Mandante] > @AV143Cro_inventariowwds_39_croinv_mandante3)");
         }
         else
         {
            GXv_int11[79] = 1;
         }
         // MODULO in group 3 uses slots 80–82.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV144Cro_inventariowwds_40_croinv_modulo3) ) )
         {
            AddWhere(sFromString, "([CROINV_Modulo] < @AV144Cro_inventariowwds_40_croinv_modulo3)");
         }
         else
         {
            GXv_int11[80] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV144Cro_inventariowwds_40_croinv_modulo3) ) )
         {
            AddWhere(sFromString, "([CROINV_Modulo] = @AV144Cro_inventariowwds_40_croinv_modulo3)");
         }
         else
         {
            GXv_int11[81] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV144Cro_inventariowwds_40_croinv_modulo3) ) )
         {
            AddWhere(sFromString, "([CROINV_Modulo] > @AV144Cro_inventariowwds_40_croinv_modulo3)");
         }
         else
         {
            GXv_int11[82] = 1;
         }
         // NINV in group 3 uses slots 83–85.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV145Cro_inventariowwds_41_croinv_ninv3) ) )
         {
            AddWhere(sFromString, "([CROINV_NINV] < @AV145Cro_inventariowwds_41_croinv_ninv3)");
         }
         else
         {
            GXv_int11[83] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV145Cro_inventariowwds_41_croinv_ninv3) ) )
         {
            AddWhere(sFromString, "([CROINV_NINV] = @AV145Cro_inventariowwds_41_croinv_ninv3)");
         }
         else
         {
            GXv_int11[84] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV145Cro_inventariowwds_41_croinv_ninv3) ) )
         {
            AddWhere(sFromString, "([CROINV_NINV] > @AV145Cro_inventariowwds_41_croinv_ninv3)");
         }
         else
         {
            GXv_int11[85] = 1;
         }
         // NC in group 3 uses slots 86–88.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV146Cro_inventariowwds_42_croinv_nc3) ) )
         {
            AddWhere(sFromString, "([CROINV_NC] < @AV146Cro_inventariowwds_42_croinv_nc3)");
         }
         else
         {
            GXv_int11[86] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV146Cro_inventariowwds_42_croinv_nc3) ) )
         {
            AddWhere(sFromString, "([CROINV_NC] = @AV146Cro_inventariowwds_42_croinv_nc3)");
         }
         else
         {
            GXv_int11[87] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV146Cro_inventariowwds_42_croinv_nc3) ) )
         {
            AddWhere(sFromString, "([CROINV_NC] > @AV146Cro_inventariowwds_42_croinv_nc3)");
         }
         else
         {
            GXv_int11[88] = 1;
         }
         // EMPRESA in group 3 is LIKE-only, at slots 89–90.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_EMPRESA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Cro_inventariowwds_43_croinv_empresa3))) ) )
         {
            AddWhere(sFromString, "([CROINV_Empresa] like @lV147Cro_inventariowwds_43_croinv_empresa3)");
         }
         else
         {
            GXv_int11[89] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_EMPRESA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Cro_inventariowwds_43_croinv_empresa3))) ) )
         {
            AddWhere(sFromString, "([CROINV_Empresa] like '%' + @lV147Cro_inventariowwds_43_croinv_empresa3)");
         }
         else
         {
            GXv_int11[90] = 1;
         }
         // HOMOLOGADO in group 3 uses slots 91–93.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV148Cro_inventariowwds_44_croinv_homologado3) ) )
         {
            AddWhere(sFromString, "([CROINV_Homologado] < @AV148Cro_inventariowwds_44_croinv_homologado3)");
         }
         else
         {
            GXv_int11[91] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV148Cro_inventariowwds_44_croinv_homologado3) ) )
         {
            AddWhere(sFromString, "([CROINV_Homologado] = @AV148Cro_inventariowwds_44_croinv_homologado3)");
         }
         else
         {
            GXv_int11[92] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV148Cro_inventariowwds_44_croinv_homologado3) ) )
         {
            AddWhere(sFromString, "([CROINV_Homologado] > @AV148Cro_inventariowwds_44_croinv_homologado3)");
         }
         else
         {
            GXv_int11[93] = 1;
         }
         // CARGAUSUARIO in group 3 uses slots 94–95.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAUSUARIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Cro_inventariowwds_45_croinv_cargausuario3))) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaUsuario] like @lV149Cro_inventariowwds_45_croinv_cargausuario3)");
         }
         else
         {
            GXv_int11[94] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAUSUARIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Cro_inventariowwds_45_croinv_cargausuario3))) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaUsuario] like '%' + @lV149Cro_inventariowwds_45_croinv_cargausuario3)");
         }
         else
         {
            GXv_int11[95] = 1;
         }
         // FECHARECEPSOCIO in group 3 takes slots 96–100, with the range pair at 99–100.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] < @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            GXv_int11[96] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] = @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            GXv_int11[97] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] > @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            GXv_int11[98] = 1;
         }
         // Group 3 range lower bound. It reads the same "from" date as the single-value tests
         // above.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] >= @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            GXv_int11[99] = 1;
         }
         // Group 3 range upper bound from the group 3 "_to" input. It is skipped when that date is
         // DateTime.MinValue, even if the lower bound was added.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV151Cro_inventariowwds_47_croinv_fecharecepsocio_to3) ) )
         {
            AddWhere(sFromString, "([CROINV_FechaRecepSocio] <= @AV151Cro_inventariowwds_47_croinv_fecharecepsocio_to3)");
         }
         else
         {
            GXv_int11[100] = 1;
         }
         // CARGAFECHA in group 3 takes slots 101–105.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] < @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            GXv_int11[101] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] = @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            GXv_int11[102] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] > @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            GXv_int11[103] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] >= @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            GXv_int11[104] = 1;
         }
         // Upper end of the group 3 CARGAFECHA range, at slot 105.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV153Cro_inventariowwds_49_croinv_cargafecha_to3) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] <= @AV153Cro_inventariowwds_49_croinv_cargafecha_to3)");
         }
         else
         {
            GXv_int11[105] = 1;
         }
         // CARGAHORA in group 3, at slots 106–107, ends the dynamic groups. The column filters
         // that follow need no enabled flag or selector.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAHORA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Cro_inventariowwds_50_croinv_cargahora3))) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaHora] like @lV154Cro_inventariowwds_50_croinv_cargahora3)");
         }
         else
         {
            GXv_int11[106] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAHORA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Cro_inventariowwds_50_croinv_cargahora3))) ) )
         {
            AddWhere(sFromString, "([CROINV_CargaHora] like '%' + @lV154Cro_inventariowwds_50_croinv_cargahora3)");
         }
         else
         {
            GXv_int11[107] = 1;
         }
         // Column filters start at slot 108. For a text column, a non-blank "_sel" value takes
         // precedence: the LIKE test here runs only when "_sel" is blank and the free text is not.
         // For example, "_sel" blank and text set gives LIKE (slot 108 at 0, slot 109 at 1), while
         // "_sel" set gives the equality below whatever the text holds.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_inventariowwds_52_tftbcountry_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Cro_inventariowwds_51_tftbcountry))) )
         {
            AddWhere(sFromString, "([tbCountry] like @lV155Cro_inventariowwds_51_tftbcountry)");
         }
         else
         {
            GXv_int11[108] = 1;
         }
         // Exact equality on the selected country value. Together with the test above, at most one
         // of slots 108–109 stays 0.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_inventariowwds_52_tftbcountry_sel))) )
         {
            AddWhere(sFromString, "([tbCountry] = @AV156Cro_inventariowwds_52_tftbcountry_sel)");
         }
         else
         {
            GXv_int11[109] = 1;
         }
         // Numeric column filters are inclusive bounds: a non-zero "from" adds ">=" and a non-zero
         // "to" adds "<=". For example, from 10 and to 20 add both, keeping rows with VELRANEX
         // from 10 through 20. A bound of 0 cannot be requested, because 0 means unset.
         if ( ! (0==AV157Cro_inventariowwds_53_tfcroinv_velranex) )
         {
            AddWhere(sFromString, "([CROINV_VELRANEX] >= @AV157Cro_inventariowwds_53_tfcroinv_velranex)");
         }
         else
         {
            GXv_int11[110] = 1;
         }
         // Upper bound for VELRANEX, tested apart from the lower one. Setting only this bound
         // gives "at most" and leaves slot 110 at 1.
         if ( ! (0==AV158Cro_inventariowwds_54_tfcroinv_velranex_to) )
         {
            AddWhere(sFromString, "([CROINV_VELRANEX] <= @AV158Cro_inventariowwds_54_tfcroinv_velranex_to)");
         }
         else
         {
            GXv_int11[111] = 1;
         }
         // MANDANTE range bounds use slots 112–113. They apply in addition to any MANDANTE
         // condition from the dynamic groups.
         if ( ! (0==AV159Cro_inventariowwds_55_tfcroinv_mandante) )
         {
            AddWhere(sFromString, "([CROINV_Mandante] >= @AV159Cro_inventariowwds_55_tfcroinv_mandante)");
         }
         else
         {
            GXv_int11[112] = 1;
         }
         if ( ! (0==AV160Cro_inventariowwds_56_tfcroinv_mandante_to) )
         {
            AddWhere(sFromString, "([CROINV_Mandante] <= @AV160Cro_inventariowwds_56_tfcroinv_mandante_to)");
         }
         else
         {
            GXv_int11[113] = 1;
         }
         // MODULO range bounds use slots 114–115. A "from" larger than "to" adds both conditions,
         // which no row can meet.
         if ( ! (0==AV161Cro_inventariowwds_57_tfcroinv_modulo) )
         {
            AddWhere(sFromString, "([CROINV_Modulo] >= @AV161Cro_inventariowwds_57_tfcroinv_modulo)");
         }
         else
         {
            GXv_int11[114] = 1;
         }
         if ( ! (0==AV162Cro_inventariowwds_58_tfcroinv_modulo_to) )
         {
            AddWhere(sFromString, "([CROINV_Modulo] <= @AV162Cro_inventariowwds_58_tfcroinv_modulo_to)");
         }
         else
         {
            GXv_int11[115] = 1;
         }
         // NINV range bounds use slots 116–117.
         if ( ! (0==AV163Cro_inventariowwds_59_tfcroinv_ninv) )
         {
            AddWhere(sFromString, "([CROINV_NINV] >= @AV163Cro_inventariowwds_59_tfcroinv_ninv)");
         }
         else
         {
            GXv_int11[116] = 1;
         }
         if ( ! (0==AV164Cro_inventariowwds_60_tfcroinv_ninv_to) )
         {
            AddWhere(sFromString, "([CROINV_NINV] <= @AV164Cro_inventariowwds_60_tfcroinv_ninv_to)");
         }
         else
         {
            GXv_int11[117] = 1;
         }
         // EMPRESA uses the same selection-over-text precedence as the country filter, at slots
         // 118–119.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV166Cro_inventariowwds_62_tfcroinv_empresa_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_inventariowwds_61_tfcroinv_empresa))) )
         {
            AddWhere(sFromString, "([CROINV_Empresa] like @lV165Cro_inventariowwds_61_tfcroinv_empresa)");
         }
         else
         {
            GXv_int11[118] = 1;
         }
         // Equality on the selected company value. It runs whenever "_sel" is non-blank.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Cro_inventariowwds_62_tfcroinv_empresa_sel))) )
         {
            AddWhere(sFromString, "([CROINV_Empresa] = @AV166Cro_inventariowwds_62_tfcroinv_empresa_sel)");
         }
         else
         {
            GXv_int11[119] = 1;
         }
         // HOMOLOGADO range bounds are short values, at slots 120–121. As with the int columns, 0
         // at either end means that end is open.
         if ( ! (0==AV167Cro_inventariowwds_63_tfcroinv_homologado) )
         {
            AddWhere(sFromString, "([CROINV_Homologado] >= @AV167Cro_inventariowwds_63_tfcroinv_homologado)");
         }
         else
         {
            GXv_int11[120] = 1;
         }
         if ( ! (0==AV168Cro_inventariowwds_64_tfcroinv_homologado_to) )
         {
            AddWhere(sFromString, "([CROINV_Homologado] <= @AV168Cro_inventariowwds_64_tfcroinv_homologado_to)");
         }
         else
         {
            GXv_int11[121] = 1;
         }
         // CARGAUSUARIO text filter at slot 122. It runs only when no exact selection is given.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Cro_inventariowwds_65_tfcroinv_cargausuario))) )
         {
            AddWhere(sFromString, "([CROINV_CargaUsuario] like @lV169Cro_inventariowwds_65_tfcroinv_cargausuario)");
         }
         else
         {
            GXv_int11[122] = 1;
         }
         // Exact CARGAUSUARIO selection at slot 123, which takes precedence over the text at slot
         // 122.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel))) )
         {
            AddWhere(sFromString, "([CROINV_CargaUsuario] = @AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel)");
         }
         else
         {
            GXv_int11[123] = 1;
         }
         // CARGAFECHA column range starts at slot 124. DateTime.MinValue leaves the lower end
         // open, and both ends are inclusive.
         if ( ! (DateTime.MinValue==AV171Cro_inventariowwds_67_tfcroinv_cargafecha) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] >= @AV171Cro_inventariowwds_67_tfcroinv_cargafecha)");
         }
         else
         {
            GXv_int11[124] = 1;
         }
         // Upper end of the CARGAFECHA range at slot 125. It is independent of the dynamic-group
         // date conditions, which may also be present.
         if ( ! (DateTime.MinValue==AV172Cro_inventariowwds_68_tfcroinv_cargafecha_to) )
         {
            AddWhere(sFromString, "([CROINV_CargaFecha] <= @AV172Cro_inventariowwds_68_tfcroinv_cargafecha_to)");
         }
         else
         {
            GXv_int11[125] = 1;
         }
         // CARGAHORA text filter at slot 126. Like the other text filters, it yields to an exact
         // selection.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Cro_inventariowwds_69_tfcroinv_cargahora))) )
         {
            AddWhere(sFromString, "([CROINV_CargaHora] like @lV173Cro_inventariowwds_69_tfcroinv_cargahora)");
         }
         else
         {
            GXv_int11[126] = 1;
         }
         // Last test, at slot 127, which is the final index of the 128-slot array. An added test
         // would also need the array to grow.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel))) )
         {
            AddWhere(sFromString, "([CROINV_CargaHora] = @AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel)");
         }
         else
         {
            GXv_int11[127] = 1;
         }
         // Appends whatever the tests collected. When no test passed, the builder is still empty,
         // so the statement has no filtering and returns every row of the table.
         scmdbuf += sFromString.ToString();
         // The sort is fixed on CARGAUSUARIO and does not depend on any filter input, so equal
         // user values come back in whatever order the database chooses.
         sOrderString = " ORDER BY [CROINV_CargaUsuario]";
         scmdbuf += sOrderString;
         // The first entry holds the complete statement text: columns, collected conditions and
         // ORDER BY.
         GXv_Object12[0] = scmdbuf;
         // The second entry is the same array the tests wrote into, so slot positions must stay in
         // step with the order of the tests above.
         GXv_Object12[1] = GXv_int11;
         // Returns the pair. Each call builds its own builder and arrays, so repeated or
         // concurrent calls share no data.
         return GXv_Object12 ;
      }

	}

}
