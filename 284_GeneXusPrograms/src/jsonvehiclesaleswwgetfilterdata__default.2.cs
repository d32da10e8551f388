/*
 * Builds the text of one SELECT over the JsonVehicleSales table, plus an array of flags that
 * records which optional conditions made it into that text. The single method starts from a fixed
 * column list and then runs 221 condition blocks in a fixed order: three dynamic filter rows, each
 * naming a field by selector string and a comparison by operator number, then per-column filters
 * made of a selected value, a text pattern or a from/to range. Each block either hands its
 * condition to the inherited AddWhere or writes 1 into its own flag slot. The finished SQL, ending
 * in ORDER BY [tbCountry], is returned together with the flags. Everything lives in locals, so no
 * state survives between calls.
 */
using System;
using System.Text;
using System.Web;
using System.ServiceModel.Activation;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using System.ServiceModel;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class jsonvehiclesaleswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-slot object array: slot 0 holds the command string and slot 1 holds a
      /// short[221]. Entry i of that array stays 0 when block i added its condition and is 1 when
      /// block i added nothing. Only the arguments whose names begin with AV take part in the
      /// decisions. Zero for numeric values, DateTime.MinValue for dates, and a null, empty or
      /// trailing-blank-only string for text each mean "no filter" for that value.
      /// </summary>
      protected object[] conditional_P00AD2( IGxContext context ,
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
         // Collects every condition passed to AddWhere, in block order. It starts empty, so when
         // every block is skipped the command is just the bare SELECT followed by ORDER BY, and it
         // reads all rows of the table sorted by tbCountry.
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int87 ;
         // There is one slot per condition block, numbered 0 to 220 in the order the blocks run. A
         // new short array starts with every entry at 0, so only the else branches need to write.
         // Adding or removing a block means shifting every later index and changing the array size
         // with it; otherwise slot i stops describing block i.
         GXv_int87 = new short[221] ;
         Object[] GXv_Object88 ;
         // Slot 0 will hold the finished command text and slot 1 the flag array. Both are filled
         // only at the end, after every block has run.
         GXv_Object88 = new Object[2] ;
         // The table and the column list never change between calls; only the appended condition
         // text varies. This string has no WHERE keyword and ends right after the table name, and
         // the builder is later appended directly after it. Whatever keyword and separators place
         // the conditions in valid SQL must therefore come from the text AddWhere writes into the
         // builder.
         scmdbuf = "SELECT [tbCountry], [VSvtaCargaHora], [VSvtaCargaFecha], [VSvtaReversaFechaDocumento], [VSvtaProcesoFechaEnvio], [VSvtaClienteFechaNacimiento], [VSvtaFechaDocumento], [VSvtaFechaEntrega], [VSvtaHomologado], [VSvtaClienteRazonSocial], [VSvtaClienteRut], [VSvtaVin], [VSvtaMarcaId], [VSvtaVendedorId], [VSvtaEmpresaId], [VSRecordId], [VSvtaSucursal], [VSvtaSucursalId], [VELRANEXGrupoID] FROM [JsonVehicleSales]";
         // Dynamic filter row 1 covers slots 0 to 60 and has no enabled flag, so its blocks run on
         // every call. A block fires only when three tests pass: the selector equals one field
         // name, the operator equals one number, and that field's value is set. For text fields,
         // operator 0 uses the parameter as the whole LIKE pattern and operator 1 puts a wildcard
         // in front of it.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1)) ) )
         {
            // The condition names the placeholder @lV246..., which is a different name from the
            // AV246 argument used in the test. This method writes only the placeholder text; the
            // value bound to it is not produced here.
            AddWhere(sWhereString, "([tbCountry] like @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
         }
         else
         {
            // Slot 0 records that @lV246... is absent from the command. Worked example: selector1
            // "TBCOUNTRY", operator1 1 and country "AR". This block fails on the operator test, so
            // slot 0 becomes 1. The next block then adds the wildcard-prefixed LIKE and leaves
            // slot 1 at 0.
            GXv_int87[0] = 1;
         }
         // StringUtil.RTrim removes trailing blanks before the emptiness test. A value made only
         // of spaces therefore counts as empty and skips both text blocks for the field. A value
         // with leading spaces such as " AR" still filters, and its leading blank stays part of
         // the pattern.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1)) ) )
         {
            // The expression '%' + @lV246... is a string concatenation done by the database, so
            // the pattern is formed when the query runs. The leading wildcard lets the match begin
            // anywhere in the column instead of only at its first character. Operator values other
            // than 0 and 1 add nothing for text fields.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
         }
         else
         {
            // Slot 1 is 1 whenever the suffix-style tbCountry condition from row 1 was not added.
            // This covers a different selector, an operator other than 1, or an empty country
            // value.
            GXv_int87[1] = 1;
         }
         // The selector string CCSGRUPOID filters the column [VELRANEXGrupoID], so the selector
         // text and the column name differ. The column filter pair at slots 185 and 186 targets
         // the same column. When renaming either the selector or the column, keep all of these
         // blocks pointing at the same column.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            // Slot 2 stays 0 only for selector CCSGRUPOID with operator 0 and a group value that
            // is not blank.
            GXv_int87[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int87[3] = 1;
         }
         // Numeric fields use operator 0 for less than, 1 for equal and 2 for greater than. Zero
         // is the "not set" value, so a row cannot filter VSvtaSucursalId against 0; zero sends
         // all three blocks to their else branches. Worked example: operator 2 with value 15 sets
         // slots 4 and 5 to 1, leaves slot 6 at 0, and adds [VSvtaSucursalId] > @AV248....
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
         {
            // Numeric comparisons use a placeholder named after the AV argument itself
            // (@AV248...). Text blocks instead use the lV-prefixed placeholder, so the two kinds
            // of block refer to different parameter names.
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            GXv_int87[4] = 1;
         }
         // Operator 1 gives exact equality on the id. Only one of slots 4, 5 and 6 can stay 0 for
         // a given call, because the operator holds a single value.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            GXv_int87[5] = 1;
         }
         // With operator 3, which only date fields use, all three VSvtaSucursalId blocks are
         // skipped. Row 1 then contributes no condition at all, even though a selector and a value
         // were given.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            // Slot 6 is the last VSvtaSucursalId slot for row 1. The next field's slots start at
            // 7.
            GXv_int87[6] = 1;
         }
         // The VSVTASUCURSAL selector filters the text column [VSvtaSucursal] with the LIKE pair.
         // The id blocks above use the separate VSVTASUCURSALID selector, so one row picks either
         // the text column or the numeric id, never both.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
         }
         else
         {
            GXv_int87[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
         }
         else
         {
            GXv_int87[8] = 1;
         }
         // [VSRecordId] is handled as text with the same pair of LIKE forms. Example: operator 0
         // with "R1" leaves slot 9 at 0 and writes the plain LIKE. Slot 10 becomes 1 because its
         // block needs operator 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
         }
         else
         {
            // Slot 9 marks that the plain-pattern VSRecordId condition is absent.
            GXv_int87[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
         }
         else
         {
            GXv_int87[10] = 1;
         }
         // VSvtaEmpresaId takes the numeric trio at slots 11 to 13, with 0 meaning not set. A
         // negative value is not zero, so it still filters.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            GXv_int87[11] = 1;
         }
         // Equality on VSvtaEmpresaId uses the same AV251 placeholder as the less-than and
         // greater-than forms. Only one of the three can appear, because the operator has one
         // value.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            GXv_int87[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            GXv_int87[13] = 1;
         }
         // VSvtaVendedorId follows the same trio at slots 14 to 16. Example: operator 0 with value
         // 7 adds [VSvtaVendedorId] < @AV252... and sets slots 15 and 16 to 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            GXv_int87[14] = 1;
         }
         // Slot 15 stays 0 only for operator 1 with a non-zero VSvtaVendedorId.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            GXv_int87[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            GXv_int87[16] = 1;
         }
         // VSvtaMarcaId is text, so only operators 0 and 1 can produce a condition, at slots 17
         // and 18.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
         }
         else
         {
            GXv_int87[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
         }
         else
         {
            GXv_int87[18] = 1;
         }
         // VSvtaVin uses the LIKE pair at slots 19 and 20. A value of only trailing blanks is
         // treated as empty by the RTrim test and adds nothing.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
         }
         else
         {
            GXv_int87[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
         }
         else
         {
            GXv_int87[20] = 1;
         }
         // VSvtaClienteRut is a long and uses the numeric trio at slots 21 to 23. A value of 0
         // cannot be searched through this row.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            GXv_int87[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            GXv_int87[22] = 1;
         }
         // The greater-than form on VSvtaClienteRut occupies slot 23. It is the last numeric block
         // before the text pair for VSvtaClienteRazonSocial.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            GXv_int87[23] = 1;
         }
         // VSvtaClienteRazonSocial is text and uses slots 24 and 25 for the plain and the
         // wildcard-prefixed LIKE.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int87[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int87[25] = 1;
         }
         // VSvtaHomologado is a short but follows the numeric trio at slots 26 to 28. Example:
         // operator 1 with value 2 leaves slot 27 at 0 and sets slots 26 and 28 to 1. Because 0
         // means unset, no row can ask for VSvtaHomologado equal to 0.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            GXv_int87[26] = 1;
         }
         // Equality on VSvtaHomologado binds @AV257..., the same placeholder the neighbouring
         // less-than and greater-than blocks would use.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            GXv_int87[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            GXv_int87[28] = 1;
         }
         // Date fields accept four operators: 0 for less than, 1 for equal, 2 for greater than,
         // and 3 for an inclusive range built from two separate blocks. DateTime.MinValue means
         // not set. VSvtaFechaEntrega in row 1 uses slots 29 to 33.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int87[29] = 1;
         }
         // Equality on a DateTime column compares the full stored value. Whether a time part
         // affects the match depends on the data, not on this method.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int87[30] = 1;
         }
         // The greater-than form for VSvtaFechaEntrega occupies slot 31. Operators 0 to 2 each
         // test only the from argument, AV258.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int87[31] = 1;
         }
         // This is the lower bound of the operator 3 range, and it tests only the from argument,
         // AV258. Example: from is set and to is DateTime.MinValue. Slot 32 stays 0 and slot 33
         // becomes 1, which leaves an open-ended >= filter.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int87[32] = 1;
         }
         // The upper bound of operator 3 tests the separate to argument, AV259, under the same
         // selector and operator tests. Both bounds are inclusive. The method never compares from
         // with to, so a from value later than the to value produces two conditions that no row
         // can satisfy.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1)");
         }
         else
         {
            // Slot 33 is 1 whenever the to date is DateTime.MinValue, even when operator 3 is
            // chosen and the lower bound was added.
            GXv_int87[33] = 1;
         }
         // VSvtaFechaDocumento repeats the five date blocks at slots 34 to 38, with AV260 as the
         // value and AV261 as the range end.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int87[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int87[35] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int87[36] = 1;
         }
         // The operator 3 lower bound for VSvtaFechaDocumento uses AV260, the same argument
         // operators 0 to 2 use. Only the upper bound reads the separate to value.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int87[37] = 1;
         }
         // Slot 38 stays 0 only when operator 3 is chosen and AV261 is not DateTime.MinValue.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1)");
         }
         else
         {
            GXv_int87[38] = 1;
         }
         // VSvtaClienteFechaNacimiento takes slots 39 to 43, using the same date operator rules
         // with AV262 and AV263.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int87[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int87[40] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int87[41] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int87[42] = 1;
         }
         // The upper bound of the VSvtaClienteFechaNacimiento range, slot 43, can appear without
         // the lower bound when only AV263 is set.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1)");
         }
         else
         {
            GXv_int87[43] = 1;
         }
         // VSvtaProcesoFechaEnvio uses slots 44 to 48, with AV264 as the value and AV265 as the
         // range end.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int87[44] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int87[45] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int87[46] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int87[47] = 1;
         }
         // Slot 48 is the VSvtaProcesoFechaEnvio upper bound. It is skipped whenever AV265 equals
         // DateTime.MinValue.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int87[48] = 1;
         }
         // VSvtaReversaFechaDocumento uses slots 49 to 53, with AV266 and AV267 playing the same
         // roles.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int87[49] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int87[50] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int87[51] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int87[52] = 1;
         }
         // When operator 3 is chosen and both dates are set, slots 52 and 53 both stay 0. The
         // column is then bounded on both sides within this row.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1)");
         }
         else
         {
            GXv_int87[53] = 1;
         }
         // VSvtaCargaFecha is the last date field in row 1, at slots 54 to 58, with AV268 and
         // AV269.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int87[54] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int87[55] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int87[56] = 1;
         }
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int87[57] = 1;
         }
         // This is the inclusive upper bound on VSvtaCargaFecha, taken from AV269 and tested
         // independently of the lower bound at slot 57.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1)");
         }
         else
         {
            GXv_int87[58] = 1;
         }
         // VSvtaCargaHora is a string in this method, so it gets the LIKE pair at slots 59 and 60
         // rather than the date operators. Operators 2 and 3 on this selector add nothing.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
         }
         else
         {
            GXv_int87[59] = 1;
         }
         // This block is the last one of row 1. After it, slots 0 to 60 each hold either 0 or 1.
         if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
         }
         else
         {
            // Slot 60 closes row 1; row 2 begins at slot 61.
            GXv_int87[60] = 1;
         }
         // Row 2 covers slots 61 to 121 and repeats row 1 block for block, using its own selector,
         // operator and values. Every test starts with the enabled2 flag. When that flag is false,
         // all 61 blocks fall to their else branches whatever the other row 2 arguments hold, so
         // leftover values in them have no effect.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2)) ) )
         {
            // If rows 1 and 2 both choose tbCountry, both conditions are passed to AddWhere. Each
            // uses its own placeholder, lV246 in row 1 and lV274 here, so the names do not
            // collide.
            AddWhere(sWhereString, "([tbCountry] like @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
         }
         else
         {
            GXv_int87[61] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
         }
         else
         {
            GXv_int87[62] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
         }
         else
         {
            GXv_int87[63] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
         }
         else
         {
            GXv_int87[64] = 1;
         }
         // Row 2's VSvtaSucursalId trio sits at slots 65 to 67. Zero still means unset, and the
         // enabled2 flag must be true as well.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            GXv_int87[65] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            GXv_int87[66] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            GXv_int87[67] = 1;
         }
         // VSvtaSucursal in row 2 uses slots 68 and 69 with the placeholder @lV277....
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
         }
         else
         {
            GXv_int87[68] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
         }
         else
         {
            GXv_int87[69] = 1;
         }
         // VSRecordId in row 2 uses slots 70 and 71. Example: enabled2 true, selector
         // "VSRECORDID", operator 1 and a value "X9". Slot 70 becomes 1, slot 71 stays 0, and the
         // wildcard-prefixed LIKE is added.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
         }
         else
         {
            GXv_int87[70] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
         }
         else
         {
            GXv_int87[71] = 1;
         }
         // VSvtaEmpresaId in row 2 uses slots 72 to 74 and binds @AV279... directly.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            GXv_int87[72] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            GXv_int87[73] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            GXv_int87[74] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            GXv_int87[75] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            GXv_int87[76] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            GXv_int87[77] = 1;
         }
         // VSvtaMarcaId in row 2 uses slots 78 and 79.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
         }
         else
         {
            GXv_int87[78] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
         }
         else
         {
            GXv_int87[79] = 1;
         }
         // VSvtaVin in row 2 uses slots 80 and 81, the same text rules as row 1 but with the
         // @lV282... placeholder.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
         }
         else
         {
            GXv_int87[80] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
         }
         else
         {
            GXv_int87[81] = 1;
         }
         // VSvtaClienteRut in row 2 uses slots 82 to 84. Zero again disables all three blocks.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            GXv_int87[82] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            GXv_int87[83] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            GXv_int87[84] = 1;
         }
         // VSvtaClienteRazonSocial in row 2 uses slots 85 and 86.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int87[85] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int87[86] = 1;
         }
         // VSvtaHomologado in row 2 uses slots 87 to 89 and follows the numeric trio with 0 as
         // unset.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            GXv_int87[87] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            GXv_int87[88] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            GXv_int87[89] = 1;
         }
         // VSvtaFechaEntrega in row 2 uses slots 90 to 94, with AV286 as the value and AV287 as
         // the range end.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int87[90] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int87[91] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int87[92] = 1;
         }
         // The row 2 lower bound for VSvtaFechaEntrega is slot 93. It reads AV286, the same
         // argument operators 0 to 2 use.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int87[93] = 1;
         }
         // The row 2 upper bound reads AV287. It is added or skipped without regard to whether
         // slot 93 was added.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2)");
         }
         else
         {
            GXv_int87[94] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int87[95] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int87[96] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int87[97] = 1;
         }
         // VSvtaFechaDocumento in row 2 occupies slots 95 to 99. This block is the lower bound at
         // slot 98, from AV288.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int87[98] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2)");
         }
         else
         {
            GXv_int87[99] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int87[100] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int87[101] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int87[102] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int87[103] = 1;
         }
         // The upper bound of row 2's VSvtaClienteFechaNacimiento range is slot 104, from AV291.
         // The row's date blocks span slots 100 to 104.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2)");
         }
         else
         {
            GXv_int87[104] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int87[105] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int87[106] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int87[107] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int87[108] = 1;
         }
         // The upper bound of row 2's VSvtaProcesoFechaEnvio range is slot 109, from AV293. The
         // field spans slots 105 to 109.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int87[109] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int87[110] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int87[111] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int87[112] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int87[113] = 1;
         }
         // The upper bound of row 2's VSvtaReversaFechaDocumento range is slot 114, from AV295.
         // The field spans slots 110 to 114.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2)");
         }
         else
         {
            GXv_int87[114] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int87[115] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int87[116] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int87[117] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int87[118] = 1;
         }
         // The upper bound of row 2's VSvtaCargaFecha range is slot 119, from AV297. The field
         // spans slots 115 to 119.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2)");
         }
         else
         {
            GXv_int87[119] = 1;
         }
         // VSvtaCargaHora in row 2 is text with the LIKE pair at slots 120 and 121.
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
         }
         else
         {
            GXv_int87[120] = 1;
         }
         if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
         }
         else
         {
            // Slot 121 closes row 2; row 3 starts at slot 122.
            GXv_int87[121] = 1;
         }
         // Row 3 covers slots 122 to 182 and is gated by enabled3 alone. It does not look at
         // enabled2, so row 3 can add conditions while row 2 is switched off. Its layout matches
         // rows 1 and 2 with every slot shifted by 122 from row 1.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
         }
         else
         {
            GXv_int87[122] = 1;
         }
         // Row 3's wildcard-prefixed tbCountry condition is slot 123, using the placeholder
         // @lV302....
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
         }
         else
         {
            GXv_int87[123] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
         }
         else
         {
            GXv_int87[124] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
         }
         else
         {
            GXv_int87[125] = 1;
         }
         // Row 3's VSvtaSucursalId trio is at slots 126 to 128. Operator 2 with a non-zero value,
         // for example, leaves slot 128 at 0.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            GXv_int87[126] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            GXv_int87[127] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            GXv_int87[128] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
         }
         else
         {
            GXv_int87[129] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
         }
         else
         {
            GXv_int87[130] = 1;
         }
         // VSRecordId in row 3 uses slots 131 and 132.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
         }
         else
         {
            GXv_int87[131] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
         }
         else
         {
            GXv_int87[132] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            GXv_int87[133] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            GXv_int87[134] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            GXv_int87[135] = 1;
         }
         // VSvtaVendedorId in row 3 uses slots 136 to 138 and binds @AV308....
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            GXv_int87[136] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            GXv_int87[137] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            GXv_int87[138] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
         }
         else
         {
            GXv_int87[139] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
         }
         else
         {
            GXv_int87[140] = 1;
         }
         // VSvtaVin in row 3 uses slots 141 and 142.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
         }
         else
         {
            GXv_int87[141] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
         }
         else
         {
            GXv_int87[142] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            GXv_int87[143] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            GXv_int87[144] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            GXv_int87[145] = 1;
         }
         // VSvtaClienteRazonSocial in row 3 uses slots 146 and 147.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int87[146] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int87[147] = 1;
         }
         // VSvtaHomologado in row 3 uses slots 148 to 150, with 0 meaning unset.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            GXv_int87[148] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            GXv_int87[149] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            GXv_int87[150] = 1;
         }
         // VSvtaFechaEntrega in row 3 uses slots 151 to 155, with AV314 as the value and AV315 as
         // the range end.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int87[151] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int87[152] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int87[153] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int87[154] = 1;
         }
         // The upper bound of row 3's VSvtaFechaEntrega range is slot 155. Like every other upper
         // bound, it is tested only under operator 3.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3)");
         }
         else
         {
            GXv_int87[155] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int87[156] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int87[157] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int87[158] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int87[159] = 1;
         }
         // The upper bound of row 3's VSvtaFechaDocumento range is slot 160, from AV317. The field
         // spans slots 156 to 160.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3)");
         }
         else
         {
            GXv_int87[160] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int87[161] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int87[162] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int87[163] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int87[164] = 1;
         }
         // The upper bound of row 3's VSvtaClienteFechaNacimiento range is slot 165, from AV319.
         // The field spans slots 161 to 165.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3)");
         }
         else
         {
            GXv_int87[165] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int87[166] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int87[167] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int87[168] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int87[169] = 1;
         }
         // The upper bound of row 3's VSvtaProcesoFechaEnvio range is slot 170, from AV321. The
         // field spans slots 166 to 170.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int87[170] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int87[171] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int87[172] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int87[173] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int87[174] = 1;
         }
         // The upper bound of row 3's VSvtaReversaFechaDocumento range is slot 175, from AV323.
         // The field spans slots 171 to 175.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3)");
         }
         else
         {
            GXv_int87[175] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int87[176] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int87[177] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int87[178] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int87[179] = 1;
         }
         // The upper bound of row 3's VSvtaCargaFecha range is slot 180, from AV325. The field
         // spans slots 176 to 180.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3)");
         }
         else
         {
            GXv_int87[180] = 1;
         }
         // VSvtaCargaHora in row 3 uses the LIKE pair at slots 181 and 182. These are the last
         // dynamic filter blocks.
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
         }
         else
         {
            GXv_int87[181] = 1;
         }
         if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
         }
         else
         {
            // Slot 182 ends the three dynamic filter rows. Everything after this point is a
            // per-column filter.
            GXv_int87[182] = 1;
         }
         // The per-column filters cover slots 183 to 220. They have no selector, operator or
         // enabled flag and run on every call. Each text column has a pattern and a _sel value.
         // The LIKE block runs only when _sel is empty, so a set _sel always takes precedence and
         // at most one of the pair's two slots stays 0.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV327Jsonvehiclesaleswwds_84_tftbcountry)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV327Jsonvehiclesaleswwds_84_tftbcountry)");
         }
         else
         {
            GXv_int87[183] = 1;
         }
         // Example: _sel "CL" and pattern "A". Slot 183 becomes 1 because _sel is set, while slot
         // 184 stays 0 and [tbCountry] = @AV328... is added. The pattern is ignored completely in
         // this case.
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)");
         }
         else
         {
            GXv_int87[184] = 1;
         }
         // [VELRANEXGrupoID] gets the same pattern-or-selection pair at slots 185 and 186. These
         // column filters combine with any dynamic filter row that also chose CCSGRUPOID.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV329Jsonvehiclesaleswwds_86_tfccsgrupoid)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV329Jsonvehiclesaleswwds_86_tfccsgrupoid)");
         }
         else
         {
            GXv_int87[185] = 1;
         }
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int87[186] = 1;
         }
         // Numeric column filters are inclusive from and to bounds, each tested on its own and
         // skipped at 0. Example: from 10 and to 0 add only [VSvtaSucursalId] >= @AV331.... Slot
         // 187 stays 0 and slot 188 becomes 1.
         if ( ! (0==AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] >= @AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid)");
         }
         else
         {
            GXv_int87[187] = 1;
         }
         // The upper bound at slot 188 is independent of the lower bound. A to value smaller than
         // the from value yields two conditions that no row meets, since this method never
         // compares the two.
         if ( ! (0==AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] <= @AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to)");
         }
         else
         {
            GXv_int87[188] = 1;
         }
         // The VSvtaSucursal pattern and selection pair is at slots 189 and 190; the selection
         // wins when both are given.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclesaleswwds_90_tfvsvtasucursal)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV333Jsonvehiclesaleswwds_90_tfvsvtasucursal)");
         }
         else
         {
            GXv_int87[189] = 1;
         }
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] = @AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)");
         }
         else
         {
            GXv_int87[190] = 1;
         }
         // The VSRecordId pair is at slots 191 and 192. An exact _sel value binds @AV336..., while
         // the pattern binds @lV335....
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV335Jsonvehiclesaleswwds_92_tfvsrecordid)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV335Jsonvehiclesaleswwds_92_tfvsrecordid)");
         }
         else
         {
            GXv_int87[191] = 1;
         }
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] = @AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)");
         }
         else
         {
            GXv_int87[192] = 1;
         }
         // The VSvtaEmpresaId range is at slots 193 and 194, with 0 disabling either end.
         if ( ! (0==AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] >= @AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid)");
         }
         else
         {
            GXv_int87[193] = 1;
         }
         if ( ! (0==AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] <= @AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to)");
         }
         else
         {
            GXv_int87[194] = 1;
         }
         // The VSvtaVendedorId range is at slots 195 and 196. Example: from 0 and to 40 add only
         // the <= condition, so slot 195 becomes 1.
         if ( ! (0==AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] >= @AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid)");
         }
         else
         {
            GXv_int87[195] = 1;
         }
         if ( ! (0==AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] <= @AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to)");
         }
         else
         {
            GXv_int87[196] = 1;
         }
         // The VSvtaMarcaId pair is at slots 197 and 198.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid)");
         }
         else
         {
            GXv_int87[197] = 1;
         }
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] = @AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)");
         }
         else
         {
            GXv_int87[198] = 1;
         }
         // The VSvtaVin pair is at slots 199 and 200. A pattern of only spaces is treated as empty
         // by the RTrim test.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV343Jsonvehiclesaleswwds_100_tfvsvtavin)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV343Jsonvehiclesaleswwds_100_tfvsvtavin)");
         }
         else
         {
            GXv_int87[199] = 1;
         }
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] = @AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)");
         }
         else
         {
            GXv_int87[200] = 1;
         }
         // The VSvtaClienteRut range is at slots 201 and 202.
         if ( ! (0==AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] >= @AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut)");
         }
         else
         {
            GXv_int87[201] = 1;
         }
         if ( ! (0==AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] <= @AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to)");
         }
         else
         {
            GXv_int87[202] = 1;
         }
         // The VSvtaClienteRazonSocial pair is at slots 203 and 204.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)");
         }
         else
         {
            GXv_int87[203] = 1;
         }
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] = @AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)");
         }
         else
         {
            GXv_int87[204] = 1;
         }
         // The VSvtaHomologado range is at slots 205 and 206. Because 0 means unset, neither bound
         // can be 0.
         if ( ! (0==AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] >= @AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado)");
         }
         else
         {
            GXv_int87[205] = 1;
         }
         if ( ! (0==AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] <= @AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to)");
         }
         else
         {
            GXv_int87[206] = 1;
         }
         // Date column ranges use DateTime.MinValue as unset, with inclusive bounds.
         // VSvtaFechaEntrega uses slots 207 and 208.
         if ( ! (DateTime.MinValue==AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega)");
         }
         else
         {
            GXv_int87[207] = 1;
         }
         // The VSvtaFechaEntrega upper bound is slot 208. It applies on top of any row condition
         // on the same column, so both restrictions are passed to AddWhere.
         if ( ! (DateTime.MinValue==AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to)");
         }
         else
         {
            GXv_int87[208] = 1;
         }
         // The VSvtaFechaDocumento range is at slots 209 and 210.
         if ( ! (DateTime.MinValue==AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento)");
         }
         else
         {
            GXv_int87[209] = 1;
         }
         if ( ! (DateTime.MinValue==AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to)");
         }
         else
         {
            GXv_int87[210] = 1;
         }
         // The VSvtaClienteFechaNacimiento range is at slots 211 and 212.
         if ( ! (DateTime.MinValue==AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento)");
         }
         else
         {
            GXv_int87[211] = 1;
         }
         if ( ! (DateTime.MinValue==AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to)");
         }
         else
         {
            GXv_int87[212] = 1;
         }
         // The VSvtaProcesoFechaEnvio range is at slots 213 and 214.
         if ( ! (DateTime.MinValue==AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio)");
         }
         else
         {
            GXv_int87[213] = 1;
         }
         if ( ! (DateTime.MinValue==AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to)");
         }
         else
         {
            GXv_int87[214] = 1;
         }
         // The VSvtaReversaFechaDocumento range is at slots 215 and 216.
         if ( ! (DateTime.MinValue==AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento)");
         }
         else
         {
            GXv_int87[215] = 1;
         }
         if ( ! (DateTime.MinValue==AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to)");
         }
         else
         {
            GXv_int87[216] = 1;
         }
         // The VSvtaCargaFecha range is at slots 217 and 218, the last date pair.
         if ( ! (DateTime.MinValue==AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha)");
         }
         else
         {
            GXv_int87[217] = 1;
         }
         if ( ! (DateTime.MinValue==AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to)");
         }
         else
         {
            GXv_int87[218] = 1;
         }
         // VSvtaCargaHora is filtered as text here, through the pattern-or-selection pair at slots
         // 219 and 220, not as a range.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV363Jsonvehiclesaleswwds_120_tfvsvtacargahora)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV363Jsonvehiclesaleswwds_120_tfvsvtacargahora)");
         }
         else
         {
            GXv_int87[219] = 1;
         }
         // This is the final block; its flag at slot 220 is the last entry of the 221-slot array.
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] = @AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)");
         }
         else
         {
            // After this write every slot from 0 to 220 has been decided, because each block's if
            // and else together touch exactly one slot.
            GXv_int87[220] = 1;
         }
         // ORDER BY is appended after the condition text, so the rows come back sorted by
         // tbCountry whether or not any condition was added. The builder is inserted exactly as
         // AddWhere left it, with nothing added between the table name and the conditions.
         scmdbuf = scmdbuf + sWhereString + " ORDER BY [tbCountry]";
         // The complete SQL text, placeholders included, goes into slot 0 of the result.
         GXv_Object88[0] = scmdbuf;
         // The flag array goes into slot 1 as a reference, so the caller receives the same array
         // object that was filled above.
         GXv_Object88[1] = GXv_int87;
         // The method always returns the same two-slot shape, including when no condition was
         // added and every flag is 1.
         return GXv_Object88 ;
      }

   }

}
