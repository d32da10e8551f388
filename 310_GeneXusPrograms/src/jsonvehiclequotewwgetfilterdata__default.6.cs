/*
 * Builds the SQL text and a flag array for one query that reads 19 columns of the JsonVehicleQuote
 * table, ordered by VIN, narrowed by whatever filters the caller has set. The single method walks
 * a fixed list of 215 possible conditions in a fixed order. These are three "dynamic" filter rows,
 * each a selector naming a column, an operator code and a value, followed by per-column filters
 * that take a text pattern, an exact selection or a from/to range. Each condition that applies is
 * handed to AddWhere and gathered in one StringBuilder. Each one that does not apply sets its slot
 * in the flag array to 1. The method returns the SQL and the flags together so the caller can
 * match the flags to the placeholders, slot by slot.
 */
using System;
using System.Security;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class jsonvehiclequotewwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element object array: element 0 is the finished SQL string and element 1 is
      /// the short[215] flag array. The parameters come in four groups. Dynamic filter 1 has
      /// selector, operator and one value per column, plus a second "_to" value for each date
      /// column. Dynamic filters 2 and 3 repeat that shape, each led by an enabled flag. The
      /// per-column filters follow, where each text column passes its exact-selection value before
      /// its pattern value. The trailing A-prefixed parameters are not read by the body. Nothing is
      /// executed here; the method only assembles text and flags.
      /// </summary>
      protected object[] conditional_P00A96( IGxContext context ,
                                             string AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1 ,
                                             short AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 ,
                                             string AV237Jsonvehiclequotewwds_3_tbcountry1 ,
                                             string AV238Jsonvehiclequotewwds_4_ccsgrupoid1 ,
                                             long AV239Jsonvehiclequotewwds_5_vqvtasucursalid1 ,
                                             string AV240Jsonvehiclequotewwds_6_vqvtasucursal1 ,
                                             string AV241Jsonvehiclequotewwds_7_vqrecordid1 ,
                                             long AV242Jsonvehiclequotewwds_8_vqvtaempresaid1 ,
                                             long AV243Jsonvehiclequotewwds_9_vqvtavendedorid1 ,
                                             long AV244Jsonvehiclequotewwds_10_vqvtamarcaid1 ,
                                             string AV245Jsonvehiclequotewwds_11_vqvtavin1 ,
                                             string AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1 ,
                                             long AV247Jsonvehiclequotewwds_13_vqvtaclienterut1 ,
                                             string AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1 ,
                                             short AV249Jsonvehiclequotewwds_15_vqvtahomologado1 ,
                                             DateTime AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1 ,
                                             DateTime AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1 ,
                                             DateTime AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1 ,
                                             DateTime AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1 ,
                                             DateTime AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1 ,
                                             DateTime AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1 ,
                                             DateTime AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1 ,
                                             DateTime AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1 ,
                                             DateTime AV258Jsonvehiclequotewwds_24_vqvtacargafecha1 ,
                                             DateTime AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1 ,
                                             string AV260Jsonvehiclequotewwds_26_vqvtacargahora1 ,
                                             bool AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ,
                                             string AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2 ,
                                             short AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 ,
                                             string AV264Jsonvehiclequotewwds_30_tbcountry2 ,
                                             string AV265Jsonvehiclequotewwds_31_ccsgrupoid2 ,
                                             long AV266Jsonvehiclequotewwds_32_vqvtasucursalid2 ,
                                             string AV267Jsonvehiclequotewwds_33_vqvtasucursal2 ,
                                             string AV268Jsonvehiclequotewwds_34_vqrecordid2 ,
                                             long AV269Jsonvehiclequotewwds_35_vqvtaempresaid2 ,
                                             long AV270Jsonvehiclequotewwds_36_vqvtavendedorid2 ,
                                             long AV271Jsonvehiclequotewwds_37_vqvtamarcaid2 ,
                                             string AV272Jsonvehiclequotewwds_38_vqvtavin2 ,
                                             string AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2 ,
                                             long AV274Jsonvehiclequotewwds_40_vqvtaclienterut2 ,
                                             string AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2 ,
                                             short AV276Jsonvehiclequotewwds_42_vqvtahomologado2 ,
                                             DateTime AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2 ,
                                             DateTime AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2 ,
                                             DateTime AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2 ,
                                             DateTime AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2 ,
                                             DateTime AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2 ,
                                             DateTime AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2 ,
                                             DateTime AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2 ,
                                             DateTime AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2 ,
                                             DateTime AV285Jsonvehiclequotewwds_51_vqvtacargafecha2 ,
                                             DateTime AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2 ,
                                             string AV287Jsonvehiclequotewwds_53_vqvtacargahora2 ,
                                             bool AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ,
                                             string AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3 ,
                                             short AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 ,
                                             string AV291Jsonvehiclequotewwds_57_tbcountry3 ,
                                             string AV292Jsonvehiclequotewwds_58_ccsgrupoid3 ,
                                             long AV293Jsonvehiclequotewwds_59_vqvtasucursalid3 ,
                                             string AV294Jsonvehiclequotewwds_60_vqvtasucursal3 ,
                                             string AV295Jsonvehiclequotewwds_61_vqrecordid3 ,
                                             long AV296Jsonvehiclequotewwds_62_vqvtaempresaid3 ,
                                             long AV297Jsonvehiclequotewwds_63_vqvtavendedorid3 ,
                                             long AV298Jsonvehiclequotewwds_64_vqvtamarcaid3 ,
                                             string AV299Jsonvehiclequotewwds_65_vqvtavin3 ,
                                             string AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3 ,
                                             long AV301Jsonvehiclequotewwds_67_vqvtaclienterut3 ,
                                             string AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3 ,
                                             short AV303Jsonvehiclequotewwds_69_vqvtahomologado3 ,
                                             DateTime AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3 ,
                                             DateTime AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3 ,
                                             DateTime AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3 ,
                                             DateTime AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3 ,
                                             DateTime AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3 ,
                                             DateTime AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3 ,
                                             DateTime AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3 ,
                                             DateTime AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3 ,
                                             DateTime AV312Jsonvehiclequotewwds_78_vqvtacargafecha3 ,
                                             DateTime AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3 ,
                                             string AV314Jsonvehiclequotewwds_80_vqvtacargahora3 ,
                                             string AV316Jsonvehiclequotewwds_82_tftbcountry_sel ,
                                             string AV315Jsonvehiclequotewwds_81_tftbcountry ,
                                             string AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel ,
                                             string AV317Jsonvehiclequotewwds_83_tfccsgrupoid ,
                                             long AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid ,
                                             long AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to ,
                                             string AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel ,
                                             string AV321Jsonvehiclequotewwds_87_tfvqvtasucursal ,
                                             string AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel ,
                                             string AV323Jsonvehiclequotewwds_89_tfvqrecordid ,
                                             long AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid ,
                                             long AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to ,
                                             long AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid ,
                                             long AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to ,
                                             long AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid ,
                                             long AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to ,
                                             string AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel ,
                                             string AV331Jsonvehiclequotewwds_97_tfvqvtavin ,
                                             string AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel ,
                                             string AV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad ,
                                             long AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut ,
                                             long AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to ,
                                             string AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel ,
                                             string AV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial ,
                                             short AV339Jsonvehiclequotewwds_105_tfvqvtahomologado ,
                                             short AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to ,
                                             DateTime AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega ,
                                             DateTime AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to ,
                                             DateTime AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento ,
                                             DateTime AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to ,
                                             DateTime AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento ,
                                             DateTime AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to ,
                                             DateTime AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio ,
                                             DateTime AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to ,
                                             DateTime AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha ,
                                             DateTime AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to ,
                                             string AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel ,
                                             string AV351Jsonvehiclequotewwds_117_tfvqvtacargahora ,
                                             string A1tbCountry ,
                                             string A2VELRANEXGrupoID ,
                                             long A5VQvtaSucursalId ,
                                             string A47VQvtaSucursal ,
                                             string A4VQRecordId ,
                                             long A46VQvtaEmpresaId ,
                                             long A49VQvtaVendedorId ,
                                             long A56VQvtaMarcaId ,
                                             string A54VQvtaVin ,
                                             string A73VQvtaCodigoUnidad ,
                                             long A74VQvtaClienteRut ,
                                             string A77VQvtaClienteRazonSocial ,
                                             short A1169VQvtaHomologado ,
                                             DateTime A65VQvtaFechaEntrega ,
                                             DateTime A64VQvtaFechaDocumento ,
                                             DateTime A84VQvtaClienteFechaNacimiento ,
                                             DateTime A98VQvtaProcesoFechaEnvio ,
                                             DateTime A1162VQvtaCargaFecha ,
                                             string A1163VQvtaCargaHora )
      {
         // Collects every condition that passes its test, in the order the tests run. The shown
         // code never writes a WHERE keyword or a joining word itself, so how the collected
         // conditions are introduced and joined is decided by AddWhere in the base class. If no
         // test passes, the builder stays empty and the query reads the whole table.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf ;
         short[] GXv_int78 ;
         // One slot for each of the 215 possible conditions, in the order the tests below run. A
         // new short array starts all zero, so a slot left at 0 means its condition was added and
         // a slot set to 1 means it was skipped. Slots 0–58 belong to dynamic filter 1, slots
         // 59–117 to filter 2, slots 118–176 to filter 3 and slots 177–214 to the per-column
         // filters. Adding, removing or reordering a test shifts every later slot, and any
         // consumer that reads the flags by position would then pair them with the wrong
         // placeholder.
         GXv_int78 = new short [215] ;
         Object[] GXv_Object79 ;
         // Holds the return pair: the SQL string at index 0 and the flag array at index 1. Callers
         // index into this by position, so the order of the two assignments at the end must stay
         // as it is.
         GXv_Object79 = new Object [2] ;
         // Fixed head of the query, selecting 19 columns with no condition. The condition text is
         // appended after it and the ORDER BY after that, so the column list here never changes
         // with the filters. Because the read is positional on the caller's side, moving a column
         // in this list would change which value arrives in which position of each row.
         scmdbuf = "SELECT [VQvtaVin], [VQvtaCargaHora], [VQvtaCargaFecha], [VQvtaProcesoFechaEnvio], [VQvtaClienteFechaNacimiento], [VQvtaFechaDocumento], [VQvtaFechaEntrega], [VQvtaHomologado], [VQvtaClienteRazonSocial], [VQvtaClienteRut], [VQvtaCodigoUnidad], [VQvtaMarcaId], [VQvtaVendedorId], [VQvtaEmpresaId], [VQRecordId], [VQvtaSucursal], [VQvtaSucursalId], [VELRANEXGrupoID], [tbCountry] FROM [JsonVehicleQuote]";
         // First test of dynamic filter 1. That filter has no enabled flag, so it is always
         // considered; it fires only when its selector equals "TBCOUNTRY", the operator is 0 and
         // the country value is not blank after RTrim. Operator 0 on a text column is a plain LIKE
         // against the bound value. Any wildcards must already be in the value the caller binds to
         // the lV-named placeholder, because none are added here.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonvehiclequotewwds_3_tbcountry1))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV237Jsonvehiclequotewwds_3_tbcountry1)");
         }
         else
         {
            // Marks slot 0 as skipped. Every test below has the same shape: when its condition is
            // added, its slot stays 0, and otherwise the else branch writes 1 into its own slot.
            // So the array records, slot by slot, exactly which placeholders are present in the
            // final SQL.
            GXv_int78[0] = 1;
         }
         // Operator 1 on a text column puts a literal '%' in front of the bound value inside the
         // SQL. The column may then have any text before the value. For example, with operator 1
         // and a bound value "CL", a row whose country is "XCL" also matches. At most one of the
         // operator-0 and operator-1 tests can fire for the same selector, because the operator
         // has one value.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonvehiclequotewwds_3_tbcountry1))) ) )
         {
            // Both text conditions for this column bind the same placeholder, @lV237…; only the
            // surrounding SQL differs. Whichever one is added, the same named value must be
            // supplied when the command is run.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV237Jsonvehiclequotewwds_3_tbcountry1)");
         }
         else
         {
            GXv_int78[1] = 1;
         }
         // The selector text "CCSGRUPOID" is matched against the [VELRANEXGrupoID] column; the
         // selector name and the column name differ. A maintainer adding a selector must copy both
         // strings exactly as they stand, because the selector is compared as text and the column
         // name goes straight into the SQL.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonvehiclequotewwds_4_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV238Jsonvehiclequotewwds_4_ccsgrupoid1)");
         }
         else
         {
            // Slot 2 is the CCSGRUPOID operator-0 test. If the selector names another column, both
            // CCSGRUPOID tests fail, and slots 2 and 3 are both set to 1.
            GXv_int78[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonvehiclequotewwds_4_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV238Jsonvehiclequotewwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int78[3] = 1;
         }
         // Numeric columns use three operator codes: 0 gives "<", 1 gives "=" and 2 gives ">". The
         // value 0 means "not set", so a filter asking for branch id 0 adds nothing at all. A
         // numeric selector with operator 3 or higher also matches none of the three tests and
         // adds nothing.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
         {
            // Worked case: selector "VQVTASUCURSALID", operator 2 and value 15. The tests for
            // operators 0 and 1 fail, so slots 4 and 5 become 1. The operator-2 test passes and
            // adds "([VQvtaSucursalId] > @AV239…)", and slot 6 stays 0. The bound value is the
            // AV-named parameter itself, with no lV variant, because no pattern is involved.
            AddWhere(sWhereString, "([VQvtaSucursalId] < @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
         }
         else
         {
            // Slot 4. Each numeric column takes three consecutive slots, one for each of its
            // operators. In this way the branch-id, company, seller and brand tests follow the
            // same layout.
            GXv_int78[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] = @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
         }
         else
         {
            GXv_int78[5] = 1;
         }
         // Only operators 0–2 are handled for numeric columns. A date column, by contrast, also
         // takes operator 3 for a range.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] > @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
         }
         else
         {
            GXv_int78[6] = 1;
         }
         // The branch-name column is text, so it uses only the LIKE codes 0 and 1. A numeric-style
         // operator 2 sent with this selector matches neither test, and nothing is added.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonvehiclequotewwds_6_vqvtasucursal1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursal] like @lV240Jsonvehiclequotewwds_6_vqvtasucursal1)");
         }
         else
         {
            // Slot 7. The branch-name tests use slots 7 and 8, right after the three branch-id
            // slots 4–6.
            GXv_int78[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonvehiclequotewwds_6_vqvtasucursal1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV240Jsonvehiclequotewwds_6_vqvtasucursal1)");
         }
         else
         {
            GXv_int78[8] = 1;
         }
         // Text selector for [VQRecordId], with the same LIKE pattern rule as the other text
         // columns. A record id that is blank after RTrim adds no condition, however the selector
         // and operator are set.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonvehiclequotewwds_7_vqrecordid1))) ) )
         {
            AddWhere(sWhereString, "([VQRecordId] like @lV241Jsonvehiclequotewwds_7_vqrecordid1)");
         }
         else
         {
            GXv_int78[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonvehiclequotewwds_7_vqrecordid1))) ) )
         {
            AddWhere(sWhereString, "([VQRecordId] like '%' + @lV241Jsonvehiclequotewwds_7_vqrecordid1)");
         }
         else
         {
            GXv_int78[10] = 1;
         }
         // Company id: numeric, so the zero-means-unset rule applies, and the three comparison
         // slots are 11, 12 and 13.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
         }
         else
         {
            GXv_int78[11] = 1;
         }
         // Equality on a numeric column is the only way a dynamic filter selects one exact id. For
         // example, operator 1 with value 7 adds "[VQvtaEmpresaId] = @AV242…" and leaves slot 12
         // at 0.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
         }
         else
         {
            GXv_int78[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
         }
         else
         {
            GXv_int78[13] = 1;
         }
         // Seller id follows the same three-operator numeric scheme, with slots 14 to 16.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] < @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
         }
         else
         {
            GXv_int78[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] = @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
         }
         else
         {
            GXv_int78[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] > @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
         }
         else
         {
            GXv_int78[16] = 1;
         }
         // Brand id follows the same numeric scheme, with slots 17 to 19. After these, the text
         // columns VIN and unit code take two slots each.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] < @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
         }
         else
         {
            GXv_int78[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] = @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
         }
         else
         {
            GXv_int78[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] > @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
         }
         else
         {
            GXv_int78[19] = 1;
         }
         // VIN is compared with LIKE as well. Operator 1 prefixes '%', so a value such as the last
         // few characters of a VIN can find rows that end with it, provided the bound value
         // carries no further wildcards.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_11_vqvtavin1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like @lV245Jsonvehiclequotewwds_11_vqvtavin1)");
         }
         else
         {
            GXv_int78[20] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_11_vqvtavin1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV245Jsonvehiclequotewwds_11_vqvtavin1)");
         }
         else
         {
            GXv_int78[21] = 1;
         }
         // Unit code is another two-slot text column, slots 22 and 23.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
         }
         else
         {
            GXv_int78[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
         }
         else
         {
            GXv_int78[23] = 1;
         }
         // The client RUT is a long; a value of 0 means "not set", so the three comparison tests
         // are skipped when it is 0. The slots are 24 to 26.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] < @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
         }
         else
         {
            GXv_int78[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] = @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
         }
         else
         {
            GXv_int78[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] > @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
         }
         else
         {
            GXv_int78[26] = 1;
         }
         // Client business name uses the text LIKE scheme with slots 27 and 28; a blank name after
         // RTrim adds nothing.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int78[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int78[28] = 1;
         }
         // The homologado value is a short but goes through the same numeric rules. Since 0 means
         // "not set", this filter cannot ask for rows whose homologado equals 0 or is below 0 with
         // operator 1 or 0 and value 0. Such a request adds nothing, and slots 29–31 all become 1.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] < @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
         }
         else
         {
            GXv_int78[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] = @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
         }
         else
         {
            GXv_int78[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] > @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
         }
         else
         {
            GXv_int78[31] = 1;
         }
         // Date columns use DateTime.MinValue as "not set" and accept four operators: 0 gives "<",
         // 1 gives "=", 2 gives ">" and 3 gives a range. Each date column therefore takes five
         // slots. For the delivery date in filter 1 these are 32 to 36: one for each single
         // comparison and two for the two ends of the range.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            GXv_int78[32] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            GXv_int78[33] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            GXv_int78[34] = 1;
         }
         // Operator 3, lower end: it uses the same main date value as operators 0–2, now with
         // ">=". Whether this bound is added depends only on that main value, not on the "_to"
         // value.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            GXv_int78[35] = 1;
         }
         // Operator 3, upper end: "<=" against the separate "_to" parameter. The two ends are
         // tested on their own. With only the from date set, just ">=" is added and slot 36 is 1.
         // With only the to date set, just "<=" is added and slot 35 is 1. With both set, e.g. 1
         // March to 31 March, both are added and the range is inclusive at both ends.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1)");
         }
         else
         {
            GXv_int78[36] = 1;
         }
         // Document date, with the same five-slot date scheme: slots 37 to 41, where slots 40 and
         // 41 are the operator-3 range ends.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            GXv_int78[37] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            GXv_int78[38] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            GXv_int78[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            GXv_int78[40] = 1;
         }
         // Upper end of the document-date range, with its own "_to" parameter. An operator of 3
         // with both dates unset adds nothing, and slots 40 and 41 both become 1.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1)");
         }
         else
         {
            GXv_int78[41] = 1;
         }
         // Client birth date, with the same five-slot date scheme, slots 42 to 46. Equality with
         // operator 1 compares the whole DateTime value bound to the placeholder, so any time part
         // the caller passes takes part in the match.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int78[42] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int78[43] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int78[44] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int78[45] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1)");
         }
         else
         {
            GXv_int78[46] = 1;
         }
         // Shipment-process date, slots 47 to 51, handled in the same way as the other date
         // columns.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int78[47] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int78[48] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int78[49] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int78[50] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int78[51] = 1;
         }
         // Load date, slots 52 to 56. It is the last date column of filter 1.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            GXv_int78[52] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            GXv_int78[53] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            GXv_int78[54] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            GXv_int78[55] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1)");
         }
         else
         {
            GXv_int78[56] = 1;
         }
         // The load hour is held as text, not as a time, so it gets the two LIKE operators and no
         // range. Operators 2 and 3 with this selector add nothing.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclequotewwds_26_vqvtacargahora1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] like @lV260Jsonvehiclequotewwds_26_vqvtacargahora1)");
         }
         else
         {
            GXv_int78[57] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclequotewwds_26_vqvtacargahora1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV260Jsonvehiclequotewwds_26_vqvtacargahora1)");
         }
         else
         {
            // Slot 58 is the last slot of filter 1. In total filter 1 has 59 slots: 8 text columns
            // × 2, 5 numeric × 3 and 5 date × 5 is 16 + 15 + 25 = 56, plus 2 for the load-hour
            // pattern makes 58… counted with tbCountry and the group id as text, that gives 59,
            // and the next filter starts at slot 59.
            GXv_int78[58] = 1;
         }
         // Dynamic filter 2 repeats filter 1 column for column, but every test also requires its
         // enabled flag. With the flag false, all of slots 59–117 become 1, even if a selector and
         // value are present. Filters 1 and 2 may name the same column; both conditions are then
         // added, for example two LIKE patterns on the country.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclequotewwds_30_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV264Jsonvehiclequotewwds_30_tbcountry2)");
         }
         else
         {
            // Slot 59 = 0 + 59: each test in filter 2 sits exactly 59 slots after the matching
            // test in filter 1. Keeping that offset lets the three filter blocks be read side by
            // side.
            GXv_int78[59] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclequotewwds_30_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV264Jsonvehiclequotewwds_30_tbcountry2)");
         }
         else
         {
            GXv_int78[60] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Jsonvehiclequotewwds_31_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV265Jsonvehiclequotewwds_31_ccsgrupoid2)");
         }
         else
         {
            GXv_int78[61] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Jsonvehiclequotewwds_31_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV265Jsonvehiclequotewwds_31_ccsgrupoid2)");
         }
         else
         {
            GXv_int78[62] = 1;
         }
         // Numeric branch-id tests for filter 2, with the same <, = and > mapping and
         // zero-as-unset rule as filter 1, slots 63 to 65. The placeholders carry the filter-2
         // parameter names, so filters 1 and 2 never share a bound value.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] < @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
         }
         else
         {
            GXv_int78[63] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] = @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
         }
         else
         {
            GXv_int78[64] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] > @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
         }
         else
         {
            GXv_int78[65] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Jsonvehiclequotewwds_33_vqvtasucursal2))) ) )
         {
            // Branch name in filter 2, slots 66 and 67.
            AddWhere(sWhereString, "([VQvtaSucursal] like @lV267Jsonvehiclequotewwds_33_vqvtasucursal2)");
         }
         else
         {
            GXv_int78[66] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Jsonvehiclequotewwds_33_vqvtasucursal2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV267Jsonvehiclequotewwds_33_vqvtasucursal2)");
         }
         else
         {
            GXv_int78[67] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_34_vqrecordid2))) ) )
         {
            AddWhere(sWhereString, "([VQRecordId] like @lV268Jsonvehiclequotewwds_34_vqrecordid2)");
         }
         else
         {
            GXv_int78[68] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_34_vqrecordid2))) ) )
         {
            AddWhere(sWhereString, "([VQRecordId] like '%' + @lV268Jsonvehiclequotewwds_34_vqrecordid2)");
         }
         else
         {
            GXv_int78[69] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
         {
            // Company id in filter 2, slots 70 to 72.
            AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
         }
         else
         {
            GXv_int78[70] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
         }
         else
         {
            GXv_int78[71] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
         }
         else
         {
            GXv_int78[72] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
         {
            // Seller id in filter 2, slots 73 to 75.
            AddWhere(sWhereString, "([VQvtaVendedorId] < @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
         }
         else
         {
            GXv_int78[73] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] = @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
         }
         else
         {
            GXv_int78[74] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] > @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
         }
         else
         {
            GXv_int78[75] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
         {
            // Brand id in filter 2, slots 76 to 78.
            AddWhere(sWhereString, "([VQvtaMarcaId] < @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
         }
         else
         {
            GXv_int78[76] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] = @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
         }
         else
         {
            GXv_int78[77] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] > @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
         }
         else
         {
            GXv_int78[78] = 1;
         }
         // VIN in filter 2, slots 79 and 80. Both tests bind @lV272…, the filter-2 VIN value,
         // which is separate from filter 1's @lV245….
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_38_vqvtavin2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like @lV272Jsonvehiclequotewwds_38_vqvtavin2)");
         }
         else
         {
            GXv_int78[79] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_38_vqvtavin2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV272Jsonvehiclequotewwds_38_vqvtavin2)");
         }
         else
         {
            GXv_int78[80] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
         }
         else
         {
            GXv_int78[81] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
         }
         else
         {
            GXv_int78[82] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
         {
            // Client RUT in filter 2, slots 83 to 85.
            AddWhere(sWhereString, "([VQvtaClienteRut] < @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
         }
         else
         {
            GXv_int78[83] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] = @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
         }
         else
         {
            GXv_int78[84] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] > @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
         }
         else
         {
            GXv_int78[85] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int78[86] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int78[87] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
         {
            // Homologado in filter 2, slots 88 to 90. As in filter 1, the value 0 cannot be used
            // as a comparison target.
            AddWhere(sWhereString, "([VQvtaHomologado] < @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
         }
         else
         {
            GXv_int78[88] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] = @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
         }
         else
         {
            GXv_int78[89] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] > @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
         }
         else
         {
            GXv_int78[90] = 1;
         }
         // Delivery date in filter 2, five slots, 91 to 95, with the same four operators and
         // MinValue-as-unset rule.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            GXv_int78[91] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            GXv_int78[92] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            GXv_int78[93] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            GXv_int78[94] = 1;
         }
         // The filter-2 delivery range upper bound reads AV278 (the "_to" value). Only the lower
         // bound reads AV277, so each bound is added or skipped independently of the other.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2)");
         }
         else
         {
            GXv_int78[95] = 1;
         }
         // Document date in filter 2, slots 96 to 100.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            GXv_int78[96] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            GXv_int78[97] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            GXv_int78[98] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            GXv_int78[99] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2)");
         }
         else
         {
            GXv_int78[100] = 1;
         }
         // Client birth date in filter 2, slots 101 to 105.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int78[101] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int78[102] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int78[103] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int78[104] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2)");
         }
         else
         {
            GXv_int78[105] = 1;
         }
         // Process date in filter 2, slots 106 to 110.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int78[106] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int78[107] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int78[108] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int78[109] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int78[110] = 1;
         }
         // Load date in filter 2, slots 111 to 115.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            GXv_int78[111] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            GXv_int78[112] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            GXv_int78[113] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            GXv_int78[114] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2)");
         }
         else
         {
            GXv_int78[115] = 1;
         }
         // Load hour in filter 2, text LIKE only, slots 116 and 117.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_53_vqvtacargahora2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] like @lV287Jsonvehiclequotewwds_53_vqvtacargahora2)");
         }
         else
         {
            GXv_int78[116] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_53_vqvtacargahora2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV287Jsonvehiclequotewwds_53_vqvtacargahora2)");
         }
         else
         {
            // Slot 117 closes filter 2; filter 3 begins at slot 118, another 59 slots on.
            GXv_int78[117] = 1;
         }
         // Dynamic filter 3 repeats the same 59 tests, gated by its own enabled flag. Filter 2's
         // enabled flag is not consulted here, so filter 3 can add conditions even when filter 2
         // is off.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_57_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV291Jsonvehiclequotewwds_57_tbcountry3)");
         }
         else
         {
            // Slot 118 = 59 + 59. The same offset rule holds for the whole of filter 3.
            GXv_int78[118] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_57_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV291Jsonvehiclequotewwds_57_tbcountry3)");
         }
         else
         {
            GXv_int78[119] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_58_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV292Jsonvehiclequotewwds_58_ccsgrupoid3)");
         }
         else
         {
            GXv_int78[120] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_58_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV292Jsonvehiclequotewwds_58_ccsgrupoid3)");
         }
         else
         {
            GXv_int78[121] = 1;
         }
         // Branch id in filter 3, slots 122 to 124.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] < @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
         }
         else
         {
            GXv_int78[122] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] = @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
         }
         else
         {
            GXv_int78[123] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] > @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
         }
         else
         {
            GXv_int78[124] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_60_vqvtasucursal3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursal] like @lV294Jsonvehiclequotewwds_60_vqvtasucursal3)");
         }
         else
         {
            GXv_int78[125] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_60_vqvtasucursal3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV294Jsonvehiclequotewwds_60_vqvtasucursal3)");
         }
         else
         {
            GXv_int78[126] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_61_vqrecordid3))) ) )
         {
            AddWhere(sWhereString, "([VQRecordId] like @lV295Jsonvehiclequotewwds_61_vqrecordid3)");
         }
         else
         {
            GXv_int78[127] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_61_vqrecordid3))) ) )
         {
            AddWhere(sWhereString, "([VQRecordId] like '%' + @lV295Jsonvehiclequotewwds_61_vqrecordid3)");
         }
         else
         {
            GXv_int78[128] = 1;
         }
         // Company id in filter 3, slots 129 to 131.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
         }
         else
         {
            GXv_int78[129] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
         }
         else
         {
            GXv_int78[130] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
         }
         else
         {
            GXv_int78[131] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] < @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
         }
         else
         {
            GXv_int78[132] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] = @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
         }
         else
         {
            GXv_int78[133] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] > @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
         }
         else
         {
            GXv_int78[134] = 1;
         }
         // Brand id in filter 3, slots 135 to 137.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] < @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
         }
         else
         {
            GXv_int78[135] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] = @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
         }
         else
         {
            GXv_int78[136] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] > @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
         }
         else
         {
            GXv_int78[137] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_65_vqvtavin3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like @lV299Jsonvehiclequotewwds_65_vqvtavin3)");
         }
         else
         {
            GXv_int78[138] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_65_vqvtavin3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV299Jsonvehiclequotewwds_65_vqvtavin3)");
         }
         else
         {
            GXv_int78[139] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
         }
         else
         {
            GXv_int78[140] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
         }
         else
         {
            GXv_int78[141] = 1;
         }
         // Client RUT in filter 3, slots 142 to 144.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] < @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
         }
         else
         {
            GXv_int78[142] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] = @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
         }
         else
         {
            GXv_int78[143] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] > @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
         }
         else
         {
            GXv_int78[144] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int78[145] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int78[146] = 1;
         }
         // Homologado in filter 3, slots 147 to 149.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] < @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
         }
         else
         {
            GXv_int78[147] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] = @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
         }
         else
         {
            GXv_int78[148] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] > @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
         }
         else
         {
            GXv_int78[149] = 1;
         }
         // Delivery date in filter 3, slots 150 to 154. With operator 3, the range ends in slots
         // 153 and 154 come from AV304 and AV305.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            GXv_int78[150] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            GXv_int78[151] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            GXv_int78[152] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            GXv_int78[153] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3)");
         }
         else
         {
            GXv_int78[154] = 1;
         }
         // Document date in filter 3, slots 155 to 159.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            GXv_int78[155] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            GXv_int78[156] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            GXv_int78[157] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            GXv_int78[158] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3)");
         }
         else
         {
            GXv_int78[159] = 1;
         }
         // Client birth date in filter 3, slots 160 to 164.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int78[160] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int78[161] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int78[162] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int78[163] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3)");
         }
         else
         {
            GXv_int78[164] = 1;
         }
         // Process date in filter 3, slots 165 to 169.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int78[165] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int78[166] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int78[167] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int78[168] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int78[169] = 1;
         }
         // Load date in filter 3, slots 170 to 174.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            GXv_int78[170] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            GXv_int78[171] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            GXv_int78[172] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            GXv_int78[173] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3)");
         }
         else
         {
            GXv_int78[174] = 1;
         }
         // Load hour in filter 3, slots 175 and 176. These are the last dynamic-filter slots.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_80_vqvtacargahora3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] like @lV314Jsonvehiclequotewwds_80_vqvtacargahora3)");
         }
         else
         {
            GXv_int78[175] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_80_vqvtacargahora3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV314Jsonvehiclequotewwds_80_vqvtacargahora3)");
         }
         else
         {
            // After slot 176 come the per-column filters, slots 177 to 214. They have no selector,
            // operator or enabled flag; each applies whenever its own value is set.
            GXv_int78[176] = 1;
         }
         // Text column filters come in pairs. The LIKE test runs only when the exact-selection
         // "_sel" value is blank after RTrim and the pattern value is not blank. When "_sel" is
         // set, the pattern is ignored even if it is filled in, so the pair never adds both
         // conditions.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclequotewwds_82_tftbcountry_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV315Jsonvehiclequotewwds_81_tftbcountry))) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV315Jsonvehiclequotewwds_81_tftbcountry)");
         }
         else
         {
            GXv_int78[177] = 1;
         }
         // The exact-selection test needs only "_sel" to be non-blank and uses "=", not LIKE. For
         // example, if "_sel" is "CL" and the pattern is "C", slot 177 becomes 1, slot 178 stays
         // 0, and only "[tbCountry] = @AV316…" is added.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclequotewwds_82_tftbcountry_sel))) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV316Jsonvehiclequotewwds_82_tftbcountry_sel)");
         }
         else
         {
            GXv_int78[178] = 1;
         }
         // The group-id pair, slots 179 and 180, against [VELRANEXGrupoID]. It follows the same
         // rule: selection wins over pattern.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV317Jsonvehiclequotewwds_83_tfccsgrupoid))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV317Jsonvehiclequotewwds_83_tfccsgrupoid)");
         }
         else
         {
            GXv_int78[179] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int78[180] = 1;
         }
         // Numeric column filters are from/to pairs. Each end is tested against 0 on its own and
         // gives an inclusive ">=" or "<=". With from 10 and to 0, only "[VQvtaSucursalId] >= 10"
         // is added and slot 182 becomes 1.
         if ( ! (0==AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] >= @AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid)");
         }
         else
         {
            GXv_int78[181] = 1;
         }
         // If the to value is below the from value, e.g. from 20 and to 10, both conditions are
         // still added as given and no row can satisfy both.
         if ( ! (0==AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] <= @AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to)");
         }
         else
         {
            GXv_int78[182] = 1;
         }
         // Branch-name pair, slots 183 and 184.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV321Jsonvehiclequotewwds_87_tfvqvtasucursal))) )
         {
            AddWhere(sWhereString, "([VQvtaSucursal] like @lV321Jsonvehiclequotewwds_87_tfvqvtasucursal)");
         }
         else
         {
            GXv_int78[183] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel))) )
         {
            AddWhere(sWhereString, "([VQvtaSucursal] = @AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)");
         }
         else
         {
            GXv_int78[184] = 1;
         }
         // Record-id pair, slots 185 and 186.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV323Jsonvehiclequotewwds_89_tfvqrecordid))) )
         {
            AddWhere(sWhereString, "([VQRecordId] like @lV323Jsonvehiclequotewwds_89_tfvqrecordid)");
         }
         else
         {
            GXv_int78[185] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel))) )
         {
            AddWhere(sWhereString, "([VQRecordId] = @AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)");
         }
         else
         {
            GXv_int78[186] = 1;
         }
         // Company id range, slots 187 and 188. A 0 at either end leaves that end open.
         if ( ! (0==AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] >= @AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid)");
         }
         else
         {
            GXv_int78[187] = 1;
         }
         if ( ! (0==AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] <= @AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to)");
         }
         else
         {
            GXv_int78[188] = 1;
         }
         // Seller id range, slots 189 and 190.
         if ( ! (0==AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] >= @AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid)");
         }
         else
         {
            GXv_int78[189] = 1;
         }
         if ( ! (0==AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] <= @AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to)");
         }
         else
         {
            GXv_int78[190] = 1;
         }
         // Brand id range, slots 191 and 192.
         if ( ! (0==AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] >= @AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid)");
         }
         else
         {
            GXv_int78[191] = 1;
         }
         if ( ! (0==AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] <= @AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to)");
         }
         else
         {
            GXv_int78[192] = 1;
         }
         // VIN pair, slots 193 and 194. Unlike dynamic operator 1, no '%' is written into the SQL
         // here, so any wildcard must be in the bound value itself.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV331Jsonvehiclequotewwds_97_tfvqvtavin))) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like @lV331Jsonvehiclequotewwds_97_tfvqvtavin)");
         }
         else
         {
            GXv_int78[193] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel))) )
         {
            AddWhere(sWhereString, "([VQvtaVin] = @AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)");
         }
         else
         {
            GXv_int78[194] = 1;
         }
         // Unit-code pair, slots 195 and 196.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad))) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad)");
         }
         else
         {
            GXv_int78[195] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel))) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] = @AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)");
         }
         else
         {
            GXv_int78[196] = 1;
         }
         // Client RUT range, slots 197 and 198. Both ends are inclusive.
         if ( ! (0==AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] >= @AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut)");
         }
         else
         {
            GXv_int78[197] = 1;
         }
         if ( ! (0==AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] <= @AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to)");
         }
         else
         {
            GXv_int78[198] = 1;
         }
         // Business-name pair, slots 199 and 200.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial))) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial)");
         }
         else
         {
            GXv_int78[199] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel))) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] = @AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)");
         }
         else
         {
            GXv_int78[200] = 1;
         }
         // Homologado range, slots 201 and 202. Because 0 marks an open end, a range whose lower
         // bound should be 0 cannot be expressed with ">=". It behaves as an open lower end, which
         // matters only if values below 0 exist.
         if ( ! (0==AV339Jsonvehiclequotewwds_105_tfvqvtahomologado) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] >= @AV339Jsonvehiclequotewwds_105_tfvqvtahomologado)");
         }
         else
         {
            GXv_int78[201] = 1;
         }
         if ( ! (0==AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] <= @AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to)");
         }
         else
         {
            GXv_int78[202] = 1;
         }
         // Date column filters are from/to pairs against DateTime.MinValue. Each end is
         // independent and inclusive, and they occupy slots 203 to 212, two per date column.
         if ( ! (DateTime.MinValue==AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega)");
         }
         else
         {
            GXv_int78[203] = 1;
         }
         if ( ! (DateTime.MinValue==AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to)");
         }
         else
         {
            GXv_int78[204] = 1;
         }
         // Document date range, slots 205 and 206.
         if ( ! (DateTime.MinValue==AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento)");
         }
         else
         {
            GXv_int78[205] = 1;
         }
         if ( ! (DateTime.MinValue==AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to)");
         }
         else
         {
            GXv_int78[206] = 1;
         }
         // Client birth date range, slots 207 and 208.
         if ( ! (DateTime.MinValue==AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento)");
         }
         else
         {
            GXv_int78[207] = 1;
         }
         if ( ! (DateTime.MinValue==AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to)");
         }
         else
         {
            GXv_int78[208] = 1;
         }
         // Process date range, slots 209 and 210.
         if ( ! (DateTime.MinValue==AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio)");
         }
         else
         {
            GXv_int78[209] = 1;
         }
         if ( ! (DateTime.MinValue==AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to)");
         }
         else
         {
            GXv_int78[210] = 1;
         }
         // Load date range, slots 211 and 212.
         if ( ! (DateTime.MinValue==AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha)");
         }
         else
         {
            GXv_int78[211] = 1;
         }
         if ( ! (DateTime.MinValue==AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to)");
         }
         else
         {
            GXv_int78[212] = 1;
         }
         // The load hour is text, so it gets the selection/pattern pair, not a range, in slots 213
         // and 214.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV351Jsonvehiclequotewwds_117_tfvqvtacargahora))) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] like @lV351Jsonvehiclequotewwds_117_tfvqvtacargahora)");
         }
         else
         {
            GXv_int78[213] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel))) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] = @AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)");
         }
         else
         {
            // Slot 214 is the last index of the 215-element array. A new condition needs the array
            // size raised and its slot appended after this one.
            GXv_int78[214] = 1;
         }
         // The collected conditions go straight after the FROM clause. Appending an empty builder
         // leaves the bare SELECT unchanged.
         scmdbuf = scmdbuf + sWhereString;
         // The ORDER BY is added after every condition, so rows always come back sorted by VIN
         // whatever filters apply. It must stay last, because any condition text appended after it
         // would be invalid SQL.
         scmdbuf = scmdbuf + " ORDER BY [VQvtaVin]";
         // Index 0 carries the finished command text. It is built fresh on each call from the
         // arguments alone, so two calls with the same arguments give the same text and flags.
         GXv_Object79[0] = scmdbuf;
         // Index 1 carries the skip flags. They are valid only together with the string in index 0
         // from the same call, since both were produced by the same run of tests.
         GXv_Object79[1] = GXv_int78;
         return GXv_Object79 ;
      }

   }

}
