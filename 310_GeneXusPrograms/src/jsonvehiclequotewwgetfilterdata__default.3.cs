/*
 * Builds the SQL text for a filtered, sorted read of the JsonVehicleQuote table. It also returns a
 * flag array that records which of 215 candidate WHERE conditions were left out. The single method
 * runs a fixed sequence of tests. First come three dynamic-filter slots, each made of a selector
 * naming a column, an operator code and a value; the second and third slots are also gated by an
 * enabled flag. Then come per-column filters: text columns take a free-text pattern or an exact
 * selected value, and numeric and date columns take an inclusive from/to range. A condition is
 * handed to the inherited AddWhere helper only when every part of its test holds; otherwise its
 * position in the flag array is set to 1. Text that is empty after trimming trailing spaces, a
 * number of 0 and DateTime.MinValue all mean no filter. The method returns a two-element array:
 * the SQL string, ending in ORDER BY [VELRANEXGrupoID], and the flag array, whose positions follow
 * the order of the tests.
 */
using System;

using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.XML;
using GeneXus.Services;

namespace GeneXus.Programs {
   public partial class jsonvehiclequotewwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Takes the context, the three dynamic-filter slots, the per-column filter values and one
      /// argument per selected column, and returns { SQL text, short[215] skip flags }. Each slot
      /// has a selector, an operator code, one value per column, and a second _to value for date
      /// columns. The arguments are positional. For each text column filter the _sel argument comes
      /// ahead of its plain partner, for example AV316 before AV315, so a caller must keep this
      /// exact order rather than the numbering inside the names.
      /// </summary>
      protected object[] conditional_P00A93( IGxContext context ,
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
         // Collects the WHERE clauses in test order. It starts empty, and AddWhere is the only
         // thing here that writes to it. A call in which no test passes therefore leaves it empty,
         // and the query returns every row of the table.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Receives the fixed SELECT first and then has the WHERE text and the ORDER BY appended,
         // in that order, before it is stored in the result.
         string scmdbuf;
         // Holds one flag per candidate condition, 215 in all, at indices 0 to 214. C# zero-fills
         // a new array, so a position stays 0 when its clause is added and becomes 1 only in the
         // else branch of its own test. Slot one uses 0–58, slot two 59–117, slot three 118–176
         // and the column filters 177–214. Inserting a test anywhere but the end shifts the index
         // of every later test, which matters to anything that reads these flags by position.
         short[] GXt_int1 = new short [215];
         // Holds the two-element result: the finished SQL string at index 0 and the flag array at
         // index 1.
         Object[] GXv_Object2 = new Object [2] ;
         // The column list and table name are fixed; only the WHERE part and the trailing ORDER BY
         // are added later. Each result row carries its values in this column order, starting with
         // [VELRANEXGrupoID] and ending with [tbCountry], so anything that reads rows by position
         // depends on this list staying as it is.
         scmdbuf = "SELECT [VELRANEXGrupoID], [VQvtaCargaHora], [VQvtaCargaFecha], [VQvtaProcesoFechaEnvio], [VQvtaClienteFechaNacimiento], [VQvtaFechaDocumento], [VQvtaFechaEntrega], [VQvtaHomologado], [VQvtaClienteRazonSocial], [VQvtaClienteRut], [VQvtaCodigoUnidad], [VQvtaVin], [VQvtaMarcaId], [VQvtaVendedorId], [VQvtaEmpresaId], [VQRecordId], [VQvtaSucursal], [VQvtaSucursalId], [tbCountry] FROM [JsonVehicleQuote]";
         // Slot one, selector TBCOUNTRY, operator 0. All three parts must hold: the selector
         // compares equal to the literal, the operator is 0, and the value is not empty once
         // trailing spaces are trimmed. A value made only of spaces therefore counts as no filter.
         // Slot one has no enabled flag, unlike slots two and three, so its tests run on every
         // call.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonvehiclequotewwds_3_tbcountry1)) ) )
         {
            // Operator 0 puts the bound value straight into LIKE with no wildcard written in the
            // SQL, so any wildcard has to come from the parameter itself. The placeholder carries
            // an lV prefix rather than the AV prefix of the argument tested above. It is a
            // separate parameter, and its value is not set in this method.
            AddWhere(sWhereString, "([tbCountry] like @lV237Jsonvehiclequotewwds_3_tbcountry1)");
         }
         else
         {
            // Marks index 0, the slot-one tbCountry operator-0 clause, as not added. Example:
            // selector VQVTAVIN with operator 1 and a non-blank value fails this test and sets
            // index 0. In fact every slot-one index except 21 ends up as 1 for that call.
            GXt_int1[0] = 1;
         }
         // Same column with operator 1. Each operator code has its own if, so at most one of these
         // two clauses is added per call. A matching selector with operator 2 or 3 adds neither,
         // because text columns only define codes 0 and 1.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonvehiclequotewwds_3_tbcountry1)) ) )
         {
            // Operator 1 concatenates a % wildcard in front of the parameter inside the SQL, so
            // the pattern can match after any leading characters in the column; with operator 0
            // nothing is prepended.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV237Jsonvehiclequotewwds_3_tbcountry1)");
         }
         else
         {
            // Index 1: the slot-one tbCountry operator-1 clause was skipped.
            GXt_int1[1] = 1;
         }
         // The selector literal CCSGRUPOID chooses the [VELRANEXGrupoID] column. The selector text
         // and the column name differ, so the column is fixed by this literal and not derived from
         // the selector's wording.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonvehiclequotewwds_4_ccsgrupoid1)) ) )
         {
            // Same LIKE form as tbCountry, bound to the slot-one group value's own lV parameter.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV238Jsonvehiclequotewwds_4_ccsgrupoid1)");
         }
         else
         {
            // Index 2: the slot-one operator-0 group clause was skipped.
            GXt_int1[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonvehiclequotewwds_4_ccsgrupoid1)) ) )
         {
            // Prepends the % wildcard in SQL exactly as the tbCountry operator-1 form does.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV238Jsonvehiclequotewwds_4_ccsgrupoid1)");
         }
         else
         {
            // Index 3 closes the two slot-one text tests on the group column.
            GXt_int1[3] = 1;
         }
         // Numeric columns use three operator codes, 0, 1 and 2. Here a value of 0 means not set,
         // so filtering this slot on [VQvtaSucursalId] equal to 0 can't be expressed: the value 0
         // itself switches the test off.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
         {
            // Operator 0 is strictly less than. Example: value 100 with operator 0 adds
            // [VQvtaSucursalId] < 100 and leaves index 4 at 0. The = and > tests that follow fail
            // on the operator and set indices 5 and 6.
            AddWhere(sWhereString, "([VQvtaSucursalId] < @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
         }
         else
         {
            // Index 4: the slot-one less-than clause on [VQvtaSucursalId] was skipped.
            GXt_int1[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
         {
            // Operator 1 compares for equality. The placeholder is the AV argument itself with no
            // lV form, since no pattern is involved for numbers.
            AddWhere(sWhereString, "([VQvtaSucursalId] = @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
         }
         else
         {
            // Index 5: the equality clause was skipped.
            GXt_int1[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
         {
            // Operator 2 is strictly greater than. The numeric slots have no >= or <= form; the
            // column range filters further on are the inclusive ones.
            AddWhere(sWhereString, "([VQvtaSucursalId] > @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
         }
         else
         {
            // Index 6 closes the three numeric tests on [VQvtaSucursalId] for slot one.
            GXt_int1[6] = 1;
         }
         // This text column is filtered with the two LIKE forms. A matching VQVTASUCURSAL selector
         // that carries operator 2 adds nothing here, even though the id column above accepts code
         // 2.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonvehiclequotewwds_6_vqvtasucursal1)) ) )
         {
            // Plain LIKE on [VQvtaSucursal] with its own lV parameter.
            AddWhere(sWhereString, "([VQvtaSucursal] like @lV240Jsonvehiclequotewwds_6_vqvtasucursal1)");
         }
         else
         {
            // Index 7: the operator-0 [VQvtaSucursal] clause was skipped.
            GXt_int1[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonvehiclequotewwds_6_vqvtasucursal1)) ) )
         {
            // Wildcard-prefixed LIKE on [VQvtaSucursal].
            AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV240Jsonvehiclequotewwds_6_vqvtasucursal1)");
         }
         else
         {
            // Index 8.
            GXt_int1[8] = 1;
         }
         // VQRECORDID follows the text pattern: operators 0 and 1 only, blank after trimming means
         // off.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonvehiclequotewwds_7_vqrecordid1)) ) )
         {
            // Plain LIKE on [VQRecordId].
            AddWhere(sWhereString, "([VQRecordId] like @lV241Jsonvehiclequotewwds_7_vqrecordid1)");
         }
         else
         {
            // Index 9.
            GXt_int1[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonvehiclequotewwds_7_vqrecordid1)) ) )
         {
            // Wildcard-prefixed LIKE on [VQRecordId]. A record id is still matched as a pattern
            // here, not compared for equality.
            AddWhere(sWhereString, "([VQRecordId] like '%' + @lV241Jsonvehiclequotewwds_7_vqrecordid1)");
         }
         else
         {
            // Index 10 closes the slot-one record-id tests.
            GXt_int1[10] = 1;
         }
         // VQVTAEMPRESAID uses the three-way numeric form <, =, > with flag indices 11 to 13. A
         // value of 0 skips all three whatever the operator.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
         {
            // Strict less-than on [VQvtaEmpresaId].
            AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
         }
         else
         {
            // Index 11.
            GXt_int1[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
         {
            // Equality on [VQvtaEmpresaId] with the AV parameter.
            AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
         }
         else
         {
            // Index 12.
            GXt_int1[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
         {
            // Strict greater-than on [VQvtaEmpresaId].
            AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
         }
         else
         {
            // Index 13.
            GXt_int1[13] = 1;
         }
         // VQVTAVENDEDORID is the same three-way numeric form, indices 14 to 16. Example: operator
         // 2 with value 7 adds [VQvtaVendedorId] > 7 and sets 14 and 15 but not 16.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
         {
            // Strict less-than on [VQvtaVendedorId].
            AddWhere(sWhereString, "([VQvtaVendedorId] < @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
         }
         else
         {
            // Index 14.
            GXt_int1[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
         {
            // Equality on [VQvtaVendedorId].
            AddWhere(sWhereString, "([VQvtaVendedorId] = @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
         }
         else
         {
            // Index 15.
            GXt_int1[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
         {
            // Strict greater-than on [VQvtaVendedorId].
            AddWhere(sWhereString, "([VQvtaVendedorId] > @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
         }
         else
         {
            // Index 16.
            GXt_int1[16] = 1;
         }
         // VQVTAMARCAID is again the three-way numeric form, indices 17 to 19, with 0 meaning off.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
         {
            // Strict less-than on [VQvtaMarcaId].
            AddWhere(sWhereString, "([VQvtaMarcaId] < @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
         }
         else
         {
            // Index 17.
            GXt_int1[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
         {
            // Equality on [VQvtaMarcaId].
            AddWhere(sWhereString, "([VQvtaMarcaId] = @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
         }
         else
         {
            // Index 18.
            GXt_int1[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
         {
            // Strict greater-than on [VQvtaMarcaId].
            AddWhere(sWhereString, "([VQvtaMarcaId] > @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
         }
         else
         {
            // Index 19.
            GXt_int1[19] = 1;
         }
         // VQVTAVIN is a text column with the two LIKE forms, indices 20 and 21.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_11_vqvtavin1)) ) )
         {
            // Plain LIKE on [VQvtaVin].
            AddWhere(sWhereString, "([VQvtaVin] like @lV245Jsonvehiclequotewwds_11_vqvtavin1)");
         }
         else
         {
            // Index 20.
            GXt_int1[20] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_11_vqvtavin1)) ) )
         {
            // Wildcard-prefixed LIKE on [VQvtaVin].
            AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV245Jsonvehiclequotewwds_11_vqvtavin1)");
         }
         else
         {
            // Index 21.
            GXt_int1[21] = 1;
         }
         // VQVTACODIGOUNIDAD is a text column with the two LIKE forms, indices 22 and 23.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)) ) )
         {
            // Plain LIKE on [VQvtaCodigoUnidad].
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
         }
         else
         {
            // Index 22.
            GXt_int1[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)) ) )
         {
            // Wildcard-prefixed LIKE on [VQvtaCodigoUnidad].
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
         }
         else
         {
            // Index 23.
            GXt_int1[23] = 1;
         }
         // VQVTACLIENTERUT is numeric (long), so it takes the <, =, > form with indices 24 to 26
         // rather than LIKE, and a value of 0 disables it.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
         {
            // Strict less-than on [VQvtaClienteRut].
            AddWhere(sWhereString, "([VQvtaClienteRut] < @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
         }
         else
         {
            // Index 24.
            GXt_int1[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
         {
            // Equality on [VQvtaClienteRut].
            AddWhere(sWhereString, "([VQvtaClienteRut] = @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
         }
         else
         {
            // Index 25.
            GXt_int1[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
         {
            // Strict greater-than on [VQvtaClienteRut].
            AddWhere(sWhereString, "([VQvtaClienteRut] > @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
         }
         else
         {
            // Index 26.
            GXt_int1[26] = 1;
         }
         // VQVTACLIENTERAZONSOCIAL is a text column with the two LIKE forms, indices 27 and 28.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)) ) )
         {
            // Plain LIKE on [VQvtaClienteRazonSocial].
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
         }
         else
         {
            // Index 27.
            GXt_int1[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)) ) )
         {
            // Wildcard-prefixed LIKE on [VQvtaClienteRazonSocial].
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
         }
         else
         {
            // Index 28.
            GXt_int1[28] = 1;
         }
         // [VQvtaHomologado] is tested as a short with the three numeric operators, indices 29 to
         // 31. Since 0 means not set, operator 1 can select value 1 but never value 0.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
         {
            // Strict less-than. Example: value 1 with operator 0 adds [VQvtaHomologado] < 1.
            AddWhere(sWhereString, "([VQvtaHomologado] < @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
         }
         else
         {
            // Index 29.
            GXt_int1[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
         {
            // Equality on [VQvtaHomologado].
            AddWhere(sWhereString, "([VQvtaHomologado] = @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
         }
         else
         {
            // Index 30.
            GXt_int1[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
         {
            // Strict greater-than on [VQvtaHomologado].
            AddWhere(sWhereString, "([VQvtaHomologado] > @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
         }
         else
         {
            // Index 31 closes the slot-one numeric tests.
            GXt_int1[31] = 1;
         }
         // Date columns accept four operator codes: 0 less, 1 equal, 2 greater, 3 range.
         // DateTime.MinValue stands for an empty date, so a default DateTime leaves the condition
         // out. The five tests for this column use indices 32 to 36.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            // Strict less-than on [VQvtaFechaEntrega].
            AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            // Index 32.
            GXt_int1[32] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            // Equality on [VQvtaFechaEntrega]. The comparison is made by the database against the
            // bound DateTime, including any time part it carries.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            // Index 33.
            GXt_int1[33] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            // Strict greater-than on [VQvtaFechaEntrega].
            AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            // Index 34.
            GXt_int1[34] = 1;
         }
         // Operator 3 is a range. Its lower bound is this >= test on the from value; the upper
         // bound is a separate test on the _to argument. Each checks only its own value against
         // MinValue, so either end may be left open.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            // Inclusive lower bound of the operator-3 range.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            // Index 35.
            GXt_int1[35] = 1;
         }
         // Upper end of the operator-3 range. Example: from set and _to left at MinValue adds only
         // the >= clause, so index 35 stays 0 and index 36 becomes 1. With both set, the column is
         // bounded on both sides inclusively.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1) ) )
         {
            // Inclusive upper bound, bound to the _to parameter rather than the from value.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1)");
         }
         else
         {
            // Index 36.
            GXt_int1[36] = 1;
         }
         // VQVTAFECHADOCUMENTO has the same five date tests, indices 37 to 41, with its own from
         // and _to arguments.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            // Strict less-than on [VQvtaFechaDocumento].
            AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            // Index 37.
            GXt_int1[37] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            // Equality on [VQvtaFechaDocumento].
            AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            // Index 38.
            GXt_int1[38] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            // Strict greater-than on [VQvtaFechaDocumento].
            AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            // Index 39.
            GXt_int1[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            // Lower bound of the operator-3 range on [VQvtaFechaDocumento].
            AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            // Index 40.
            GXt_int1[40] = 1;
         }
         // Upper bound of the range, gated only by its own _to value.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1) ) )
         {
            // Inclusive upper bound on [VQvtaFechaDocumento].
            AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1)");
         }
         else
         {
            // Index 41.
            GXt_int1[41] = 1;
         }
         // VQVTACLIENTEFECHANACIMIENTO uses the same five date tests, indices 42 to 46.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            // Strict less-than on [VQvtaClienteFechaNacimiento].
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            // Index 42.
            GXt_int1[42] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            // Equality on [VQvtaClienteFechaNacimiento].
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            // Index 43.
            GXt_int1[43] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            // Strict greater-than on [VQvtaClienteFechaNacimiento].
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            // Index 44.
            GXt_int1[44] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            // Lower bound of the range on [VQvtaClienteFechaNacimiento].
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            // Index 45.
            GXt_int1[45] = 1;
         }
         // Upper bound of the range, checked independently of the lower one.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1) ) )
         {
            // Inclusive upper bound on [VQvtaClienteFechaNacimiento].
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1)");
         }
         else
         {
            // Index 46.
            GXt_int1[46] = 1;
         }
         // VQVTAPROCESOFECHAENVIO uses the same five date tests, indices 47 to 51.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            // Strict less-than on [VQvtaProcesoFechaEnvio].
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            // Index 47.
            GXt_int1[47] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            // Equality on [VQvtaProcesoFechaEnvio].
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            // Index 48.
            GXt_int1[48] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            // Strict greater-than on [VQvtaProcesoFechaEnvio].
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            // Index 49.
            GXt_int1[49] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            // Lower bound of the range on [VQvtaProcesoFechaEnvio].
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            // Index 50.
            GXt_int1[50] = 1;
         }
         // Upper bound of the range on [VQvtaProcesoFechaEnvio].
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1) ) )
         {
            // Inclusive upper bound on [VQvtaProcesoFechaEnvio].
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1)");
         }
         else
         {
            // Index 51.
            GXt_int1[51] = 1;
         }
         // VQVTACARGAFECHA is the last slot-one date column, indices 52 to 56.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            // Strict less-than on [VQvtaCargaFecha].
            AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            // Index 52.
            GXt_int1[52] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            // Equality on [VQvtaCargaFecha].
            AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            // Index 53.
            GXt_int1[53] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            // Strict greater-than on [VQvtaCargaFecha].
            AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            // Index 54.
            GXt_int1[54] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            // Lower bound of the range on [VQvtaCargaFecha].
            AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            // Index 55.
            GXt_int1[55] = 1;
         }
         // Upper bound of the range on [VQvtaCargaFecha].
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1) ) )
         {
            // Inclusive upper bound on [VQvtaCargaFecha].
            AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1)");
         }
         else
         {
            // Index 56.
            GXt_int1[56] = 1;
         }
         // [VQvtaCargaHora] arrives as a string and is matched with LIKE, not compared as a time,
         // so it has only operators 0 and 1 like the other text columns. Its indices are 57 and
         // 58.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclequotewwds_26_vqvtacargahora1)) ) )
         {
            // Plain LIKE on [VQvtaCargaHora].
            AddWhere(sWhereString, "([VQvtaCargaHora] like @lV260Jsonvehiclequotewwds_26_vqvtacargahora1)");
         }
         else
         {
            // Index 57.
            GXt_int1[57] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclequotewwds_26_vqvtacargahora1)) ) )
         {
            // Wildcard-prefixed LIKE on [VQvtaCargaHora].
            AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV260Jsonvehiclequotewwds_26_vqvtacargahora1)");
         }
         else
         {
            // Index 58 is the last slot-one position; slot two starts at 59.
            GXt_int1[58] = 1;
         }
         // Slot two repeats slot one test for test with its own arguments, and each condition also
         // requires the slot-two enabled flag. Because && short-circuits, a false flag skips every
         // selector and value check and sets all of 59 to 117. Each slot-two index is the matching
         // slot-one index plus 59, here 0 + 59.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclequotewwds_30_tbcountry2)) ) )
         {
            // Slot-two plain LIKE on [tbCountry]. If slot one also chose TBCOUNTRY, both clauses
            // are added, each with its own parameter.
            AddWhere(sWhereString, "([tbCountry] like @lV264Jsonvehiclequotewwds_30_tbcountry2)");
         }
         else
         {
            // Index 59, paired with slot-one index 0.
            GXt_int1[59] = 1;
         }
         // Slot-two wildcard LIKE on [tbCountry], index 60 when skipped.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclequotewwds_30_tbcountry2)) ) )
         {
            // Wildcard-prefixed LIKE bound to the slot-two value.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV264Jsonvehiclequotewwds_30_tbcountry2)");
         }
         else
         {
            // Index 60.
            GXt_int1[60] = 1;
         }
         // Slot-two group tests, indices 61 and 62, are gated by the enabled flag before the
         // selector is compared.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV265Jsonvehiclequotewwds_31_ccsgrupoid2)) ) )
         {
            // Plain LIKE on [VELRANEXGrupoID] for slot two.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV265Jsonvehiclequotewwds_31_ccsgrupoid2)");
         }
         else
         {
            // Index 61.
            GXt_int1[61] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV265Jsonvehiclequotewwds_31_ccsgrupoid2)) ) )
         {
            // Wildcard-prefixed LIKE on [VELRANEXGrupoID] for slot two.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV265Jsonvehiclequotewwds_31_ccsgrupoid2)");
         }
         else
         {
            // Index 62.
            GXt_int1[62] = 1;
         }
         // Slot-two numeric tests on [VQvtaSucursalId], indices 63 to 65. Pairing slots gives a
         // numeric range: slot one operator 2 with value 10 and slot two operator 0 with value 20
         // add both > 10 and < 20.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
         {
            // Strict less-than, slot-two value.
            AddWhere(sWhereString, "([VQvtaSucursalId] < @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
         }
         else
         {
            // Index 63.
            GXt_int1[63] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
         {
            // Equality, slot-two value.
            AddWhere(sWhereString, "([VQvtaSucursalId] = @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
         }
         else
         {
            // Index 64.
            GXt_int1[64] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
         {
            // Strict greater-than, slot-two value.
            AddWhere(sWhereString, "([VQvtaSucursalId] > @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
         }
         else
         {
            // Index 65.
            GXt_int1[65] = 1;
         }
         // Slot-two text tests on [VQvtaSucursal], indices 66 and 67.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Jsonvehiclequotewwds_33_vqvtasucursal2)) ) )
         {
            // Plain LIKE, slot two.
            AddWhere(sWhereString, "([VQvtaSucursal] like @lV267Jsonvehiclequotewwds_33_vqvtasucursal2)");
         }
         else
         {
            // Index 66.
            GXt_int1[66] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Jsonvehiclequotewwds_33_vqvtasucursal2)) ) )
         {
            // Wildcard-prefixed LIKE, slot two.
            AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV267Jsonvehiclequotewwds_33_vqvtasucursal2)");
         }
         else
         {
            // Index 67.
            GXt_int1[67] = 1;
         }
         // Slot-two text tests on [VQRecordId], indices 68 and 69.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_34_vqrecordid2)) ) )
         {
            // Plain LIKE, slot two.
            AddWhere(sWhereString, "([VQRecordId] like @lV268Jsonvehiclequotewwds_34_vqrecordid2)");
         }
         else
         {
            // Index 68.
            GXt_int1[68] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_34_vqrecordid2)) ) )
         {
            // Wildcard-prefixed LIKE, slot two.
            AddWhere(sWhereString, "([VQRecordId] like '%' + @lV268Jsonvehiclequotewwds_34_vqrecordid2)");
         }
         else
         {
            // Index 69.
            GXt_int1[69] = 1;
         }
         // Slot-two numeric tests on [VQvtaEmpresaId], indices 70 to 72, each skipped for a value
         // of 0.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
         {
            // Strict less-than, slot two.
            AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
         }
         else
         {
            // Index 70.
            GXt_int1[70] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
         {
            // Equality, slot two.
            AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
         }
         else
         {
            // Index 71.
            GXt_int1[71] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
         {
            // Strict greater-than, slot two.
            AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
         }
         else
         {
            // Index 72.
            GXt_int1[72] = 1;
         }
         // Slot-two numeric tests on [VQvtaVendedorId], indices 73 to 75.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
         {
            // Strict less-than, slot two.
            AddWhere(sWhereString, "([VQvtaVendedorId] < @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
         }
         else
         {
            // Index 73.
            GXt_int1[73] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
         {
            // Equality, slot two.
            AddWhere(sWhereString, "([VQvtaVendedorId] = @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
         }
         else
         {
            // Index 74.
            GXt_int1[74] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
         {
            // Strict greater-than, slot two.
            AddWhere(sWhereString, "([VQvtaVendedorId] > @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
         }
         else
         {
            // Index 75.
            GXt_int1[75] = 1;
         }
         // Slot-two numeric tests on [VQvtaMarcaId], indices 76 to 78.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
         {
            // Strict less-than, slot two.
            AddWhere(sWhereString, "([VQvtaMarcaId] < @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
         }
         else
         {
            // Index 76.
            GXt_int1[76] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
         {
            // Equality, slot two.
            AddWhere(sWhereString, "([VQvtaMarcaId] = @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
         }
         else
         {
            // Index 77.
            GXt_int1[77] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
         {
            // Strict greater-than, slot two.
            AddWhere(sWhereString, "([VQvtaMarcaId] > @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
         }
         else
         {
            // Index 78.
            GXt_int1[78] = 1;
         }
         // Slot-two text tests on [VQvtaVin], indices 79 and 80.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_38_vqvtavin2)) ) )
         {
            // Plain LIKE, slot two.
            AddWhere(sWhereString, "([VQvtaVin] like @lV272Jsonvehiclequotewwds_38_vqvtavin2)");
         }
         else
         {
            // Index 79.
            GXt_int1[79] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_38_vqvtavin2)) ) )
         {
            // Wildcard-prefixed LIKE, slot two.
            AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV272Jsonvehiclequotewwds_38_vqvtavin2)");
         }
         else
         {
            // Index 80.
            GXt_int1[80] = 1;
         }
         // Slot-two text tests on [VQvtaCodigoUnidad], indices 81 and 82.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)) ) )
         {
            // Plain LIKE, slot two.
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
         }
         else
         {
            // Index 81.
            GXt_int1[81] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)) ) )
         {
            // Wildcard-prefixed LIKE, slot two.
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
         }
         else
         {
            // Index 82.
            GXt_int1[82] = 1;
         }
         // Slot-two numeric tests on [VQvtaClienteRut], indices 83 to 85.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
         {
            // Strict less-than, slot two.
            AddWhere(sWhereString, "([VQvtaClienteRut] < @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
         }
         else
         {
            // Index 83.
            GXt_int1[83] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
         {
            // Equality, slot two.
            AddWhere(sWhereString, "([VQvtaClienteRut] = @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
         }
         else
         {
            // Index 84.
            GXt_int1[84] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
         {
            // Strict greater-than, slot two.
            AddWhere(sWhereString, "([VQvtaClienteRut] > @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
         }
         else
         {
            // Index 85.
            GXt_int1[85] = 1;
         }
         // Slot-two text tests on [VQvtaClienteRazonSocial], indices 86 and 87.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)) ) )
         {
            // Plain LIKE, slot two.
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
         }
         else
         {
            // Index 86.
            GXt_int1[86] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)) ) )
         {
            // Wildcard-prefixed LIKE, slot two.
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
         }
         else
         {
            // Index 87.
            GXt_int1[87] = 1;
         }
         // Slot-two short-valued tests on [VQvtaHomologado], indices 88 to 90; a value of 0
         // disables them.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
         {
            // Strict less-than, slot two.
            AddWhere(sWhereString, "([VQvtaHomologado] < @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
         }
         else
         {
            // Index 88.
            GXt_int1[88] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
         {
            // Equality, slot two.
            AddWhere(sWhereString, "([VQvtaHomologado] = @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
         }
         else
         {
            // Index 89.
            GXt_int1[89] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
         {
            // Strict greater-than, slot two.
            AddWhere(sWhereString, "([VQvtaHomologado] > @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
         }
         else
         {
            // Index 90.
            GXt_int1[90] = 1;
         }
         // Slot-two date tests on [VQvtaFechaEntrega], indices 91 to 95, using MinValue as the
         // empty date.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            // Strict less-than, slot two.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            // Index 91.
            GXt_int1[91] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            // Equality, slot two.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            // Index 92.
            GXt_int1[92] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            // Strict greater-than, slot two.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            // Index 93.
            GXt_int1[93] = 1;
         }
         // Lower bound of the slot-two operator-3 range, independent of the upper bound below.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            // Inclusive lower bound, slot two.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            // Index 94.
            GXt_int1[94] = 1;
         }
         // Upper bound of the slot-two range, tested on the slot-two _to argument.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2) ) )
         {
            // Inclusive upper bound, slot two.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2)");
         }
         else
         {
            // Index 95.
            GXt_int1[95] = 1;
         }
         // Slot-two date tests on [VQvtaFechaDocumento], indices 96 to 100.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            // Strict less-than, slot two.
            AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            // Index 96.
            GXt_int1[96] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            // Equality, slot two.
            AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            // Index 97.
            GXt_int1[97] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            // Strict greater-than, slot two.
            AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            // Index 98.
            GXt_int1[98] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            // Inclusive lower bound of the slot-two range.
            AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            // Index 99.
            GXt_int1[99] = 1;
         }
         // Upper bound, gated only by the slot-two _to value.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2) ) )
         {
            // Inclusive upper bound, slot two.
            AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2)");
         }
         else
         {
            // Index 100.
            GXt_int1[100] = 1;
         }
         // Slot-two date tests on [VQvtaClienteFechaNacimiento], indices 101 to 105.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            // Strict less-than, slot two.
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            // Index 101.
            GXt_int1[101] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            // Equality, slot two.
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            // Index 102.
            GXt_int1[102] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            // Strict greater-than, slot two.
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            // Index 103.
            GXt_int1[103] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            // Inclusive lower bound of the slot-two range.
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            // Index 104.
            GXt_int1[104] = 1;
         }
         // Upper bound of the slot-two range.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2) ) )
         {
            // Inclusive upper bound, slot two.
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2)");
         }
         else
         {
            // Index 105.
            GXt_int1[105] = 1;
         }
         // Slot-two date tests on [VQvtaProcesoFechaEnvio], indices 106 to 110.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            // Strict less-than, slot two.
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            // Index 106.
            GXt_int1[106] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            // Equality, slot two.
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            // Index 107.
            GXt_int1[107] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            // Strict greater-than, slot two.
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            // Index 108.
            GXt_int1[108] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            // Inclusive lower bound of the slot-two range.
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            // Index 109.
            GXt_int1[109] = 1;
         }
         // Upper bound of the slot-two range.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2) ) )
         {
            // Inclusive upper bound, slot two.
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2)");
         }
         else
         {
            // Index 110.
            GXt_int1[110] = 1;
         }
         // Slot-two date tests on [VQvtaCargaFecha], indices 111 to 115.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            // Strict less-than, slot two.
            AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            // Index 111.
            GXt_int1[111] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            // Equality, slot two.
            AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            // Index 112.
            GXt_int1[112] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            // Strict greater-than, slot two.
            AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            // Index 113.
            GXt_int1[113] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            // Inclusive lower bound of the slot-two range.
            AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            // Index 114.
            GXt_int1[114] = 1;
         }
         // Upper bound of the slot-two range.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2) ) )
         {
            // Inclusive upper bound, slot two.
            AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2)");
         }
         else
         {
            // Index 115.
            GXt_int1[115] = 1;
         }
         // Slot-two text tests on [VQvtaCargaHora], indices 116 and 117, the last of slot two.
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_53_vqvtacargahora2)) ) )
         {
            // Plain LIKE, slot two.
            AddWhere(sWhereString, "([VQvtaCargaHora] like @lV287Jsonvehiclequotewwds_53_vqvtacargahora2)");
         }
         else
         {
            // Index 116.
            GXt_int1[116] = 1;
         }
         if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_53_vqvtacargahora2)) ) )
         {
            // Wildcard-prefixed LIKE, slot two.
            AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV287Jsonvehiclequotewwds_53_vqvtacargahora2)");
         }
         else
         {
            // Index 117; slot three starts at 118.
            GXt_int1[117] = 1;
         }
         // Slot three mirrors slot two, gated by its own enabled flag, with each index equal to
         // the slot-one index plus 118. A false flag sets all of 118 to 176 regardless of the
         // other slot-three arguments; slot three does not depend on slot two being enabled.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_57_tbcountry3)) ) )
         {
            // Plain LIKE on [tbCountry], slot three.
            AddWhere(sWhereString, "([tbCountry] like @lV291Jsonvehiclequotewwds_57_tbcountry3)");
         }
         else
         {
            // Index 118, paired with slot-one index 0 and slot-two index 59.
            GXt_int1[118] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_57_tbcountry3)) ) )
         {
            // Wildcard-prefixed LIKE on [tbCountry], slot three.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV291Jsonvehiclequotewwds_57_tbcountry3)");
         }
         else
         {
            // Index 119.
            GXt_int1[119] = 1;
         }
         // Slot-three group tests, indices 120 and 121.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_58_ccsgrupoid3)) ) )
         {
            // Plain LIKE on [VELRANEXGrupoID], slot three.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV292Jsonvehiclequotewwds_58_ccsgrupoid3)");
         }
         else
         {
            // Index 120.
            GXt_int1[120] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_58_ccsgrupoid3)) ) )
         {
            // Wildcard-prefixed LIKE, slot three.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV292Jsonvehiclequotewwds_58_ccsgrupoid3)");
         }
         else
         {
            // Index 121.
            GXt_int1[121] = 1;
         }
         // Slot-three numeric tests on [VQvtaSucursalId], indices 122 to 124.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
         {
            // Strict less-than, slot three.
            AddWhere(sWhereString, "([VQvtaSucursalId] < @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
         }
         else
         {
            // Index 122.
            GXt_int1[122] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
         {
            // Equality, slot three.
            AddWhere(sWhereString, "([VQvtaSucursalId] = @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
         }
         else
         {
            // Index 123.
            GXt_int1[123] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
         {
            // Strict greater-than, slot three.
            AddWhere(sWhereString, "([VQvtaSucursalId] > @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
         }
         else
         {
            // Index 124.
            GXt_int1[124] = 1;
         }
         // Slot-three text tests on [VQvtaSucursal], indices 125 and 126.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_60_vqvtasucursal3)) ) )
         {
            // Plain LIKE, slot three.
            AddWhere(sWhereString, "([VQvtaSucursal] like @lV294Jsonvehiclequotewwds_60_vqvtasucursal3)");
         }
         else
         {
            // Index 125.
            GXt_int1[125] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_60_vqvtasucursal3)) ) )
         {
            // Wildcard-prefixed LIKE, slot three.
            AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV294Jsonvehiclequotewwds_60_vqvtasucursal3)");
         }
         else
         {
            // Index 126.
            GXt_int1[126] = 1;
         }
         // Slot-three text tests on [VQRecordId], indices 127 and 128.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_61_vqrecordid3)) ) )
         {
            // Plain LIKE, slot three.
            AddWhere(sWhereString, "([VQRecordId] like @lV295Jsonvehiclequotewwds_61_vqrecordid3)");
         }
         else
         {
            // Index 127.
            GXt_int1[127] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_61_vqrecordid3)) ) )
         {
            // Wildcard-prefixed LIKE, slot three.
            AddWhere(sWhereString, "([VQRecordId] like '%' + @lV295Jsonvehiclequotewwds_61_vqrecordid3)");
         }
         else
         {
            // Index 128.
            GXt_int1[128] = 1;
         }
         // Slot-three numeric tests on [VQvtaEmpresaId], indices 129 to 131.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
         {
            // Strict less-than, slot three.
            AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
         }
         else
         {
            // Index 129.
            GXt_int1[129] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
         {
            // Equality, slot three.
            AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
         }
         else
         {
            // Index 130.
            GXt_int1[130] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
         {
            // Strict greater-than, slot three.
            AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
         }
         else
         {
            // Index 131.
            GXt_int1[131] = 1;
         }
         // Slot-three numeric tests on [VQvtaVendedorId], indices 132 to 134.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
         {
            // Strict less-than, slot three.
            AddWhere(sWhereString, "([VQvtaVendedorId] < @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
         }
         else
         {
            // Index 132.
            GXt_int1[132] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
         {
            // Equality, slot three.
            AddWhere(sWhereString, "([VQvtaVendedorId] = @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
         }
         else
         {
            // Index 133.
            GXt_int1[133] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
         {
            // Strict greater-than, slot three.
            AddWhere(sWhereString, "([VQvtaVendedorId] > @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
         }
         else
         {
            // Index 134.
            GXt_int1[134] = 1;
         }
         // Slot-three numeric tests on [VQvtaMarcaId], indices 135 to 137.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
         {
            // Strict less-than, slot three.
            AddWhere(sWhereString, "([VQvtaMarcaId] < @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
         }
         else
         {
            // Index 135.
            GXt_int1[135] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
         {
            // Equality, slot three.
            AddWhere(sWhereString, "([VQvtaMarcaId] = @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
         }
         else
         {
            // Index 136.
            GXt_int1[136] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
         {
            // Strict greater-than, slot three.
            AddWhere(sWhereString, "([VQvtaMarcaId] > @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
         }
         else
         {
            // Index 137.
            GXt_int1[137] = 1;
         }
         // Slot-three text tests on [VQvtaVin], indices 138 and 139.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_65_vqvtavin3)) ) )
         {
            // Plain LIKE, slot three.
            AddWhere(sWhereString, "([VQvtaVin] like @lV299Jsonvehiclequotewwds_65_vqvtavin3)");
         }
         else
         {
            // Index 138.
            GXt_int1[138] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_65_vqvtavin3)) ) )
         {
            // Wildcard-prefixed LIKE, slot three.
            AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV299Jsonvehiclequotewwds_65_vqvtavin3)");
         }
         else
         {
            // Index 139.
            GXt_int1[139] = 1;
         }
         // Slot-three text tests on [VQvtaCodigoUnidad], indices 140 and 141.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)) ) )
         {
            // Plain LIKE, slot three.
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
         }
         else
         {
            // Index 140.
            GXt_int1[140] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)) ) )
         {
            // Wildcard-prefixed LIKE, slot three.
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
         }
         else
         {
            // Index 141.
            GXt_int1[141] = 1;
         }
         // Slot-three numeric tests on [VQvtaClienteRut], indices 142 to 144.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
         {
            // Strict less-than, slot three.
            AddWhere(sWhereString, "([VQvtaClienteRut] < @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
         }
         else
         {
            // Index 142.
            GXt_int1[142] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
         {
            // Equality, slot three.
            AddWhere(sWhereString, "([VQvtaClienteRut] = @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
         }
         else
         {
            // Index 143.
            GXt_int1[143] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
         {
            // Strict greater-than, slot three.
            AddWhere(sWhereString, "([VQvtaClienteRut] > @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
         }
         else
         {
            // Index 144.
            GXt_int1[144] = 1;
         }
         // Slot-three text tests on [VQvtaClienteRazonSocial], indices 145 and 146.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)) ) )
         {
            // Plain LIKE, slot three.
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
         }
         else
         {
            // Index 145.
            GXt_int1[145] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)) ) )
         {
            // Wildcard-prefixed LIKE, slot three.
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
         }
         else
         {
            // Index 146.
            GXt_int1[146] = 1;
         }
         // Slot-three short-valued tests on [VQvtaHomologado], indices 147 to 149.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
         {
            // Strict less-than, slot three.
            AddWhere(sWhereString, "([VQvtaHomologado] < @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
         }
         else
         {
            // Index 147.
            GXt_int1[147] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
         {
            // Equality, slot three.
            AddWhere(sWhereString, "([VQvtaHomologado] = @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
         }
         else
         {
            // Index 148.
            GXt_int1[148] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
         {
            // Strict greater-than, slot three.
            AddWhere(sWhereString, "([VQvtaHomologado] > @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
         }
         else
         {
            // Index 149.
            GXt_int1[149] = 1;
         }
         // Slot-three date tests on [VQvtaFechaEntrega], indices 150 to 154.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            // Strict less-than, slot three.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            // Index 150.
            GXt_int1[150] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            // Equality, slot three.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            // Index 151.
            GXt_int1[151] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            // Strict greater-than, slot three.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            // Index 152.
            GXt_int1[152] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            // Inclusive lower bound of the slot-three range.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            // Index 153.
            GXt_int1[153] = 1;
         }
         // Upper bound of the slot-three range, on the slot-three _to argument.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3) ) )
         {
            // Inclusive upper bound, slot three.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3)");
         }
         else
         {
            // Index 154.
            GXt_int1[154] = 1;
         }
         // Slot-three date tests on [VQvtaFechaDocumento], indices 155 to 159.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            // Strict less-than, slot three.
            AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            // Index 155.
            GXt_int1[155] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            // Equality, slot three.
            AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            // Index 156.
            GXt_int1[156] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            // Strict greater-than, slot three.
            AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            // Index 157.
            GXt_int1[157] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            // Inclusive lower bound of the slot-three range.
            AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            // Index 158.
            GXt_int1[158] = 1;
         }
         // Upper bound of the slot-three range.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3) ) )
         {
            // Inclusive upper bound, slot three.
            AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3)");
         }
         else
         {
            // Index 159.
            GXt_int1[159] = 1;
         }
         // Slot-three date tests on [VQvtaClienteFechaNacimiento], indices 160 to 164.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            // Strict less-than, slot three.
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            // Index 160.
            GXt_int1[160] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            // Equality, slot three.
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            // Index 161.
            GXt_int1[161] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            // Strict greater-than, slot three.
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            // Index 162.
            GXt_int1[162] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            // Inclusive lower bound of the slot-three range.
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            // Index 163.
            GXt_int1[163] = 1;
         }
         // Upper bound of the slot-three range.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3) ) )
         {
            // Inclusive upper bound, slot three.
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3)");
         }
         else
         {
            // Index 164.
            GXt_int1[164] = 1;
         }
         // Slot-three date tests on [VQvtaProcesoFechaEnvio], indices 165 to 169.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            // Strict less-than, slot three.
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            // Index 165.
            GXt_int1[165] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            // Equality, slot three.
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            // Index 166.
            GXt_int1[166] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            // Strict greater-than, slot three.
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            // Index 167.
            GXt_int1[167] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            // Inclusive lower bound of the slot-three range.
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            // Index 168.
            GXt_int1[168] = 1;
         }
         // Upper bound of the slot-three range.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3) ) )
         {
            // Inclusive upper bound, slot three.
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3)");
         }
         else
         {
            // Index 169.
            GXt_int1[169] = 1;
         }
         // Slot-three date tests on [VQvtaCargaFecha], indices 170 to 174.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            // Strict less-than, slot three.
            AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            // Index 170.
            GXt_int1[170] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            // Equality, slot three.
            AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            // Index 171.
            GXt_int1[171] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            // Strict greater-than, slot three.
            AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            // Index 172.
            GXt_int1[172] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            // Inclusive lower bound of the slot-three range.
            AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            // Index 173.
            GXt_int1[173] = 1;
         }
         // Upper bound of the slot-three range.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3) ) )
         {
            // Inclusive upper bound, slot three.
            AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3)");
         }
         else
         {
            // Index 174.
            GXt_int1[174] = 1;
         }
         // Slot-three text tests on [VQvtaCargaHora], indices 175 and 176, the last of the dynamic
         // slots.
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_80_vqvtacargahora3)) ) )
         {
            // Plain LIKE, slot three.
            AddWhere(sWhereString, "([VQvtaCargaHora] like @lV314Jsonvehiclequotewwds_80_vqvtacargahora3)");
         }
         else
         {
            // Index 175.
            GXt_int1[175] = 1;
         }
         if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_80_vqvtacargahora3)) ) )
         {
            // Wildcard-prefixed LIKE, slot three.
            AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV314Jsonvehiclequotewwds_80_vqvtacargahora3)");
         }
         else
         {
            // Index 176; the column filters start at 177.
            GXt_int1[176] = 1;
         }
         // From here the column filters run with no selector or enabled flag. Each text column
         // pairs a free-text value with a _sel value, and the LIKE test requires _sel to be blank.
         // So when both are filled, only the exact-match clause is added. Example: _sel X1 with
         // text X sets index 177 and leaves 178 at 0.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclequotewwds_82_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV315Jsonvehiclequotewwds_81_tftbcountry)) ) )
         {
            // Plain LIKE on [tbCountry] with the free-text lV parameter. No % is written in the
            // SQL here, unlike the operator-1 forms above.
            AddWhere(sWhereString, "([tbCountry] like @lV315Jsonvehiclequotewwds_81_tftbcountry)");
         }
         else
         {
            // Index 177: no free-text [tbCountry] clause.
            GXt_int1[177] = 1;
         }
         // The exact-match test looks only at _sel and ignores the free-text argument.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclequotewwds_82_tftbcountry_sel)) )
         {
            // Equality against the selected value, bound through the AV parameter.
            AddWhere(sWhereString, "([tbCountry] = @AV316Jsonvehiclequotewwds_82_tftbcountry_sel)");
         }
         else
         {
            // Index 178: no selected [tbCountry] value.
            GXt_int1[178] = 1;
         }
         // Same pairing for [VELRANEXGrupoID]: a non-blank _sel suppresses the LIKE.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV317Jsonvehiclequotewwds_83_tfccsgrupoid)) ) )
         {
            // Free-text LIKE on [VELRANEXGrupoID].
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV317Jsonvehiclequotewwds_83_tfccsgrupoid)");
         }
         else
         {
            // Index 179.
            GXt_int1[179] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)) )
         {
            // Exact match on the selected group value.
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)");
         }
         else
         {
            // Index 180.
            GXt_int1[180] = 1;
         }
         // Numeric column filters form an inclusive range from two independent tests, each skipped
         // when its bound is 0. Example: from 10 and to 20 adds >= 10 and <= 20. From 10 with to 0
         // adds only >= 10 and sets index 182.
         if ( ! (0==AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid) )
         {
            // Inclusive lower bound on [VQvtaSucursalId].
            AddWhere(sWhereString, "([VQvtaSucursalId] >= @AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid)");
         }
         else
         {
            // Index 181.
            GXt_int1[181] = 1;
         }
         // Upper bound, tested on its own so the range may be open at the bottom.
         if ( ! (0==AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to) )
         {
            // Inclusive upper bound on [VQvtaSucursalId].
            AddWhere(sWhereString, "([VQvtaSucursalId] <= @AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to)");
         }
         else
         {
            // Index 182.
            GXt_int1[182] = 1;
         }
         // The _sel/free-text pairing for [VQvtaSucursal].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV321Jsonvehiclequotewwds_87_tfvqvtasucursal)) ) )
         {
            // Free-text LIKE on [VQvtaSucursal].
            AddWhere(sWhereString, "([VQvtaSucursal] like @lV321Jsonvehiclequotewwds_87_tfvqvtasucursal)");
         }
         else
         {
            // Index 183.
            GXt_int1[183] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)) )
         {
            // Exact match on the selected [VQvtaSucursal] value.
            AddWhere(sWhereString, "([VQvtaSucursal] = @AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)");
         }
         else
         {
            // Index 184.
            GXt_int1[184] = 1;
         }
         // The _sel/free-text pairing for [VQRecordId].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV323Jsonvehiclequotewwds_89_tfvqrecordid)) ) )
         {
            // Free-text LIKE on [VQRecordId].
            AddWhere(sWhereString, "([VQRecordId] like @lV323Jsonvehiclequotewwds_89_tfvqrecordid)");
         }
         else
         {
            // Index 185.
            GXt_int1[185] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)) )
         {
            // Exact match on the selected [VQRecordId] value.
            AddWhere(sWhereString, "([VQRecordId] = @AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)");
         }
         else
         {
            // Index 186.
            GXt_int1[186] = 1;
         }
         // Inclusive range on [VQvtaEmpresaId]; 0 on either bound leaves that side open.
         if ( ! (0==AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid) )
         {
            // Lower bound on [VQvtaEmpresaId].
            AddWhere(sWhereString, "([VQvtaEmpresaId] >= @AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid)");
         }
         else
         {
            // Index 187.
            GXt_int1[187] = 1;
         }
         if ( ! (0==AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to) )
         {
            // Upper bound on [VQvtaEmpresaId].
            AddWhere(sWhereString, "([VQvtaEmpresaId] <= @AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to)");
         }
         else
         {
            // Index 188.
            GXt_int1[188] = 1;
         }
         // Inclusive range on [VQvtaVendedorId], same rules.
         if ( ! (0==AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid) )
         {
            // Lower bound on [VQvtaVendedorId].
            AddWhere(sWhereString, "([VQvtaVendedorId] >= @AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid)");
         }
         else
         {
            // Index 189.
            GXt_int1[189] = 1;
         }
         if ( ! (0==AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to) )
         {
            // Upper bound on [VQvtaVendedorId].
            AddWhere(sWhereString, "([VQvtaVendedorId] <= @AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to)");
         }
         else
         {
            // Index 190.
            GXt_int1[190] = 1;
         }
         // Inclusive range on [VQvtaMarcaId], same rules.
         if ( ! (0==AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid) )
         {
            // Lower bound on [VQvtaMarcaId].
            AddWhere(sWhereString, "([VQvtaMarcaId] >= @AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid)");
         }
         else
         {
            // Index 191.
            GXt_int1[191] = 1;
         }
         if ( ! (0==AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to) )
         {
            // Upper bound on [VQvtaMarcaId].
            AddWhere(sWhereString, "([VQvtaMarcaId] <= @AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to)");
         }
         else
         {
            // Index 192.
            GXt_int1[192] = 1;
         }
         // The _sel/free-text pairing for [VQvtaVin].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV331Jsonvehiclequotewwds_97_tfvqvtavin)) ) )
         {
            // Free-text LIKE on [VQvtaVin].
            AddWhere(sWhereString, "([VQvtaVin] like @lV331Jsonvehiclequotewwds_97_tfvqvtavin)");
         }
         else
         {
            // Index 193.
            GXt_int1[193] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)) )
         {
            // Exact match on the selected [VQvtaVin] value.
            AddWhere(sWhereString, "([VQvtaVin] = @AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)");
         }
         else
         {
            // Index 194.
            GXt_int1[194] = 1;
         }
         // The _sel/free-text pairing for [VQvtaCodigoUnidad].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad)) ) )
         {
            // Free-text LIKE on [VQvtaCodigoUnidad].
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad)");
         }
         else
         {
            // Index 195.
            GXt_int1[195] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)) )
         {
            // Exact match on the selected [VQvtaCodigoUnidad] value.
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] = @AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)");
         }
         else
         {
            // Index 196.
            GXt_int1[196] = 1;
         }
         // Inclusive range on [VQvtaClienteRut]; 0 means that bound is open.
         if ( ! (0==AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut) )
         {
            // Lower bound on [VQvtaClienteRut].
            AddWhere(sWhereString, "([VQvtaClienteRut] >= @AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut)");
         }
         else
         {
            // Index 197.
            GXt_int1[197] = 1;
         }
         if ( ! (0==AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to) )
         {
            // Upper bound on [VQvtaClienteRut].
            AddWhere(sWhereString, "([VQvtaClienteRut] <= @AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to)");
         }
         else
         {
            // Index 198.
            GXt_int1[198] = 1;
         }
         // The _sel/free-text pairing for [VQvtaClienteRazonSocial].
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial)) ) )
         {
            // Free-text LIKE on [VQvtaClienteRazonSocial].
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial)");
         }
         else
         {
            // Index 199.
            GXt_int1[199] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)) )
         {
            // Exact match on the selected [VQvtaClienteRazonSocial] value.
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] = @AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)");
         }
         else
         {
            // Index 200.
            GXt_int1[200] = 1;
         }
         // Inclusive short range on [VQvtaHomologado]. Example: from 1 and to 0 adds only >= 1; a
         // lower bound of 0 can't be set because 0 turns the test off.
         if ( ! (0==AV339Jsonvehiclequotewwds_105_tfvqvtahomologado) )
         {
            // Lower bound on [VQvtaHomologado].
            AddWhere(sWhereString, "([VQvtaHomologado] >= @AV339Jsonvehiclequotewwds_105_tfvqvtahomologado)");
         }
         else
         {
            // Index 201.
            GXt_int1[201] = 1;
         }
         if ( ! (0==AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to) )
         {
            // Upper bound on [VQvtaHomologado].
            AddWhere(sWhereString, "([VQvtaHomologado] <= @AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to)");
         }
         else
         {
            // Index 202.
            GXt_int1[202] = 1;
         }
         // Date range filters use MinValue as the empty bound and are inclusive at both ends,
         // unlike the strict operators 0 and 2 of the slots.
         if ( ! (DateTime.MinValue==AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega) )
         {
            // Lower bound on [VQvtaFechaEntrega].
            AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega)");
         }
         else
         {
            // Index 203.
            GXt_int1[203] = 1;
         }
         // Upper bound on [VQvtaFechaEntrega], independent of the lower one.
         if ( ! (DateTime.MinValue==AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to) )
         {
            // Inclusive upper bound on [VQvtaFechaEntrega].
            AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to)");
         }
         else
         {
            // Index 204.
            GXt_int1[204] = 1;
         }
         // Inclusive date range on [VQvtaFechaDocumento].
         if ( ! (DateTime.MinValue==AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento) )
         {
            // Lower bound on [VQvtaFechaDocumento].
            AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento)");
         }
         else
         {
            // Index 205.
            GXt_int1[205] = 1;
         }
         if ( ! (DateTime.MinValue==AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to) )
         {
            // Upper bound on [VQvtaFechaDocumento].
            AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to)");
         }
         else
         {
            // Index 206.
            GXt_int1[206] = 1;
         }
         // Inclusive date range on [VQvtaClienteFechaNacimiento].
         if ( ! (DateTime.MinValue==AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento) )
         {
            // Lower bound on [VQvtaClienteFechaNacimiento].
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento)");
         }
         else
         {
            // Index 207.
            GXt_int1[207] = 1;
         }
         if ( ! (DateTime.MinValue==AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to) )
         {
            // Upper bound on [VQvtaClienteFechaNacimiento].
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to)");
         }
         else
         {
            // Index 208.
            GXt_int1[208] = 1;
         }
         // Inclusive date range on [VQvtaProcesoFechaEnvio].
         if ( ! (DateTime.MinValue==AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio) )
         {
            // Lower bound on [VQvtaProcesoFechaEnvio].
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio)");
         }
         else
         {
            // Index 209.
            GXt_int1[209] = 1;
         }
         if ( ! (DateTime.MinValue==AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to) )
         {
            // Upper bound on [VQvtaProcesoFechaEnvio].
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to)");
         }
         else
         {
            // Index 210.
            GXt_int1[210] = 1;
         }
         // Inclusive date range on [VQvtaCargaFecha].
         if ( ! (DateTime.MinValue==AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha) )
         {
            // Lower bound on [VQvtaCargaFecha].
            AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha)");
         }
         else
         {
            // Index 211.
            GXt_int1[211] = 1;
         }
         if ( ! (DateTime.MinValue==AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to) )
         {
            // Upper bound on [VQvtaCargaFecha].
            AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to)");
         }
         else
         {
            // Index 212.
            GXt_int1[212] = 1;
         }
         // [VQvtaCargaHora] follows the text pairing, not a range, since it is a string.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV351Jsonvehiclequotewwds_117_tfvqvtacargahora)) ) )
         {
            // Free-text LIKE on [VQvtaCargaHora].
            AddWhere(sWhereString, "([VQvtaCargaHora] like @lV351Jsonvehiclequotewwds_117_tfvqvtacargahora)");
         }
         else
         {
            // Index 213.
            GXt_int1[213] = 1;
         }
         // Exact match on the selected [VQvtaCargaHora] value.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)) )
         {
            // Equality against the selected time text.
            AddWhere(sWhereString, "([VQvtaCargaHora] = @AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)");
         }
         else
         {
            // Index 214 is the last position and matches the array size of 215.
            GXt_int1[214] = 1;
         }
         // Places the collected WHERE text directly after the FROM clause, with no separator
         // written here. When no clause was added, the builder is empty and the SELECT stays
         // unfiltered.
         scmdbuf = scmdbuf + sWhereString + "";
         // ORDER BY has to follow the WHERE text, so it is appended last. Rows that share a
         // VELRANEXGrupoID come back in no defined order among themselves.
         scmdbuf = scmdbuf + " ORDER BY [VELRANEXGrupoID]";
         // Slot 0 of the result is the final SQL, WHERE and ORDER BY included.
         GXv_Object2[0] = scmdbuf;
         // Stores the same array instance that was filled above, so the flags read from the result
         // are exactly the ones set during this call.
         GXv_Object2[1] = GXt_int1;
         // Returns the pair; the method changes no fields and keeps no state between calls.
         return GXv_Object2 ;
      }

   }

}
