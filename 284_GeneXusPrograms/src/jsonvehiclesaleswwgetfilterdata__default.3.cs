#pragma warning disable 162
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class jsonvehiclesaleswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: slot 0 is the finished command string and slot 1 is the
      /// short[221] flag array. The result depends only on the AV filter arguments. Three dynamic
      /// filter groups each consist of a selector naming a field, an operator code, and one value
      /// per field, with groups 2 and 3 also having an enabled flag. They are followed by column
      /// filters that come as a text/_sel pair or a from/_to pair. A filter counts as unset when it
      /// is 0, DateTime.MinValue, or blank after RTrim. With every filter unset, the text is the
      /// bare SELECT plus ORDER BY and all 221 flags are 1.
      /// </summary>
      protected Object[] conditional_P00AD4( IGxContext context ,
                                             string AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1 ,
                                             short AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 ,
                                             string AV246Jsonvehiclesaleswwds_3_tbcountry1 ,
                                             string AV247Jsonvehiclesaleswwds_4_ccsgrupoid1 ,
                                             long AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1 ,
                                             string AV249Jsonvehiclesaleswwds_6_vsvtasucursal1 ,
                                             string AV250Jsonvehiclesaleswwds_7_vsrecordid1 ,
                                             long AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1 ,
                                             long AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1 ,
                                             string AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1 ,
                                             string AV254Jsonvehiclesaleswwds_11_vsvtavin1 ,
                                             long AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1 ,
                                             string AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1 ,
                                             short AV257Jsonvehiclesaleswwds_14_vsvtahomologado1 ,
                                             DateTime AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1 ,
                                             DateTime AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1 ,
                                             DateTime AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1 ,
                                             DateTime AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1 ,
                                             DateTime AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1 ,
                                             DateTime AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1 ,
                                             DateTime AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1 ,
                                             DateTime AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1 ,
                                             DateTime AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1 ,
                                             DateTime AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1 ,
                                             DateTime AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1 ,
                                             DateTime AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1 ,
                                             string AV270Jsonvehiclesaleswwds_27_vsvtacargahora1 ,
                                             bool AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ,
                                             string AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2 ,
                                             short AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 ,
                                             string AV274Jsonvehiclesaleswwds_31_tbcountry2 ,
                                             string AV275Jsonvehiclesaleswwds_32_ccsgrupoid2 ,
                                             long AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2 ,
                                             string AV277Jsonvehiclesaleswwds_34_vsvtasucursal2 ,
                                             string AV278Jsonvehiclesaleswwds_35_vsrecordid2 ,
                                             long AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2 ,
                                             long AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2 ,
                                             string AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2 ,
                                             string AV282Jsonvehiclesaleswwds_39_vsvtavin2 ,
                                             long AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2 ,
                                             string AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2 ,
                                             short AV285Jsonvehiclesaleswwds_42_vsvtahomologado2 ,
                                             DateTime AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2 ,
                                             DateTime AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2 ,
                                             DateTime AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2 ,
                                             DateTime AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2 ,
                                             DateTime AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2 ,
                                             DateTime AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2 ,
                                             DateTime AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2 ,
                                             DateTime AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2 ,
                                             DateTime AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2 ,
                                             DateTime AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2 ,
                                             DateTime AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2 ,
                                             DateTime AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2 ,
                                             string AV298Jsonvehiclesaleswwds_55_vsvtacargahora2 ,
                                             bool AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ,
                                             string AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3 ,
                                             short AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 ,
                                             string AV302Jsonvehiclesaleswwds_59_tbcountry3 ,
                                             string AV303Jsonvehiclesaleswwds_60_ccsgrupoid3 ,
                                             long AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3 ,
                                             string AV305Jsonvehiclesaleswwds_62_vsvtasucursal3 ,
                                             string AV306Jsonvehiclesaleswwds_63_vsrecordid3 ,
                                             long AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3 ,
                                             long AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3 ,
                                             string AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3 ,
                                             string AV310Jsonvehiclesaleswwds_67_vsvtavin3 ,
                                             long AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3 ,
                                             string AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3 ,
                                             short AV313Jsonvehiclesaleswwds_70_vsvtahomologado3 ,
                                             DateTime AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3 ,
                                             DateTime AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3 ,
                                             DateTime AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3 ,
                                             DateTime AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3 ,
                                             DateTime AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3 ,
                                             DateTime AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3 ,
                                             DateTime AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3 ,
                                             DateTime AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3 ,
                                             DateTime AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3 ,
                                             DateTime AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3 ,
                                             DateTime AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3 ,
                                             DateTime AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3 ,
                                             string AV326Jsonvehiclesaleswwds_83_vsvtacargahora3 ,
                                             string AV328Jsonvehiclesaleswwds_85_tftbcountry_sel ,
                                             string AV327Jsonvehiclesaleswwds_84_tftbcountry ,
                                             string AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel ,
                                             string AV329Jsonvehiclesaleswwds_86_tfccsgrupoid ,
                                             long AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid ,
                                             long AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to ,
                                             string AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel ,
                                             string AV333Jsonvehiclesaleswwds_90_tfvsvtasucursal ,
                                             string AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel ,
                                             string AV335Jsonvehiclesaleswwds_92_tfvsrecordid ,
                                             long AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid ,
                                             long AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to ,
                                             long AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid ,
                                             long AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to ,
                                             string AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel ,
                                             string AV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid ,
                                             string AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel ,
                                             string AV343Jsonvehiclesaleswwds_100_tfvsvtavin ,
                                             long AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut ,
                                             long AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to ,
                                             string AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel ,
                                             string AV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial ,
                                             short AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado ,
                                             short AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to ,
                                             DateTime AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega ,
                                             DateTime AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to ,
                                             DateTime AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento ,
                                             DateTime AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to ,
                                             DateTime AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento ,
                                             DateTime AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to ,
                                             DateTime AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio ,
                                             DateTime AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to ,
                                             DateTime AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento ,
                                             DateTime AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to ,
                                             DateTime AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha ,
                                             DateTime AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to ,
                                             string AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel ,
                                             string AV363Jsonvehiclesaleswwds_120_tfvsvtacargahora ,
                                             string A1tbCountry ,
                                             string A2VELRANEXGrupoID ,
                                             long A9VSvtaSucursalId ,
                                             string A101VSvtaSucursal ,
                                             string A8VSRecordId ,
                                             long A99VSvtaEmpresaId ,
                                             long A103VSvtaVendedorId ,
                                             string A320VSvtaMarcaId ,
                                             string A109VSvtaVin ,
                                             long A127VSvtaClienteRut ,
                                             string A130VSvtaClienteRazonSocial ,
                                             short A1168VSvtaHomologado ,
                                             DateTime A117VSvtaFechaEntrega ,
                                             DateTime A118VSvtaFechaDocumento ,
                                             DateTime A137VSvtaClienteFechaNacimiento ,
                                             DateTime A151VSvtaProcesoFechaEnvio ,
                                             DateTime A154VSvtaReversaFechaDocumento ,
                                             DateTime A1160VSvtaCargaFecha ,
                                             string A1161VSvtaCargaHora )
      {
         // Collects only the conditions that pass their checks. Since it starts empty, a call that
         // adds nothing contributes an empty string when it is spliced in at the end.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Flag array with one slot per candidate condition, numbered in the order the checks run.
         // Slots 0-60 belong to group 1, 61-121 to group 2, 122-182 to group 3, and 183-220 to the
         // column filters. A slot is 1 exactly when its condition was not added; otherwise it
         // keeps its default 0. The numbering is positional, so inserting, removing or reordering
         // any check shifts the meaning of every later slot.
         short[] GXv_int30 = new short[221];
         // Holds the two return values. Slot 0 is the command text and slot 1 is the flag array.
         Object[] GXv_Object31 = new Object[2];
         // The column list and table are fixed. Only the condition text appended later varies with
         // the arguments, so every call selects the same nineteen columns in the same order.
         scmdbuf = "SELECT [VSvtaSucursal], [VSvtaCargaHora], [VSvtaCargaFecha], [VSvtaReversaFechaDocumento], [VSvtaProcesoFechaEnvio], [VSvtaClienteFechaNacimiento], [VSvtaFechaDocumento], [VSvtaFechaEntrega], [VSvtaHomologado], [VSvtaClienteRazonSocial], [VSvtaClienteRut], [VSvtaVin], [VSvtaMarcaId], [VSvtaVendedorId], [VSvtaEmpresaId], [VSRecordId], [VSvtaSucursalId], [VELRANEXGrupoID], [tbCountry] FROM [JsonVehicleSales]";
         // Group 1 has no enabled flag: its conditions apply whenever the selector matches and the
         // value is set. For text fields, operator 0 emits a plain LIKE against the lV-prefixed
         // placeholder, and operator 1 puts a '%' wildcard in front of it in SQL, so any leading
         // text in the column is accepted. For tbCountry, slots 0 and 1 cover these two operators.
         // At most one of the two can fire, because the operator cannot be 0 and 1 at once.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
         }
         else
         {
            // Reached when the selector differs, the operator is not 0, or the country text is
            // blank. Setting slot 0 here marks the plain LIKE on [tbCountry] as absent from the
            // text.
            GXv_int30[0] = 1;
         }
         // Same selector and value test as the previous check, but for operator 1. If operator 1
         // is chosen with a blank value, both slot 0 and slot 1 end up as 1 and no country
         // condition is added.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
         }
         else
         {
            GXv_int30[1] = 1;
         }
         // The selector literal CCSGRUPOID steers a condition on the [VELRANEXGrupoID] column, so
         // the selector text and the column name do not match textually. Slots 2 (operator 0,
         // plain LIKE) and 3 (operator 1, leading wildcard) belong to this field.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int30[2] = 1;
         }
         // Operator 1 for the group id uses the same placeholder name as operator 0. Only the '%'
         // prefix differs in the emitted SQL, so the bound value is the same for both forms.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int30[3] = 1;
         }
         // Numeric fields use three operators: 0 emits less-than, 1 equality, 2 greater-than.
         // Slots 4, 5 and 6 belong to [VSvtaSucursalId]. A value of 0 counts as unset, so no
         // comparison against 0 can be requested through this group. For example, selector
         // VSVTASUCURSALID, operator 2 and value 15 add only the '>' condition and set slots 4 and
         // 5 to 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            GXv_int30[4] = 1;
         }
         // Equality on the branch id for operator 1. It shares the placeholder with the '<' and
         // '>' forms, and only one of the three can be emitted per call.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            GXv_int30[5] = 1;
         }
         // Greater-than for operator 2. Any operator code outside 0-2 for this numeric field adds
         // nothing and leaves all of slots 4-6 at 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            GXv_int30[6] = 1;
         }
         // [VSvtaSucursal] is matched as text. Operator 0 gives the plain LIKE (slot 7) and
         // operator 1 the leading-wildcard LIKE (slot 8). Operator 2 or 3 with this selector adds
         // nothing, because text fields have only these two forms.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
         }
         else
         {
            GXv_int30[7] = 1;
         }
         // Leading-wildcard form for the branch name. With operator 1 and a value of only trailing
         // blanks, RTrim leaves it empty, so the condition is skipped and slot 8 becomes 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
         }
         else
         {
            GXv_int30[8] = 1;
         }
         // [VSRecordId] is handled as text even though it is an id: it gets the same two LIKE
         // forms as the other strings, using slots 9 and 10.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1)) ) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
         }
         else
         {
            GXv_int30[9] = 1;
         }
         // Operator 1 on the record id. This is the last text check before the numeric
         // [VSvtaEmpresaId] block, whose slots start at 11.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1)) ) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
         }
         else
         {
            GXv_int30[10] = 1;
         }
         // [VSvtaEmpresaId] follows the numeric pattern with slots 11 (<), 12 (=) and 13 (>). The
         // long value 0 means unset.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            GXv_int30[11] = 1;
         }
         // Equality on the company id. It is chosen only when operator 1 is passed together with a
         // non-zero id.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            GXv_int30[12] = 1;
         }
         // Greater-than on the company id for operator 2. It uses slot 13 when skipped.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            GXv_int30[13] = 1;
         }
         // [VSvtaVendedorId] uses slots 14 (<), 15 (=) and 16 (>). The same zero-means-unset rule
         // applies to the long value.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            GXv_int30[14] = 1;
         }
         // Equality on the seller id for operator 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            GXv_int30[15] = 1;
         }
         // Greater-than on the seller id for operator 2. When the selector names some other field,
         // all three seller slots are set to 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            GXv_int30[16] = 1;
         }
         // [VSvtaMarcaId] is filtered as text through slots 17 (plain LIKE) and 18 (leading
         // wildcard).
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
         }
         else
         {
            GXv_int30[17] = 1;
         }
         // Leading-wildcard LIKE on the brand id. It is emitted only for operator 1 with a
         // non-blank value.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
         }
         else
         {
            GXv_int30[18] = 1;
         }
         // [VSvtaVin] is text with slots 19 and 20. For example, selector VSVTAVIN, operator 0 and
         // a non-blank value add one LIKE, leave slot 19 at 0 and set slot 20 to 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
         }
         else
         {
            GXv_int30[19] = 1;
         }
         // Operator 1 on the VIN. Because the '%' is concatenated in SQL in front of the
         // placeholder, whatever wildcard the bound value itself carries governs the rest of the
         // match.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
         }
         else
         {
            GXv_int30[20] = 1;
         }
         // [VSvtaClienteRut] is compared as a long number in slots 21 (<), 22 (=) and 23 (>), not
         // as text. A value of 0 disables the filter.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            GXv_int30[21] = 1;
         }
         // Equality on the customer number for operator 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            GXv_int30[22] = 1;
         }
         // Greater-than on the customer number for operator 2.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            GXv_int30[23] = 1;
         }
         // [VSvtaClienteRazonSocial] gets the two text forms in slots 24 and 25. It is the only
         // group 1 text field whose selector is this long literal, so a typo in the selector
         // simply leaves both slots at 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int30[24] = 1;
         }
         // Leading-wildcard LIKE on the customer name. It is added only when operator 1 is chosen
         // and the name is not blank.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int30[25] = 1;
         }
         // [VSvtaHomologado] is a short compared numerically in slots 26 (<), 27 (=) and 28 (>).
         // Because 0 counts as unset, a filter for rows equal to 0, or below or above 0, cannot be
         // expressed here.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            GXv_int30[26] = 1;
         }
         // Equality on the short homologado value for operator 1, with any non-zero value.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            GXv_int30[27] = 1;
         }
         // Greater-than on homologado for operator 2. This is the last numeric field of group 1
         // before the date fields.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            GXv_int30[28] = 1;
         }
         // Date fields have four operators: 0 (<), 1 (=), 2 (>) and 3, a range that can add up to
         // two conditions. For [VSvtaFechaEntrega], slots 29-31 cover operators 0-2, slot 32 the
         // lower range bound and slot 33 the upper one. DateTime.MinValue counts as an unset date.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int30[29] = 1;
         }
         // Equality on the delivery date for operator 1. It uses the same from-date placeholder as
         // the '<', '>' and '>=' forms.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int30[30] = 1;
         }
         // Greater-than on the delivery date for operator 2. Operator 2 never touches the to-date
         // argument.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int30[31] = 1;
         }
         // Operator 3 lower bound: adds '>=' with the from-date. It is tested separately from the
         // upper bound, so one side of the range can be left open. For example, with a from-date
         // set and the to-date at DateTime.MinValue, only this condition is added; slots 29, 30,
         // 31 and 33 become 1 and slot 32 stays 0.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int30[32] = 1;
         }
         // Operator 3 upper bound: adds '<=' with the separate to-date argument. If only the
         // to-date is set, the range is open below; if both are set, the two conditions together
         // form an inclusive range.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1)");
         }
         else
         {
            GXv_int30[33] = 1;
         }
         // [VSvtaFechaDocumento] repeats the date pattern in slots 34-38. Operators 0-2 compare
         // the from-date, and operator 3 splits into the '>=' and '<=' checks that follow.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int30[34] = 1;
         }
         // Equality on the document date for operator 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int30[35] = 1;
         }
         // Greater-than on the document date for operator 2.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int30[36] = 1;
         }
         // Lower bound of the document-date range for operator 3 (slot 37). It is skipped on its
         // own when the from-date is DateTime.MinValue.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int30[37] = 1;
         }
         // Upper bound of the document-date range (slot 38). It reads the _to argument, which no
         // other group 1 operator uses.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1)");
         }
         else
         {
            GXv_int30[38] = 1;
         }
         // [VSvtaClienteFechaNacimiento] uses slots 39-43 in the same four-operator date layout.
         // Operator codes above 3 add nothing for any date field.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int30[39] = 1;
         }
         // Equality on the customer's birth date for operator 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int30[40] = 1;
         }
         // Greater-than on the birth date for operator 2.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int30[41] = 1;
         }
         // Birth-date range lower bound for operator 3, in slot 42.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int30[42] = 1;
         }
         // Birth-date range upper bound for operator 3, in slot 43. It uses the separate _to date.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1)");
         }
         else
         {
            GXv_int30[43] = 1;
         }
         // [VSvtaProcesoFechaEnvio] occupies slots 44-48 with the same date operators. Only the
         // selector literal and column differ from the preceding date blocks.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int30[44] = 1;
         }
         // Equality on the send date for operator 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int30[45] = 1;
         }
         // Greater-than on the send date for operator 2.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int30[46] = 1;
         }
         // Lower bound of the send-date range for operator 3 (slot 47).
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int30[47] = 1;
         }
         // Upper bound of the send-date range for operator 3 (slot 48). It is independent of the
         // lower bound.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int30[48] = 1;
         }
         // [VSvtaReversaFechaDocumento] occupies slots 49-53, again with '<', '=', '>' and a
         // two-sided range.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int30[49] = 1;
         }
         // Equality on the reversal document date for operator 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int30[50] = 1;
         }
         // Greater-than on the reversal document date for operator 2.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int30[51] = 1;
         }
         // Reversal-date range lower bound for operator 3 (slot 52).
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int30[52] = 1;
         }
         // Reversal-date range upper bound for operator 3 (slot 53).
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1)");
         }
         else
         {
            GXv_int30[53] = 1;
         }
         // [VSvtaCargaFecha] is the last date field of group 1, using slots 54-58.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int30[54] = 1;
         }
         // Equality on the load date for operator 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int30[55] = 1;
         }
         // Greater-than on the load date for operator 2.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int30[56] = 1;
         }
         // Load-date range lower bound for operator 3 (slot 57).
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int30[57] = 1;
         }
         // Load-date range upper bound for operator 3 (slot 58).
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1)");
         }
         else
         {
            GXv_int30[58] = 1;
         }
         // [VSvtaCargaHora] is held and matched as text, so a time filter here is a LIKE pattern
         // rather than a time comparison. Slots 59 and 60 close group 1, which therefore spans
         // exactly 61 slots.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
         }
         else
         {
            GXv_int30[59] = 1;
         }
         // Leading-wildcard LIKE on the load time. It is the last check of group 1; group 2 starts
         // at slot 61.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
         }
         else
         {
            GXv_int30[60] = 1;
         }
         // Group 2 mirrors group 1 field for field, with every slot shifted by 61 and every
         // condition also requiring the group's enabled flag. When that flag is false, none of
         // slots 61-121 can stay 0, whatever the selector says. Here tbCountry uses slots 61 and
         // 62.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
         }
         else
         {
            GXv_int30[61] = 1;
         }
         // Leading-wildcard country match in group 2. If group 1 also filters on country, both
         // conditions can appear in the text, each with its own placeholder.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
         }
         else
         {
            GXv_int30[62] = 1;
         }
         // Group 2's CCSGRUPOID selector targets [VELRANEXGrupoID] in slots 63 and 64, as in group
         // 1.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
         }
         else
         {
            GXv_int30[63] = 1;
         }
         // Leading-wildcard group-id match in group 2, for operator 1.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
         }
         else
         {
            GXv_int30[64] = 1;
         }
         // Branch id in group 2: slots 65 (<), 66 (=) and 67 (>). Both the enabled flag and a
         // non-zero value are required.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            GXv_int30[65] = 1;
         }
         // Equality on the branch id in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            GXv_int30[66] = 1;
         }
         // Greater-than on the branch id in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            GXv_int30[67] = 1;
         }
         // Branch name text match in group 2, slots 68 and 69.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
         }
         else
         {
            GXv_int30[68] = 1;
         }
         // Leading-wildcard branch-name match in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
         }
         else
         {
            GXv_int30[69] = 1;
         }
         // Record id text match in group 2, slots 70 and 71.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2)) ) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
         }
         else
         {
            GXv_int30[70] = 1;
         }
         // Leading-wildcard record-id match in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2)) ) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
         }
         else
         {
            GXv_int30[71] = 1;
         }
         // Company id in group 2: slots 72-74 for '<', '=' and '>'.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            GXv_int30[72] = 1;
         }
         // Equality on the company id in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            GXv_int30[73] = 1;
         }
         // Greater-than on the company id in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            GXv_int30[74] = 1;
         }
         // Seller id in group 2: slots 75-77.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            GXv_int30[75] = 1;
         }
         // Equality on the seller id in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            GXv_int30[76] = 1;
         }
         // Greater-than on the seller id in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            GXv_int30[77] = 1;
         }
         // Brand id text match in group 2, slots 78 and 79.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
         }
         else
         {
            GXv_int30[78] = 1;
         }
         // Leading-wildcard brand match in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
         }
         else
         {
            GXv_int30[79] = 1;
         }
         // VIN text match in group 2, slots 80 and 81.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
         }
         else
         {
            GXv_int30[80] = 1;
         }
         // Leading-wildcard VIN match in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
         }
         else
         {
            GXv_int30[81] = 1;
         }
         // Customer number in group 2: slots 82-84, compared numerically.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            GXv_int30[82] = 1;
         }
         // Equality on the customer number in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            GXv_int30[83] = 1;
         }
         // Greater-than on the customer number in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            GXv_int30[84] = 1;
         }
         // Customer name text match in group 2, slots 85 and 86.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int30[85] = 1;
         }
         // Leading-wildcard customer-name match in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int30[86] = 1;
         }
         // Homologado in group 2: slots 87-89. A value of 0 means no filter, as in group 1.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            GXv_int30[87] = 1;
         }
         // Equality on homologado in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            GXv_int30[88] = 1;
         }
         // Greater-than on homologado in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            GXv_int30[89] = 1;
         }
         // Delivery date in group 2: slots 90-92 for operators 0-2, and 93 and 94 for the two
         // range bounds.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int30[90] = 1;
         }
         // Equality on the delivery date in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int30[91] = 1;
         }
         // Greater-than on the delivery date in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int30[92] = 1;
         }
         // Group 2 delivery-date range lower bound (slot 93).
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int30[93] = 1;
         }
         // Group 2 delivery-date range upper bound (slot 94). It uses its own _to argument.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2)");
         }
         else
         {
            GXv_int30[94] = 1;
         }
         // Document date in group 2: slots 95-99.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int30[95] = 1;
         }
         // Equality on the document date in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int30[96] = 1;
         }
         // Greater-than on the document date in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int30[97] = 1;
         }
         // Group 2 document-date range lower bound (slot 98).
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int30[98] = 1;
         }
         // Group 2 document-date range upper bound (slot 99).
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2)");
         }
         else
         {
            GXv_int30[99] = 1;
         }
         // Birth date in group 2: slots 100-104.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int30[100] = 1;
         }
         // Equality on the birth date in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int30[101] = 1;
         }
         // Greater-than on the birth date in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int30[102] = 1;
         }
         // Group 2 birth-date range lower bound (slot 103).
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int30[103] = 1;
         }
         // Group 2 birth-date range upper bound (slot 104).
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2)");
         }
         else
         {
            GXv_int30[104] = 1;
         }
         // Send date in group 2: slots 105-109.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int30[105] = 1;
         }
         // Equality on the send date in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int30[106] = 1;
         }
         // Greater-than on the send date in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int30[107] = 1;
         }
         // Group 2 send-date range lower bound (slot 108).
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int30[108] = 1;
         }
         // Group 2 send-date range upper bound (slot 109).
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int30[109] = 1;
         }
         // Reversal document date in group 2: slots 110-114.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int30[110] = 1;
         }
         // Equality on the reversal date in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int30[111] = 1;
         }
         // Greater-than on the reversal date in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int30[112] = 1;
         }
         // Group 2 reversal-date range lower bound (slot 113).
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int30[113] = 1;
         }
         // Group 2 reversal-date range upper bound (slot 114).
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2)");
         }
         else
         {
            GXv_int30[114] = 1;
         }
         // Load date in group 2: slots 115-119.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int30[115] = 1;
         }
         // Equality on the load date in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int30[116] = 1;
         }
         // Greater-than on the load date in group 2.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int30[117] = 1;
         }
         // Group 2 load-date range lower bound (slot 118).
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int30[118] = 1;
         }
         // Group 2 load-date range upper bound (slot 119).
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2)");
         }
         else
         {
            GXv_int30[119] = 1;
         }
         // Load time as text in group 2, slots 120 and 121. These are the last slots of the group.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
         }
         else
         {
            GXv_int30[120] = 1;
         }
         // Leading-wildcard load-time match, closing group 2 at slot 121.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
         }
         else
         {
            GXv_int30[121] = 1;
         }
         // Group 3 repeats the same layout with slots shifted by 122 and gated by its own enabled
         // flag. It does not depend on group 2's flag, so group 3 can apply while group 2 is off.
         // Here tbCountry uses slots 122 and 123.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
         }
         else
         {
            GXv_int30[122] = 1;
         }
         // Leading-wildcard country match in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
         }
         else
         {
            GXv_int30[123] = 1;
         }
         // Group-id text match in group 3 on [VELRANEXGrupoID], slots 124 and 125.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
         }
         else
         {
            GXv_int30[124] = 1;
         }
         // Leading-wildcard group-id match in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
         }
         else
         {
            GXv_int30[125] = 1;
         }
         // Branch id in group 3: slots 126-128.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            GXv_int30[126] = 1;
         }
         // Equality on the branch id in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            GXv_int30[127] = 1;
         }
         // Greater-than on the branch id in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            GXv_int30[128] = 1;
         }
         // Branch name in group 3, slots 129 and 130.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
         }
         else
         {
            GXv_int30[129] = 1;
         }
         // Leading-wildcard branch-name match in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
         }
         else
         {
            GXv_int30[130] = 1;
         }
         // Record id in group 3, slots 131 and 132.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3)) ) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
         }
         else
         {
            GXv_int30[131] = 1;
         }
         // Leading-wildcard record-id match in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3)) ) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
         }
         else
         {
            GXv_int30[132] = 1;
         }
         // Company id in group 3: slots 133-135.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            GXv_int30[133] = 1;
         }
         // Equality on the company id in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            GXv_int30[134] = 1;
         }
         // Greater-than on the company id in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            GXv_int30[135] = 1;
         }
         // Seller id in group 3: slots 136-138.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            GXv_int30[136] = 1;
         }
         // Equality on the seller id in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            GXv_int30[137] = 1;
         }
         // Greater-than on the seller id in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            GXv_int30[138] = 1;
         }
         // Brand id in group 3, slots 139 and 140.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
         }
         else
         {
            GXv_int30[139] = 1;
         }
         // Leading-wildcard brand match in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
         }
         else
         {
            GXv_int30[140] = 1;
         }
         // VIN in group 3, slots 141 and 142.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
         }
         else
         {
            GXv_int30[141] = 1;
         }
         // Leading-wildcard VIN match in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
         }
         else
         {
            GXv_int30[142] = 1;
         }
         // Customer number in group 3: slots 143-145.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            GXv_int30[143] = 1;
         }
         // Equality on the customer number in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            GXv_int30[144] = 1;
         }
         // Greater-than on the customer number in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            GXv_int30[145] = 1;
         }
         // Customer name in group 3, slots 146 and 147.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int30[146] = 1;
         }
         // Leading-wildcard customer-name match in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int30[147] = 1;
         }
         // Homologado in group 3: slots 148-150.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            GXv_int30[148] = 1;
         }
         // Equality on homologado in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            GXv_int30[149] = 1;
         }
         // Greater-than on homologado in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            GXv_int30[150] = 1;
         }
         // Delivery date in group 3: slots 151-155.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int30[151] = 1;
         }
         // Equality on the delivery date in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int30[152] = 1;
         }
         // Greater-than on the delivery date in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int30[153] = 1;
         }
         // Group 3 delivery-date range lower bound (slot 154).
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int30[154] = 1;
         }
         // Group 3 delivery-date range upper bound (slot 155).
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3)");
         }
         else
         {
            GXv_int30[155] = 1;
         }
         // Document date in group 3: slots 156-160.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int30[156] = 1;
         }
         // Equality on the document date in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int30[157] = 1;
         }
         // Greater-than on the document date in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int30[158] = 1;
         }
         // Group 3 document-date range lower bound (slot 159).
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int30[159] = 1;
         }
         // Group 3 document-date range upper bound (slot 160).
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3)");
         }
         else
         {
            GXv_int30[160] = 1;
         }
         // Birth date in group 3: slots 161-165.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int30[161] = 1;
         }
         // Equality on the birth date in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int30[162] = 1;
         }
         // Greater-than on the birth date in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int30[163] = 1;
         }
         // Group 3 birth-date range lower bound (slot 164).
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int30[164] = 1;
         }
         // Group 3 birth-date range upper bound (slot 165).
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3)");
         }
         else
         {
            GXv_int30[165] = 1;
         }
         // Send date in group 3: slots 166-170.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int30[166] = 1;
         }
         // Equality on the send date in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int30[167] = 1;
         }
         // Greater-than on the send date in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int30[168] = 1;
         }
         // Group 3 send-date range lower bound (slot 169).
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int30[169] = 1;
         }
         // Group 3 send-date range upper bound (slot 170).
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int30[170] = 1;
         }
         // Reversal document date in group 3: slots 171-175.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int30[171] = 1;
         }
         // Equality on the reversal date in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int30[172] = 1;
         }
         // Greater-than on the reversal date in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int30[173] = 1;
         }
         // Group 3 reversal-date range lower bound (slot 174).
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int30[174] = 1;
         }
         // Group 3 reversal-date range upper bound (slot 175).
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3)");
         }
         else
         {
            GXv_int30[175] = 1;
         }
         // Load date in group 3: slots 176-180.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int30[176] = 1;
         }
         // Equality on the load date in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int30[177] = 1;
         }
         // Greater-than on the load date in group 3.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int30[178] = 1;
         }
         // Group 3 load-date range lower bound (slot 179).
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int30[179] = 1;
         }
         // Group 3 load-date range upper bound (slot 180).
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3)");
         }
         else
         {
            GXv_int30[180] = 1;
         }
         // Load time as text in group 3, slots 181 and 182. This is the end of the three dynamic
         // groups.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
         }
         else
         {
            GXv_int30[181] = 1;
         }
         // Leading-wildcard load-time match. Slot 182 is the last dynamic-filter slot; the column
         // filters start at 183.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
         }
         else
         {
            GXv_int30[182] = 1;
         }
         // Column filters follow, with no selector or enabled flag. For a text column, the _sel
         // argument holds an exact value and wins over the free-text pattern: this LIKE is added
         // only when _sel is blank and the pattern is not. For example, with a country _sel set,
         // this check sets slot 183 to 1 and the equality below fills slot 184's condition.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV327Jsonvehiclesaleswwds_84_tftbcountry)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV327Jsonvehiclesaleswwds_84_tftbcountry)");
         }
         else
         {
            GXv_int30[183] = 1;
         }
         // Exact match on the selected country whenever _sel is non-blank, regardless of the
         // free-text pattern. Together with the previous check, at most one country column
         // condition is added.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)");
         }
         else
         {
            GXv_int30[184] = 1;
         }
         // Free-text LIKE on [VELRANEXGrupoID] (slot 185). It applies only while the exact-value
         // argument is blank.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV329Jsonvehiclesaleswwds_86_tfccsgrupoid)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV329Jsonvehiclesaleswwds_86_tfccsgrupoid)");
         }
         else
         {
            GXv_int30[185] = 1;
         }
         // Exact match on [VELRANEXGrupoID] (slot 186). It takes precedence over the pattern
         // above.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int30[186] = 1;
         }
         // Numeric column filters form an inclusive range from two independent arguments. This one
         // adds '>=' for the branch id (slot 187) when the from-value is non-zero. For example,
         // from 10 and to 0 give only '>= 10', leaving the top open.
         if ( ! (0==AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] >= @AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid)");
         }
         else
         {
            GXv_int30[187] = 1;
         }
         // Inclusive upper bound on the branch id (slot 188). It is added whenever the _to value
         // is non-zero, without comparing it to the lower bound.
         if ( ! (0==AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] <= @AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to)");
         }
         else
         {
            GXv_int30[188] = 1;
         }
         // Free-text LIKE on the branch name (slot 189), used only when no exact branch name is
         // selected.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclesaleswwds_90_tfvsvtasucursal)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV333Jsonvehiclesaleswwds_90_tfvsvtasucursal)");
         }
         else
         {
            GXv_int30[189] = 1;
         }
         // Exact branch-name match (slot 190) when the _sel value is non-blank.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] = @AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)");
         }
         else
         {
            GXv_int30[190] = 1;
         }
         // Free-text LIKE on [VSRecordId] (slot 191), suppressed by a non-blank exact value.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV335Jsonvehiclesaleswwds_92_tfvsrecordid)) ) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV335Jsonvehiclesaleswwds_92_tfvsrecordid)");
         }
         else
         {
            GXv_int30[191] = 1;
         }
         // Exact [VSRecordId] match (slot 192).
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] = @AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)");
         }
         else
         {
            GXv_int30[192] = 1;
         }
         // Lower bound on the company id (slot 193). It is skipped when the value is 0.
         if ( ! (0==AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] >= @AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid)");
         }
         else
         {
            GXv_int30[193] = 1;
         }
         // Upper bound on the company id (slot 194). It is skipped when the value is 0.
         if ( ! (0==AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] <= @AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to)");
         }
         else
         {
            GXv_int30[194] = 1;
         }
         // Lower bound on the seller id (slot 195).
         if ( ! (0==AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] >= @AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid)");
         }
         else
         {
            GXv_int30[195] = 1;
         }
         // Upper bound on the seller id (slot 196).
         if ( ! (0==AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] <= @AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to)");
         }
         else
         {
            GXv_int30[196] = 1;
         }
         // Free-text LIKE on the brand id (slot 197), used only without an exact brand selection.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid)");
         }
         else
         {
            GXv_int30[197] = 1;
         }
         // Exact brand-id match (slot 198).
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] = @AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)");
         }
         else
         {
            GXv_int30[198] = 1;
         }
         // Free-text LIKE on the VIN (slot 199), suppressed by an exact VIN.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV343Jsonvehiclesaleswwds_100_tfvsvtavin)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV343Jsonvehiclesaleswwds_100_tfvsvtavin)");
         }
         else
         {
            GXv_int30[199] = 1;
         }
         // Exact VIN match (slot 200).
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] = @AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)");
         }
         else
         {
            GXv_int30[200] = 1;
         }
         // Lower bound on the customer number (slot 201). As everywhere here, 0 means no bound.
         if ( ! (0==AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] >= @AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut)");
         }
         else
         {
            GXv_int30[201] = 1;
         }
         // Upper bound on the customer number (slot 202).
         if ( ! (0==AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] <= @AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to)");
         }
         else
         {
            GXv_int30[202] = 1;
         }
         // Free-text LIKE on the customer name (slot 203), used only when the exact name is blank.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)");
         }
         else
         {
            GXv_int30[203] = 1;
         }
         // Exact customer-name match (slot 204).
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] = @AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)");
         }
         else
         {
            GXv_int30[204] = 1;
         }
         // Lower bound on homologado (slot 205). A range cannot start at 0, since 0 disables the
         // bound.
         if ( ! (0==AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] >= @AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado)");
         }
         else
         {
            GXv_int30[205] = 1;
         }
         // Upper bound on homologado (slot 206).
         if ( ! (0==AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] <= @AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to)");
         }
         else
         {
            GXv_int30[206] = 1;
         }
         // Date column filters are inclusive ranges whose sides are each dropped at
         // DateTime.MinValue. This is the delivery-date lower bound (slot 207).
         if ( ! (DateTime.MinValue==AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega)");
         }
         else
         {
            GXv_int30[207] = 1;
         }
         // Delivery-date upper bound (slot 208).
         if ( ! (DateTime.MinValue==AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to)");
         }
         else
         {
            GXv_int30[208] = 1;
         }
         // Document-date lower bound (slot 209).
         if ( ! (DateTime.MinValue==AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento)");
         }
         else
         {
            GXv_int30[209] = 1;
         }
         // Document-date upper bound (slot 210).
         if ( ! (DateTime.MinValue==AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to)");
         }
         else
         {
            GXv_int30[210] = 1;
         }
         // Birth-date lower bound (slot 211).
         if ( ! (DateTime.MinValue==AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento)");
         }
         else
         {
            GXv_int30[211] = 1;
         }
         // Birth-date upper bound (slot 212).
         if ( ! (DateTime.MinValue==AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to)");
         }
         else
         {
            GXv_int30[212] = 1;
         }
         // Send-date lower bound (slot 213).
         if ( ! (DateTime.MinValue==AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio)");
         }
         else
         {
            GXv_int30[213] = 1;
         }
         // Send-date upper bound (slot 214).
         if ( ! (DateTime.MinValue==AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to)");
         }
         else
         {
            GXv_int30[214] = 1;
         }
         // Reversal-date lower bound (slot 215).
         if ( ! (DateTime.MinValue==AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento)");
         }
         else
         {
            GXv_int30[215] = 1;
         }
         // Reversal-date upper bound (slot 216).
         if ( ! (DateTime.MinValue==AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to)");
         }
         else
         {
            GXv_int30[216] = 1;
         }
         // Load-date lower bound (slot 217).
         if ( ! (DateTime.MinValue==AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha)");
         }
         else
         {
            GXv_int30[217] = 1;
         }
         // Load-date upper bound (slot 218).
         if ( ! (DateTime.MinValue==AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to)");
         }
         else
         {
            GXv_int30[218] = 1;
         }
         // Free-text LIKE on the load time (slot 219), following the same _sel-wins rule as the
         // other text columns.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV363Jsonvehiclesaleswwds_120_tfvsvtacargahora)) ) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV363Jsonvehiclesaleswwds_120_tfvsvtacargahora)");
         }
         else
         {
            GXv_int30[219] = 1;
         }
         // Exact load-time match (slot 220). This is the last slot, which is why the flag array
         // has 221 entries.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] = @AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)");
         }
         else
         {
            GXv_int30[220] = 1;
         }
         // The gathered conditions sit between the FROM clause and the ORDER BY, so rows always
         // come back sorted by [VSvtaSucursal]. When no check passed, sWhereString is empty and
         // the text is just the SELECT with its ordering.
         scmdbuf = scmdbuf + sWhereString.ToString() + " ORDER BY [VSvtaSucursal]";
         // Slot 0 carries the finished command text.
         GXv_Object31[0] = scmdbuf;
         // Slot 1 carries the flag array. It is the same array the checks wrote into, so its slots
         // line up with the check order above.
         GXv_Object31[1] = GXv_int30;
         return GXv_Object31 ;
      }

   }

}
