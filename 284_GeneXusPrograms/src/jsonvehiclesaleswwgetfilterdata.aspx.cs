/*
 * Builds the SQL text for a filtered read of the JsonVehicleSales table. conditional_P00AD3 starts
 * from a fixed SELECT of nineteen columns and tests the filter arguments in a fixed order. For
 * each active filter it passes a condition with a named placeholder to AddWhere. Three dynamic
 * filter slots come first, each a selector, an operator code and per-field values. Per-column
 * filters follow: a like pattern or an exact selection for text, and from/to bounds for numbers
 * and dates. A 221-entry short array gets 0 for each condition added and 1 for each one skipped,
 * and is returned with the finished text.
 */
using System;
using System.Data.OleDb;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class jsonvehiclesaleswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      protected object[] conditional_P00AD3( IGxContext context ,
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
         // Starts empty and receives only conditions. If no filter is active, AddWhere is never
         // called and nothing but the ORDER BY follows the FROM clause. The query then covers
         // every row of JsonVehicleSales.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int7;
         // Holds one flag per tested condition, 221 in all. Each dynamic slot has 61: indices 0–60
         // for slot 1, 61–121 for slot 2, 122–182 for slot 3. The column filters have 38, at
         // indices 183–220. A new short array starts at zero, so only the else branches write, and
         // a surviving 0 marks a condition that is in the text. Inserting or removing a block
         // means resizing this array and shifting every later index.
         GXv_int7 = new short [221];
         Object[] GXv_Object8;
         // Two slots are enough: the method returns exactly the command text and the flag array,
         // in that order.
         GXv_Object8 = new Object [2];
         // The select list names its nineteen columns explicitly. Their order fixes where each
         // value sits in a returned row, so reordering them moves values for any reader of the
         // rows. The text ends at the table name with no WHERE keyword. Whatever AddWhere gathers
         // is appended directly after it, so that text must carry its own joining keywords.
         scmdbuf = "SELECT [VELRANEXGrupoID], [VSvtaCargaHora], [VSvtaCargaFecha], [VSvtaReversaFechaDocumento], [VSvtaProcesoFechaEnvio], [VSvtaClienteFechaNacimiento], [VSvtaFechaDocumento], [VSvtaFechaEntrega], [VSvtaHomologado], [VSvtaClienteRazonSocial], [VSvtaClienteRut], [VSvtaVin], [VSvtaMarcaId], [VSvtaVendedorId], [VSvtaEmpresaId], [VSRecordId], [VSvtaSucursal], [VSvtaSucursalId], [tbCountry] FROM [JsonVehicleSales]";
         // Slot 1 has no enabled flag, unlike slots 2 and 3, so it applies whenever its selector
         // names a field. Each block needs three things: the selector equal to the whole field
         // name, the operator equal to the block's code, and a value that is not blank after
         // RTrim. For TBCOUNTRY, operator 0 gives a plain like on tbCountry under flag 0. A
         // country value of only trailing spaces trims to empty, adds nothing and sets flag 0 to
         // 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1)) ) )
         {
            // The condition compares with the lV placeholder, not with the AV argument tested
            // above, so the pattern comes from whatever is bound under the lV name. Conditions
            // reach AddWhere in block order: slot 1, slot 2, slot 3, then the column filters.
            AddWhere(sWhereString, "([tbCountry] like @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
         }
         else
         {
            // The flag is set whenever this exact selector, operator and value combination is
            // absent. That includes calls where slot 1 picks a different field or names no field
            // at all.
            GXv_int7[0] = 1;
         }
         // Operator 1 on a text field puts a '%' wildcard before the placeholder, so tbCountry may
         // have any leading characters ahead of the bound pattern. Text fields test only codes 0
         // and 1. A text selector with operator 2 or 3 adds no condition and sets both flags, here
         // 0 and 1, to 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
         }
         else
         {
            GXv_int7[1] = 1;
         }
         // The selector name CCSGRUPOID maps to the VELRANEXGrupoID column, and its placeholders
         // carry the ccsgrupoid name. A caller must send CCSGRUPOID to filter VELRANEXGrupoID
         // through a dynamic slot. Operator 0 adds the plain like (flag 2) and operator 1 the
         // leading-'%' form (flag 3).
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int7[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) )
         {
            // Only the column name in the SQL differs from the selector. The '%' form works the
            // same as for tbCountry.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int7[3] = 1;
         }
         // Numeric fields use three operator codes compared with the AV argument directly: 0 adds
         // <, 1 adds = and 2 adds >. A value of 0 means no filter, so slot 1 cannot express
         // VSvtaSucursalId = 0. Selector VSVTASUCURSALID with operator 1 and value 0 sets flags 4,
         // 5 and 6 all to 1. With value 15 and operator 2, only the > block fires: flag 6 stays 0
         // and flags 4 and 5 become 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            GXv_int7[4] = 1;
         }
         // The operator is a single value, so at most one of the three VSvtaSucursalId blocks adds
         // a condition on a call. The other two always set their flags.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            GXv_int7[5] = 1;
         }
         // Operator 3, which date fields use for ranges, is not tested for this numeric field.
         // Choosing it here adds no VSvtaSucursalId condition.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            GXv_int7[6] = 1;
         }
         // VSVTASUCURSAL is a separate text selector from VSVTASUCURSALID. Each block compares the
         // whole selector name, so choosing one never triggers the other's blocks. Flags 7 and 8
         // belong to the two like forms on VSvtaSucursal.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
         }
         else
         {
            GXv_int7[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
         }
         else
         {
            GXv_int7[8] = 1;
         }
         // VSRecordId takes the same two like forms, under flags 9 and 10. A blank value disables
         // both even when selector and operator match. So a slot left with a selector but no typed
         // value imposes no restriction.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
         }
         else
         {
            GXv_int7[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
         }
         else
         {
            GXv_int7[10] = 1;
         }
         // VSvtaEmpresaId uses the numeric trio with flags 11, 12 and 13. Example: operator 0 with
         // value 100 adds the < condition, leaving flag 11 at 0 and setting 12 and 13 to 1. Only
         // exactly 0 is treated as unset, so a negative value is accepted as an active filter.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            GXv_int7[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            GXv_int7[12] = 1;
         }
         // The > form needs operator code 2. Any code above 2 falls through all three
         // VSvtaEmpresaId blocks.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            GXv_int7[13] = 1;
         }
         // VSvtaVendedorId follows the same numeric pattern under flags 14, 15 and 16. Its value
         // comes from the vsvtavendedorid1 argument and is bound under the same AV name in the
         // text.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            GXv_int7[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            GXv_int7[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            GXv_int7[16] = 1;
         }
         // VSvtaMarcaId is filtered as text with the two like forms, flags 17 and 18. The value is
         // checked only for blankness after RTrim. Its content, such as wildcards it may carry, is
         // passed on untouched through the lV placeholder.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
         }
         else
         {
            GXv_int7[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
         }
         else
         {
            GXv_int7[18] = 1;
         }
         // VSvtaVin uses flags 19 and 20. Operator 0 gives a plain like, whose matches depend on
         // the pattern bound to the lV placeholder. Operator 1 also admits any leading text before
         // that pattern.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
         }
         else
         {
            GXv_int7[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
         }
         else
         {
            GXv_int7[20] = 1;
         }
         // VSvtaClienteRut is a long compared with <, = or >, flags 21 to 23. Example: operator 1
         // with value 76543 adds only the equality, so flag 22 stays 0. With value 0 no RUT
         // condition is added for any operator.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            GXv_int7[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            GXv_int7[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            GXv_int7[23] = 1;
         }
         // VSvtaClienteRazonSocial has the two text forms, flags 24 and 25. As with every text
         // block, the AV argument only decides whether the condition is added. The comparison
         // itself uses the lV placeholder.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int7[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int7[25] = 1;
         }
         // VSvtaHomologado is a short under the numeric trio, flags 26 to 28. Zero means unset, so
         // the slot cannot ask for rows where it equals 0. Operator 1 with value 0 adds nothing.
         // Operator 1 with value 1 adds the equality and keeps flag 27 at 0.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            GXv_int7[26] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            GXv_int7[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            GXv_int7[28] = 1;
         }
         // Date fields accept four operator codes: 0 adds <, 1 adds =, 2 adds >, and 3 makes a
         // range. DateTime.MinValue marks an unset date and disables the block. VSvtaFechaEntrega
         // owns flags 29 to 33. Operators 0 to 2 and the lower bound of operator 3 all read the
         // same fechaentrega1 argument.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int7[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int7[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int7[31] = 1;
         }
         // Operator 3 tests its two bounds separately. A from value adds >= under flag 32, and a
         // to value adds <= under flag 33. With only the from value set, just the >= is added:
         // flag 32 stays 0 and flag 33 becomes 1. With neither set, nothing is added even though
         // operator 3 was chosen.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int7[32] = 1;
         }
         // Only this operator-3 block reads the fechaentrega_to1 argument. The method never
         // compares the two bounds, so a from later than the to still adds both conditions.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1)");
         }
         else
         {
            GXv_int7[33] = 1;
         }
         // VSvtaFechaDocumento repeats the five date blocks under flags 34 to 38. Flags 37 and 38
         // are the >= and <= halves of its operator-3 range.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int7[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int7[35] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int7[36] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int7[37] = 1;
         }
         // The upper bound comes from fechadocumento_to1. It is skipped when that argument is
         // DateTime.MinValue, even if the lower bound was added.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1)");
         }
         else
         {
            GXv_int7[38] = 1;
         }
         // VSvtaClienteFechaNacimiento uses flags 39 to 43 with the same four date operators. A
         // birth date equal to DateTime.MinValue cannot be used as a filter value, because it
         // reads as unset.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int7[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int7[40] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int7[41] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int7[42] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1)");
         }
         else
         {
            GXv_int7[43] = 1;
         }
         // VSvtaProcesoFechaEnvio has flags 44 to 48. An exact match through operator 1 compares
         // the full DateTime value bound to the placeholder, so any time part of that value takes
         // part in the comparison.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int7[44] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int7[45] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int7[46] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int7[47] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int7[48] = 1;
         }
         // VSvtaReversaFechaDocumento has flags 49 to 53. Its range halves are flags 52 (>= on
         // reversafechadocumento1) and 53 (<= on reversafechadocumento_to1).
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int7[49] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int7[50] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int7[51] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int7[52] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1)");
         }
         else
         {
            GXv_int7[53] = 1;
         }
         // VSvtaCargaFecha closes the date fields of slot 1, with flags 54 to 58 and the same
         // operator codes.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int7[54] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int7[55] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int7[56] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int7[57] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1)");
         }
         else
         {
            GXv_int7[58] = 1;
         }
         // VSvtaCargaHora is tested as text, not as a date or number, so it gets only the two like
         // forms, flags 59 and 60. A value like "10:30" is matched as a pattern string. Operators
         // 2 and 3, which give ranges on the date fields, add nothing here.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
         }
         else
         {
            GXv_int7[59] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
         }
         else
         {
            // Flag 60 is the last of slot 1. Across the 61 slot-1 flags, at most two stay 0 on one
            // call, and only in the date range case.
            GXv_int7[60] = 1;
         }
         // Slot 2 repeats slot 1's blocks with its own selector, operator and values, and every
         // test also needs dynamicfiltersenabled2 to be true. When that flag is false, all 61
         // blocks take the else branch and flags 61 to 121 are all 1, whatever the other slot-2
         // arguments hold. A slot-2 flag index is the slot-1 index plus 61: TBCOUNTRY operator 0
         // is flag 0 in slot 1 and 61 here.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
         }
         else
         {
            GXv_int7[61] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
         }
         else
         {
            GXv_int7[62] = 1;
         }
         // The CCSGRUPOID selector again filters VELRANEXGrupoID, with flags 63 and 64 for the
         // plain and leading-'%' like forms.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
         }
         else
         {
            GXv_int7[63] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
         }
         else
         {
            GXv_int7[64] = 1;
         }
         // VSvtaSucursalId in slot 2 uses flags 65 to 67. The enabled check comes first in the
         // condition, so with slot 2 disabled the selector, operator and value are never looked
         // at.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            GXv_int7[65] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            GXv_int7[66] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            GXv_int7[67] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
         }
         else
         {
            GXv_int7[68] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
         }
         else
         {
            GXv_int7[69] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
         }
         else
         {
            GXv_int7[70] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
         }
         else
         {
            GXv_int7[71] = 1;
         }
         // Slots 1 and 2 may name the same field, and each adds its own condition. For example,
         // slot 1 with VSVTAEMPRESAID, operator 2, value 10 and slot 2 with VSVTAEMPRESAID,
         // operator 0, value 50 add both > and < on VSvtaEmpresaId. Flags 13 and 72 both stay 0.
         // The placeholders differ (AV251… and AV279…), so the two values do not collide.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            GXv_int7[72] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            GXv_int7[73] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            GXv_int7[74] = 1;
         }
         // VSvtaVendedorId in slot 2 takes flags 75 to 77. Zero disables it as in slot 1.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            GXv_int7[75] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            GXv_int7[76] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            GXv_int7[77] = 1;
         }
         // VSvtaMarcaId in slot 2 owns flags 78 and 79. Its placeholder is
         // @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2, separate from slot 1's @lV253….
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
         }
         else
         {
            GXv_int7[78] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
         }
         else
         {
            GXv_int7[79] = 1;
         }
         // VSvtaVin in slot 2 uses flags 80 and 81. The blocks differ from slot 1 only in the
         // enabled check and the argument names.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
         }
         else
         {
            GXv_int7[80] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
         }
         else
         {
            GXv_int7[81] = 1;
         }
         // VSvtaClienteRut in slot 2 owns flags 82 to 84. Slot 1 and slot 2 can pair < and > on
         // this column to bound it from both sides, which the column filter pair further down also
         // does with >= and <=.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            GXv_int7[82] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            GXv_int7[83] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            GXv_int7[84] = 1;
         }
         // VSvtaClienteRazonSocial in slot 2 is text, flags 85 and 86.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int7[85] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int7[86] = 1;
         }
         // VSvtaHomologado in slot 2 owns flags 87 to 89, and a value of 0 again means unset.
         // Example: operator 2 with value 1 adds the > condition and keeps flag 89 at 0.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            GXv_int7[87] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            GXv_int7[88] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            GXv_int7[89] = 1;
         }
         // The six date fields of slot 2 each take five flags, in the same order as slot 1:
         // VSvtaFechaEntrega 90–94, VSvtaFechaDocumento 95–99, VSvtaClienteFechaNacimiento
         // 100–104, VSvtaProcesoFechaEnvio 105–109, VSvtaReversaFechaDocumento 110–114,
         // VSvtaCargaFecha 115–119.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int7[90] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int7[91] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int7[92] = 1;
         }
         // The lower range bound for slot 2's VSvtaFechaEntrega reads fechaentrega2, the same
         // argument operators 0 to 2 use. Its flag is 93.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int7[93] = 1;
         }
         // The upper bound (flag 94) reads fechaentrega_to2 and is skipped independently of flag
         // 93.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2)");
         }
         else
         {
            GXv_int7[94] = 1;
         }
         // VSvtaFechaDocumento in slot 2 starts at flag 95.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int7[95] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int7[96] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int7[97] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int7[98] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2)");
         }
         else
         {
            GXv_int7[99] = 1;
         }
         // VSvtaClienteFechaNacimiento in slot 2 starts at flag 100. Its range halves are flags
         // 103 and 104.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int7[100] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int7[101] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int7[102] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int7[103] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2)");
         }
         else
         {
            GXv_int7[104] = 1;
         }
         // VSvtaProcesoFechaEnvio in slot 2 starts at flag 105.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int7[105] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int7[106] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int7[107] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int7[108] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int7[109] = 1;
         }
         // VSvtaReversaFechaDocumento in slot 2 starts at flag 110. Its upper bound, flag 114,
         // reads reversafechadocumento_to2.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int7[110] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int7[111] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int7[112] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int7[113] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2)");
         }
         else
         {
            GXv_int7[114] = 1;
         }
         // VSvtaCargaFecha in slot 2 starts at flag 115, with its range halves at 118 and 119.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int7[115] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int7[116] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int7[117] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int7[118] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2)");
         }
         else
         {
            GXv_int7[119] = 1;
         }
         // VSvtaCargaHora in slot 2 is text with flags 120 and 121, which close slot 2.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
         }
         else
         {
            GXv_int7[120] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
         }
         else
         {
            GXv_int7[121] = 1;
         }
         // Slot 3 mirrors slot 2 but is gated by dynamicfiltersenabled3 and reads the slot-3
         // arguments. Its flags start at 122, so a slot-3 index is the slot-1 index plus 122:
         // TBCOUNTRY operator 0 is flag 122. Slot 3 does not depend on dynamicfiltersenabled2.
         // With slot 2 disabled and slot 3 enabled, slot 3 still adds its conditions.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
         }
         else
         {
            GXv_int7[122] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
         }
         else
         {
            GXv_int7[123] = 1;
         }
         // CCSGRUPOID in slot 3 again targets VELRANEXGrupoID, with flags 124 and 125.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
         }
         else
         {
            GXv_int7[124] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
         }
         else
         {
            GXv_int7[125] = 1;
         }
         // VSvtaSucursalId in slot 3 takes flags 126 to 128, under the same numeric rules: 0 means
         // unset, and codes above 2 add nothing.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            GXv_int7[126] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            GXv_int7[127] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            GXv_int7[128] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
         }
         else
         {
            GXv_int7[129] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
         }
         else
         {
            GXv_int7[130] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
         }
         else
         {
            GXv_int7[131] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
         }
         else
         {
            GXv_int7[132] = 1;
         }
         // VSvtaEmpresaId in slot 3 owns flags 133 to 135. Each of the three slots can add one
         // condition on this column, so up to three can be added in total.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            GXv_int7[133] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            GXv_int7[134] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            GXv_int7[135] = 1;
         }
         // VSvtaVendedorId in slot 3 uses flags 136 to 138.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            GXv_int7[136] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            GXv_int7[137] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            GXv_int7[138] = 1;
         }
         // VSvtaMarcaId and VSvtaVin in slot 3 follow as text fields, with flags 139–140 and
         // 141–142.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
         }
         else
         {
            GXv_int7[139] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
         }
         else
         {
            GXv_int7[140] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
         }
         else
         {
            GXv_int7[141] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
         }
         else
         {
            GXv_int7[142] = 1;
         }
         // VSvtaClienteRut in slot 3 owns flags 143 to 145. Example: operator 0 with value 5000000
         // adds only the < condition on @AV311…, leaving flag 143 at 0.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            GXv_int7[143] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            GXv_int7[144] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            GXv_int7[145] = 1;
         }
         // VSvtaClienteRazonSocial in slot 3 is text, flags 146 and 147.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int7[146] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int7[147] = 1;
         }
         // VSvtaHomologado in slot 3 uses flags 148 to 150 under the same zero-means-unset rule.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            GXv_int7[148] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            GXv_int7[149] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            GXv_int7[150] = 1;
         }
         // The slot-3 date fields take flags 151–180 in the same order as the other slots:
         // VSvtaFechaEntrega at 151, VSvtaFechaDocumento at 156, VSvtaClienteFechaNacimiento at
         // 161, VSvtaProcesoFechaEnvio at 166, VSvtaReversaFechaDocumento at 171 and
         // VSvtaCargaFecha at 176.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int7[151] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int7[152] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int7[153] = 1;
         }
         // For slot 3's VSvtaFechaEntrega, operator 3 with both dates set adds two conditions,
         // keeping flags 154 and 155 at 0. This is the one way a single slot contributes more than
         // one condition.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int7[154] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3)");
         }
         else
         {
            GXv_int7[155] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int7[156] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int7[157] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int7[158] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int7[159] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3)");
         }
         else
         {
            GXv_int7[160] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int7[161] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int7[162] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int7[163] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int7[164] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3)");
         }
         else
         {
            GXv_int7[165] = 1;
         }
         // VSvtaProcesoFechaEnvio in slot 3 starts at flag 166, with range halves at 169 and 170.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int7[166] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int7[167] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int7[168] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int7[169] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int7[170] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int7[171] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int7[172] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int7[173] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int7[174] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3)");
         }
         else
         {
            GXv_int7[175] = 1;
         }
         // VSvtaCargaFecha in slot 3 starts at flag 176. Its upper bound, flag 180, reads
         // vsvtacargafecha_to3.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int7[176] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int7[177] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int7[178] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int7[179] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3)");
         }
         else
         {
            GXv_int7[180] = 1;
         }
         // VSvtaCargaHora in slot 3 is text with flags 181 and 182, the last flags of the dynamic
         // slots.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
         }
         else
         {
            GXv_int7[181] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
         }
         else
         {
            GXv_int7[182] = 1;
         }
         // Column filters follow. They depend on no selector or enabled flag, only on their own
         // values. For each text column the _sel value wins: if it is not blank, an equality on
         // _sel is added and the like on the free text is skipped. The like applies only when _sel
         // is blank and the text is not. With both filled for tbCountry, flag 183 is 1 and flag
         // 184 is 0.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV327Jsonvehiclesaleswwds_84_tftbcountry)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV327Jsonvehiclesaleswwds_84_tftbcountry)");
         }
         else
         {
            GXv_int7[183] = 1;
         }
         // The exact match uses the AV placeholder of the _sel argument, not an lV one, so it
         // compares the selected value as is.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)");
         }
         else
         {
            GXv_int7[184] = 1;
         }
         // VELRANEXGrupoID has its own pair, flags 185 and 186, read from the tfccsgrupoid
         // arguments. The _sel value again overrides the pattern.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV329Jsonvehiclesaleswwds_86_tfccsgrupoid)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV329Jsonvehiclesaleswwds_86_tfccsgrupoid)");
         }
         else
         {
            GXv_int7[185] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int7[186] = 1;
         }
         // Numeric column filters are a from/to pair tested independently: a non-zero from adds >=
         // and a non-zero to adds <=. Example: tfvsvtasucursalid 5 with _to 0 adds only the >=
         // condition, leaving flag 187 at 0 and setting flag 188 to 1. Zero cannot serve as a
         // bound at either end, and the two bounds are never compared.
         if ( ! (0==AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] >= @AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid)");
         }
         else
         {
            GXv_int7[187] = 1;
         }
         if ( ! (0==AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] <= @AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to)");
         }
         else
         {
            GXv_int7[188] = 1;
         }
         // VSvtaSucursal has the text pair at flags 189 and 190, with _sel taking precedence.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclesaleswwds_90_tfvsvtasucursal)) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV333Jsonvehiclesaleswwds_90_tfvsvtasucursal)");
         }
         else
         {
            GXv_int7[189] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] = @AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)");
         }
         else
         {
            GXv_int7[190] = 1;
         }
         // VSRecordId uses flags 191 and 192.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV335Jsonvehiclesaleswwds_92_tfvsrecordid)) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV335Jsonvehiclesaleswwds_92_tfvsrecordid)");
         }
         else
         {
            GXv_int7[191] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) )
         {
            AddWhere(sWhereString, "([VSRecordId] = @AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)");
         }
         else
         {
            GXv_int7[192] = 1;
         }
         // VSvtaEmpresaId has the from/to pair at flags 193 and 194. These bounds are inclusive,
         // unlike the strict < and > of the dynamic slot operators.
         if ( ! (0==AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] >= @AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid)");
         }
         else
         {
            GXv_int7[193] = 1;
         }
         if ( ! (0==AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] <= @AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to)");
         }
         else
         {
            GXv_int7[194] = 1;
         }
         // VSvtaVendedorId's pair uses flags 195 and 196.
         if ( ! (0==AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] >= @AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid)");
         }
         else
         {
            GXv_int7[195] = 1;
         }
         if ( ! (0==AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] <= @AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to)");
         }
         else
         {
            GXv_int7[196] = 1;
         }
         // VSvtaMarcaId (flags 197–198) and VSvtaVin (flags 199–200) follow with the text
         // pattern-or-selection rule.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid)) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid)");
         }
         else
         {
            GXv_int7[197] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] = @AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)");
         }
         else
         {
            GXv_int7[198] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV343Jsonvehiclesaleswwds_100_tfvsvtavin)) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV343Jsonvehiclesaleswwds_100_tfvsvtavin)");
         }
         else
         {
            GXv_int7[199] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) )
         {
            AddWhere(sWhereString, "([VSvtaVin] = @AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)");
         }
         else
         {
            GXv_int7[200] = 1;
         }
         // VSvtaClienteRut's inclusive range uses flags 201 and 202. Example: from 1000 and to
         // 2000 add both conditions, so a row with 2000 is kept by the <= bound.
         if ( ! (0==AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] >= @AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut)");
         }
         else
         {
            GXv_int7[201] = 1;
         }
         if ( ! (0==AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] <= @AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to)");
         }
         else
         {
            GXv_int7[202] = 1;
         }
         // VSvtaClienteRazonSocial uses flags 203 and 204.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)");
         }
         else
         {
            GXv_int7[203] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] = @AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)");
         }
         else
         {
            GXv_int7[204] = 1;
         }
         // VSvtaHomologado's range uses flags 205 and 206. A lower bound of 0 reads as unset, so
         // the range 0 to 1 adds only the <= condition, with flag 205 at 1 and flag 206 at 0.
         if ( ! (0==AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] >= @AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado)");
         }
         else
         {
            GXv_int7[205] = 1;
         }
         if ( ! (0==AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] <= @AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to)");
         }
         else
         {
            GXv_int7[206] = 1;
         }
         // Date column filters are inclusive from/to pairs, each side disabled by
         // DateTime.MinValue. They take flags 207–218 in pairs: VSvtaFechaEntrega 207–208,
         // VSvtaFechaDocumento 209–210, VSvtaClienteFechaNacimiento 211–212,
         // VSvtaProcesoFechaEnvio 213–214, VSvtaReversaFechaDocumento 215–216, VSvtaCargaFecha
         // 217–218.
         if ( ! (DateTime.MinValue==AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega)");
         }
         else
         {
            GXv_int7[207] = 1;
         }
         if ( ! (DateTime.MinValue==AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to)");
         }
         else
         {
            GXv_int7[208] = 1;
         }
         // VSvtaFechaDocumento's range bounds are tested one at a time, so either side can be left
         // open.
         if ( ! (DateTime.MinValue==AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento)");
         }
         else
         {
            GXv_int7[209] = 1;
         }
         if ( ! (DateTime.MinValue==AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to)");
         }
         else
         {
            GXv_int7[210] = 1;
         }
         // VSvtaClienteFechaNacimiento's inclusive range can be added alongside a dynamic-slot
         // condition on the same column.
         if ( ! (DateTime.MinValue==AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento)");
         }
         else
         {
            GXv_int7[211] = 1;
         }
         if ( ! (DateTime.MinValue==AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to)");
         }
         else
         {
            GXv_int7[212] = 1;
         }
         // VSvtaProcesoFechaEnvio's from bound, flag 213.
         if ( ! (DateTime.MinValue==AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio)");
         }
         else
         {
            GXv_int7[213] = 1;
         }
         if ( ! (DateTime.MinValue==AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to)");
         }
         else
         {
            GXv_int7[214] = 1;
         }
         // VSvtaReversaFechaDocumento's from bound, flag 215.
         if ( ! (DateTime.MinValue==AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento)");
         }
         else
         {
            GXv_int7[215] = 1;
         }
         if ( ! (DateTime.MinValue==AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to)");
         }
         else
         {
            GXv_int7[216] = 1;
         }
         // VSvtaCargaFecha's from bound, flag 217. Its to bound follows at 218.
         if ( ! (DateTime.MinValue==AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha)");
         }
         else
         {
            GXv_int7[217] = 1;
         }
         if ( ! (DateTime.MinValue==AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to)");
         }
         else
         {
            GXv_int7[218] = 1;
         }
         // VSvtaCargaHora is the only column whose filter is text on what looks like a time value.
         // It gets the pattern/selection pair at flags 219 and 220 rather than a from/to range.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV363Jsonvehiclesaleswwds_120_tfvsvtacargahora)) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV363Jsonvehiclesaleswwds_120_tfvsvtacargahora)");
         }
         else
         {
            GXv_int7[219] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] = @AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)");
         }
         else
         {
            // Flag 220 is the last index, which is why the array was sized 221.
            GXv_int7[220] = 1;
         }
         // The ORDER BY must come after the conditions gathered by AddWhere. Rows are ordered only
         // by VELRANEXGrupoID, so the order within a group is not fixed by this query.
         scmdbuf = scmdbuf + sWhereString + " ORDER BY [VELRANEXGrupoID]";
         // Element 0 is the full command: base SELECT, gathered conditions, then ORDER BY.
         GXv_Object8[0] = scmdbuf;
         // The same array filled above is stored here, so each index still lines up with its
         // block.
         GXv_Object8[1] = GXv_int7;
         // The builder, the flags and this result are all locals created on each call. No filter
         // state is kept between calls.
         return GXv_Object8 ;
      }

   }

}
