/*
 * Builds the SQL text for one filtered, sorted read of the JsonVehicleQuote table and reports
 * which optional predicates it chose. conditional_P00A98 starts from a fixed SELECT of 19 columns,
 * then tests 215 candidate predicates in a fixed order: three selector-driven filter groups, then
 * per-column filters. Each predicate that applies goes to the inherited AddWhere, which gathers it
 * in a StringBuilder; each one that does not apply has its slot in a 215-element short array set
 * to 1. The method returns the finished SQL string and that flag array together, so the flag order
 * and the test order must stay in step.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XMLSerialize;
namespace GeneXus.Programs {
   public partial class jsonvehiclequotewwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Takes every filter input as a positional argument. First come three dynamic filter groups,
      /// each with a selector, an operator and one value slot per filterable column; groups 2 and 3
      /// also get an enabled flag. Then come the column filters: each text column gets a _sel value
      /// and a pattern value, and each numeric or date column gets a from value and a to value. In
      /// the signature each _sel argument comes before its pattern argument, the reverse of their
      /// numbering, so callers must follow the signature order and not the numbers in the names.
      /// </summary>
      protected Object[] conditional_P00A98( IGxContext context ,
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
         // Holds the filter text apart from the SELECT text. When no predicate applies it stays
         // empty and the base query runs unfiltered. This method never writes the WHERE keyword or
         // any connector itself and later appends the builder straight after the FROM clause, so
         // AddWhere must supply whatever leads and joins the predicates.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Flag array returned beside the SQL; each slot records whether one specific candidate
         // predicate was added.
         short[] GXv_int68;
         // There is one slot per candidate predicate, 215 in all: 0–58 for dynamic group 1, 59–117
         // for group 2, 118–176 for group 3 and 177–214 for the column filters. A new short array
         // starts at 0, so a slot left untouched means its predicate was added and a slot set to 1
         // means it was skipped. Inserting or removing a test shifts every later index, and the
         // array length must change with it.
         GXv_int68 = new short [215] ;
         // Two-element result holder: the SQL string and the flag array.
         Object[] GXv_Object69;
         // Slot 0 receives the finished SQL string and slot 1 the flag array; both are filled only
         // after every test has run.
         GXv_Object69 = new Object [2] ;
         // Fixed column list. Its order sets the position of each value in a returned row, so
         // reordering or adding columns shifts every positional read of the result. Filter text is
         // appended after the FROM clause, and the ORDER BY clause is added last.
         scmdbuf = "SELECT [VQvtaClienteRazonSocial], [VQvtaCargaHora], [VQvtaCargaFecha], [VQvtaProcesoFechaEnvio], [VQvtaClienteFechaNacimiento], [VQvtaFechaDocumento], [VQvtaFechaEntrega], [VQvtaHomologado], [VQvtaClienteRut], [VQvtaCodigoUnidad], [VQvtaVin], [VQvtaMarcaId], [VQvtaVendedorId], [VQvtaEmpresaId], [VQRecordId], [VQvtaSucursal], [VQvtaSucursalId], [VELRANEXGrupoID], [tbCountry] FROM [JsonVehicleQuote]";
         // Group 1 has no enabled flag: it applies whenever its selector names a column, its
         // operator matches and its value is set. StrCmp compares the selector with exact
         // upper-case keys, and only a result of 0 counts as a match. A selector that matches no
         // key below adds nothing from this group and leaves slots 0–58 all at 1. A text value
         // counts as set only when it is not blank after right-trimming.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonvehiclequotewwds_3_tbcountry1))) ) )
         {
            // With operator 0 on a text column, the bound value goes straight into LIKE, so any
            // wildcard must come from the value bound to the lV-prefixed placeholder. This method
            // only names the placeholder; it binds no values.
            AddWhere(sWhereString, "([tbCountry] like @lV237Jsonvehiclequotewwds_3_tbcountry1)");
         }
         else
         {
            // Slot 0 mirrors the test above. Take selector TBCOUNTRY, operator 0 and a non-blank
            // value: this slot stays 0 and slot 1 becomes 1, because the two blocks require
            // different operators.
            GXv_int68[0] = 1;
         }
         // Same key and value test as the block above; only the operator differs. The two blocks
         // can never both fire.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonvehiclequotewwds_3_tbcountry1))) ) )
         {
            // Operator 1 puts a '%' before the bound pattern in SQL, so any text may come before
            // it. Text columns test only operators 0 and 1; operator 2 or 3 with a text selector
            // adds no predicate, and both text slots become 1.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV237Jsonvehiclequotewwds_3_tbcountry1)");
         }
         else
         {
            // Slot 1 closes the TBCOUNTRY pair. With a blank country value, slots 0 and 1 both
            // become 1 whatever the operator is.
            GXv_int68[1] = 1;
         }
         // The key CCSGRUPOID filters the [VELRANEXGrupoID] column. The selector key and the
         // column name differ here, so a change to either must be matched in all three groups and
         // in the column filter for this column.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonvehiclequotewwds_4_ccsgrupoid1))) ) )
         {
            // LIKE on the group column with the value as given. It uses slot 2.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV238Jsonvehiclequotewwds_4_ccsgrupoid1)");
         }
         else
         {
            // Slots 2 and 3 cover the two CCSGRUPOID operators. With that selector and a non-blank
            // value, exactly one of them stays 0 when the operator is 0 or 1.
            GXv_int68[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonvehiclequotewwds_4_ccsgrupoid1))) ) )
         {
            // Leading-wildcard form for the group column. It uses slot 3.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV238Jsonvehiclequotewwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int68[3] = 1;
         }
         // Numeric columns use operators 0, 1 and 2 for <, = and >. A value of 0 counts as not
         // set, so no comparison with 0 can be expressed: selector VQVTASUCURSALID with operator 1
         // and value 0 adds nothing and sets slots 4–6 to 1.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
         {
            // Strict less-than. With value 10, a row whose [VQvtaSucursalId] is 10 is excluded and
            // 9 is kept.
            AddWhere(sWhereString, "([VQvtaSucursalId] < @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
         }
         else
         {
            GXv_int68[4] = 1;
         }
         // Equality needs operator 1 and a non-zero id; slot 5 records the outcome.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
         {
            // Exact match on the id; no wildcard applies to numeric columns.
            AddWhere(sWhereString, "([VQvtaSucursalId] = @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
         }
         else
         {
            GXv_int68[5] = 1;
         }
         // Operator 2 is the last numeric operator tested. Operator 3 with a numeric selector
         // falls through all three blocks and leaves slots 4–6 at 1.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
         {
            // Strict greater-than. With value 10, only ids of 11 and above remain.
            AddWhere(sWhereString, "([VQvtaSucursalId] > @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
         }
         else
         {
            GXv_int68[6] = 1;
         }
         // VQVTASUCURSAL and VQVTASUCURSALID are separate keys. The first gives LIKE matching on
         // the [VQvtaSucursal] text; the second gives numeric comparison on the id. StrCmp
         // compares whole strings, so neither key triggers the other's blocks.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonvehiclequotewwds_6_vqvtasucursal1))) ) )
         {
            // Branch text matched with LIKE. It uses slot 7.
            AddWhere(sWhereString, "([VQvtaSucursal] like @lV240Jsonvehiclequotewwds_6_vqvtasucursal1)");
         }
         else
         {
            GXv_int68[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonvehiclequotewwds_6_vqvtasucursal1))) ) )
         {
            // Leading-wildcard branch match. It uses slot 8.
            AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV240Jsonvehiclequotewwds_6_vqvtasucursal1)");
         }
         else
         {
            GXv_int68[8] = 1;
         }
         // Record id is filtered as text, so it gets LIKE matching (slots 9–10), not the numeric
         // <, = and > of the id columns around it.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonvehiclequotewwds_7_vqrecordid1))) ) )
         {
            AddWhere(sWhereString, "([VQRecordId] like @lV241Jsonvehiclequotewwds_7_vqrecordid1)");
         }
         else
         {
            GXv_int68[9] = 1;
         }
         // Operator 1 on record id adds the leading '%'; slot 10.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonvehiclequotewwds_7_vqrecordid1))) ) )
         {
            AddWhere(sWhereString, "([VQRecordId] like '%' + @lV241Jsonvehiclequotewwds_7_vqrecordid1)");
         }
         else
         {
            GXv_int68[10] = 1;
         }
         // Numeric key with the same three-operator layout, in slots 11–13. For example, operator
         // 2 with value 3 adds [VQvtaEmpresaId] > 3, leaving slot 13 at 0 and slots 11–12 at 1.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
         }
         else
         {
            GXv_int68[11] = 1;
         }
         // Equality on the company id; slot 12.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
         }
         else
         {
            GXv_int68[12] = 1;
         }
         // Greater-than on the company id; slot 13.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
         }
         else
         {
            GXv_int68[13] = 1;
         }
         // Seller id, slots 14–16. A zero value suppresses all three blocks, as it does for every
         // numeric key.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] < @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
         }
         else
         {
            GXv_int68[14] = 1;
         }
         // Equality on the seller id; slot 15.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] = @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
         }
         else
         {
            GXv_int68[15] = 1;
         }
         // Greater-than on the seller id; slot 16.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] > @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
         }
         else
         {
            GXv_int68[16] = 1;
         }
         // Brand id, slots 17–19, with the same <, = and > mapping for operators 0, 1 and 2.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] < @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
         }
         else
         {
            GXv_int68[17] = 1;
         }
         // Equality on the brand id; slot 18.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] = @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
         }
         else
         {
            GXv_int68[18] = 1;
         }
         // Greater-than on the brand id; slot 19.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] > @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
         }
         else
         {
            GXv_int68[19] = 1;
         }
         // VIN is filtered as text, slots 20–21. A right-trimmed blank VIN adds no predicate under
         // either operator.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_11_vqvtavin1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like @lV245Jsonvehiclequotewwds_11_vqvtavin1)");
         }
         else
         {
            GXv_int68[20] = 1;
         }
         // Operator 1 lets the bound VIN pattern match after any prefix; slot 21.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_11_vqvtavin1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV245Jsonvehiclequotewwds_11_vqvtavin1)");
         }
         else
         {
            GXv_int68[21] = 1;
         }
         // Unit code is text, slots 22–23, with the same two LIKE forms.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
         }
         else
         {
            GXv_int68[22] = 1;
         }
         // Leading-wildcard unit code match; slot 23.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
         }
         else
         {
            GXv_int68[23] = 1;
         }
         // Client RUT is a long value compared numerically, slots 24–26. A RUT of 0 counts as not
         // set, so it can never be matched exactly through this group.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] < @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
         }
         else
         {
            GXv_int68[24] = 1;
         }
         // Equality on the client RUT; slot 25.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] = @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
         }
         else
         {
            GXv_int68[25] = 1;
         }
         // Greater-than on the client RUT; slot 26.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] > @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
         }
         else
         {
            GXv_int68[26] = 1;
         }
         // Client name is text, slots 27–28. It is also the sort column used at the end, so
         // filtering on it and ordering by it touch the same column.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int68[27] = 1;
         }
         // Leading-wildcard client name match; slot 28.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1))) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int68[28] = 1;
         }
         // The short column uses the same numeric pattern, slots 29–31. Because 0 means not set, a
         // filter for value 0 cannot be expressed here; operator 1 with value 1 adds
         // [VQvtaHomologado] = 1.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] < @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
         }
         else
         {
            GXv_int68[29] = 1;
         }
         // Equality on the short column; slot 30.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] = @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
         }
         else
         {
            GXv_int68[30] = 1;
         }
         // Greater-than on the short column; slot 31.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] > @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
         }
         else
         {
            GXv_int68[31] = 1;
         }
         // Date columns accept operators 0–3, and DateTime.MinValue marks an unset date, so a
         // default-initialised DateTime adds nothing. Slots 32–36 belong to VQVTAFECHAENTREGA: one
         // each for <, = and >, then two for the range.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            GXv_int68[32] = 1;
         }
         // Date equality; slot 33.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            GXv_int68[33] = 1;
         }
         // Date strictly after; slot 34.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            GXv_int68[34] = 1;
         }
         // Operator 3 builds a range from two independent blocks. This one checks only the main
         // value and adds the inclusive lower bound.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            // Inclusive lower bound, slot 35.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            GXv_int68[35] = 1;
         }
         // The upper bound reads the separate _to value and checks it on its own. With operator 3,
         // a start date and an unset end, only >= is added: slot 35 stays 0 and slot 36 becomes 1.
         // With both dates set, both predicates are added and both slots stay 0.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1) ) )
         {
            // Inclusive upper bound, slot 36. It is the only test in the VQVTAFECHAENTREGA set
            // that reads the _to argument.
            AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1)");
         }
         else
         {
            GXv_int68[36] = 1;
         }
         // Document date repeats the five-block date layout in slots 37–41. A MinValue start date
         // adds nothing for operators 0–2, however the end value is set.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            GXv_int68[37] = 1;
         }
         // Equality on the document date; slot 38.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            GXv_int68[38] = 1;
         }
         // Document date strictly after; slot 39.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            GXv_int68[39] = 1;
         }
         // Range lower bound for the document date; slot 40.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            GXv_int68[40] = 1;
         }
         // Range upper bound from the document _to value, slot 41. It can be added even when the
         // start date is unset, giving an end-only range.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1)");
         }
         else
         {
            GXv_int68[41] = 1;
         }
         // Client birth date uses the same date layout in slots 42–46, with operator 3 as an
         // inclusive range.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int68[42] = 1;
         }
         // Equality on the birth date; slot 43.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int68[43] = 1;
         }
         // Birth date strictly after; slot 44.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int68[44] = 1;
         }
         // Range lower bound for the birth date; slot 45.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int68[45] = 1;
         }
         // Birth date upper bound from its own _to value; slot 46.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1)");
         }
         else
         {
            GXv_int68[46] = 1;
         }
         // Process send date, slots 47–51, again keyed by DateTime.MinValue as unset.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int68[47] = 1;
         }
         // Equality on the send date; slot 48.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int68[48] = 1;
         }
         // Send date strictly after; slot 49.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int68[49] = 1;
         }
         // Range lower bound for the send date; slot 50.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int68[50] = 1;
         }
         // Send date upper bound; slot 51.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int68[51] = 1;
         }
         // Load date, slots 52–56, is the last date column in the group.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            GXv_int68[52] = 1;
         }
         // Equality on the load date; slot 53.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            GXv_int68[53] = 1;
         }
         // Load date strictly after; slot 54.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            GXv_int68[54] = 1;
         }
         // Range lower bound for the load date; slot 55.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            GXv_int68[55] = 1;
         }
         // Load date upper bound; slot 56.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1)");
         }
         else
         {
            GXv_int68[56] = 1;
         }
         // VQVTACARGAHORA is handled as text. It gets only the two LIKE operators, not the date
         // comparisons used for VQVTACARGAFECHA. Slots 57–58 close group 1.
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclequotewwds_26_vqvtacargahora1))) ) )
         {
            // LIKE on the load time value as given; slot 57.
            AddWhere(sWhereString, "([VQvtaCargaHora] like @lV260Jsonvehiclequotewwds_26_vqvtacargahora1)");
         }
         else
         {
            GXv_int68[57] = 1;
         }
         if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclequotewwds_26_vqvtacargahora1))) ) )
         {
            // Leading-wildcard load time match; slot 58.
            AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV260Jsonvehiclequotewwds_26_vqvtacargahora1)");
         }
         else
         {
            // Slot 58 is the last slot of group 1. With any single group-1 selector, at most two
            // of slots 0–58 stay 0, and two only for a date key with operator 3.
            GXv_int68[58] = 1;
         }
         // Group 2 repeats group 1's 59 tests against its own selector, operator and value inputs,
         // and each test also requires the enabled flag. Slot n+59 here matches slot n of group 1,
         // so TBCOUNTRY with operator 0 is slot 59. When the flag is false, every test fails and
         // slots 59–117 are all set to 1, whatever the selector holds.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclequotewwds_30_tbcountry2))) ) )
         {
            // Groups add their predicates independently. If group 1 and group 2 both select
            // TBCOUNTRY, two LIKE predicates on [tbCountry] are added, each with its own
            // placeholder.
            AddWhere(sWhereString, "([tbCountry] like @lV264Jsonvehiclequotewwds_30_tbcountry2)");
         }
         else
         {
            // Slot 59 is the group-2 twin of slot 0.
            GXv_int68[59] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclequotewwds_30_tbcountry2))) ) )
         {
            // Leading-wildcard country match for group 2; slot 60.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV264Jsonvehiclequotewwds_30_tbcountry2)");
         }
         else
         {
            GXv_int68[60] = 1;
         }
         // CCSGRUPOID again maps to the [VELRANEXGrupoID] column; group 2 slots 61–62.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Jsonvehiclequotewwds_31_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV265Jsonvehiclequotewwds_31_ccsgrupoid2)");
         }
         else
         {
            GXv_int68[61] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Jsonvehiclequotewwds_31_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV265Jsonvehiclequotewwds_31_ccsgrupoid2)");
         }
         else
         {
            GXv_int68[62] = 1;
         }
         // Branch id in group 2, slots 63–65. Operator 1 with value 7 adds [VQvtaSucursalId] = 7
         // and sets slots 63 and 65 to 1.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] < @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
         }
         else
         {
            GXv_int68[63] = 1;
         }
         // Equality on the branch id, group 2; slot 64.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] = @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
         }
         else
         {
            GXv_int68[64] = 1;
         }
         // Greater-than on the branch id, group 2; slot 65.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] > @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
         }
         else
         {
            GXv_int68[65] = 1;
         }
         // Branch text in group 2, slots 66–67. Like group 1, it tests only operators 0 and 1.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Jsonvehiclequotewwds_33_vqvtasucursal2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursal] like @lV267Jsonvehiclequotewwds_33_vqvtasucursal2)");
         }
         else
         {
            GXv_int68[66] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Jsonvehiclequotewwds_33_vqvtasucursal2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV267Jsonvehiclequotewwds_33_vqvtasucursal2)");
         }
         else
         {
            GXv_int68[67] = 1;
         }
         // Record id text match in group 2, slots 68–69.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_34_vqrecordid2))) ) )
         {
            AddWhere(sWhereString, "([VQRecordId] like @lV268Jsonvehiclequotewwds_34_vqrecordid2)");
         }
         else
         {
            GXv_int68[68] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_34_vqrecordid2))) ) )
         {
            AddWhere(sWhereString, "([VQRecordId] like '%' + @lV268Jsonvehiclequotewwds_34_vqrecordid2)");
         }
         else
         {
            GXv_int68[69] = 1;
         }
         // Company id in group 2, slots 70–72, with 0 treated as unset.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
         }
         else
         {
            GXv_int68[70] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
         }
         else
         {
            GXv_int68[71] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
         }
         else
         {
            GXv_int68[72] = 1;
         }
         // Seller id in group 2, slots 73–75.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] < @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
         }
         else
         {
            GXv_int68[73] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] = @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
         }
         else
         {
            GXv_int68[74] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] > @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
         }
         else
         {
            GXv_int68[75] = 1;
         }
         // Brand id in group 2, slots 76–78.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] < @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
         }
         else
         {
            GXv_int68[76] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] = @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
         }
         else
         {
            GXv_int68[77] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] > @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
         }
         else
         {
            GXv_int68[78] = 1;
         }
         // VIN text match in group 2, slots 79–80.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_38_vqvtavin2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like @lV272Jsonvehiclequotewwds_38_vqvtavin2)");
         }
         else
         {
            GXv_int68[79] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_38_vqvtavin2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV272Jsonvehiclequotewwds_38_vqvtavin2)");
         }
         else
         {
            GXv_int68[80] = 1;
         }
         // Unit code text match in group 2, slots 81–82.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
         }
         else
         {
            GXv_int68[81] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
         }
         else
         {
            GXv_int68[82] = 1;
         }
         // Client RUT in group 2, slots 83–85. Combined with a group-1 RUT filter, it can form a
         // two-sided numeric window, such as > 100 from group 1 and < 200 from group 2.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] < @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
         }
         else
         {
            GXv_int68[83] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] = @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
         }
         else
         {
            GXv_int68[84] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] > @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
         }
         else
         {
            GXv_int68[85] = 1;
         }
         // Client name text match in group 2, slots 86–87.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int68[86] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int68[87] = 1;
         }
         // Short column in group 2, slots 88–90; a value of 0 again adds nothing.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] < @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
         }
         else
         {
            GXv_int68[88] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] = @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
         }
         else
         {
            GXv_int68[89] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] > @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
         }
         else
         {
            GXv_int68[90] = 1;
         }
         // Delivery date in group 2, slots 91–95, following the same operator 0–3 mapping as slots
         // 32–36.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            GXv_int68[91] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            GXv_int68[92] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            GXv_int68[93] = 1;
         }
         // Group-2 range lower bound on the delivery date; slot 94.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            GXv_int68[94] = 1;
         }
         // Group-2 range upper bound, read from the group-2 _to argument; slot 95.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2)");
         }
         else
         {
            GXv_int68[95] = 1;
         }
         // Document date in group 2, slots 96–100.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            GXv_int68[96] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            GXv_int68[97] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            GXv_int68[98] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            GXv_int68[99] = 1;
         }
         // Group-2 document date upper bound; slot 100.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2)");
         }
         else
         {
            GXv_int68[100] = 1;
         }
         // Birth date in group 2, slots 101–105.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int68[101] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int68[102] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int68[103] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int68[104] = 1;
         }
         // Group-2 birth date upper bound; slot 105.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2)");
         }
         else
         {
            GXv_int68[105] = 1;
         }
         // Send date in group 2, slots 106–110.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int68[106] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int68[107] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int68[108] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int68[109] = 1;
         }
         // Group-2 send date upper bound; slot 110.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int68[110] = 1;
         }
         // Load date in group 2, slots 111–115.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            GXv_int68[111] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            GXv_int68[112] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            GXv_int68[113] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            GXv_int68[114] = 1;
         }
         // Group-2 load date upper bound; slot 115.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2)");
         }
         else
         {
            GXv_int68[115] = 1;
         }
         // Load time text match in group 2, slots 116–117. Slot 117 is the last slot of group 2.
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_53_vqvtacargahora2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] like @lV287Jsonvehiclequotewwds_53_vqvtacargahora2)");
         }
         else
         {
            GXv_int68[116] = 1;
         }
         if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_53_vqvtacargahora2))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV287Jsonvehiclequotewwds_53_vqvtacargahora2)");
         }
         else
         {
            GXv_int68[117] = 1;
         }
         // Group 3 is the third copy of the 59 tests, gated by its own enabled flag. Slot n+118
         // matches slot n of group 1, so TBCOUNTRY with operator 0 is slot 118. With the flag
         // false, slots 118–176 are all 1.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_57_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV291Jsonvehiclequotewwds_57_tbcountry3)");
         }
         else
         {
            GXv_int68[118] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_57_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV291Jsonvehiclequotewwds_57_tbcountry3)");
         }
         else
         {
            GXv_int68[119] = 1;
         }
         // Group column via key CCSGRUPOID in group 3, slots 120–121.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_58_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV292Jsonvehiclequotewwds_58_ccsgrupoid3)");
         }
         else
         {
            GXv_int68[120] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_58_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV292Jsonvehiclequotewwds_58_ccsgrupoid3)");
         }
         else
         {
            GXv_int68[121] = 1;
         }
         // Branch id in group 3, slots 122–124.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] < @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
         }
         else
         {
            GXv_int68[122] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] = @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
         }
         else
         {
            GXv_int68[123] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] > @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
         }
         else
         {
            GXv_int68[124] = 1;
         }
         // Branch text in group 3, slots 125–126.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_60_vqvtasucursal3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursal] like @lV294Jsonvehiclequotewwds_60_vqvtasucursal3)");
         }
         else
         {
            GXv_int68[125] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_60_vqvtasucursal3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV294Jsonvehiclequotewwds_60_vqvtasucursal3)");
         }
         else
         {
            GXv_int68[126] = 1;
         }
         // Record id text in group 3, slots 127–128.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_61_vqrecordid3))) ) )
         {
            AddWhere(sWhereString, "([VQRecordId] like @lV295Jsonvehiclequotewwds_61_vqrecordid3)");
         }
         else
         {
            GXv_int68[127] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_61_vqrecordid3))) ) )
         {
            AddWhere(sWhereString, "([VQRecordId] like '%' + @lV295Jsonvehiclequotewwds_61_vqrecordid3)");
         }
         else
         {
            GXv_int68[128] = 1;
         }
         // Company id in group 3, slots 129–131.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
         }
         else
         {
            GXv_int68[129] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
         }
         else
         {
            GXv_int68[130] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
         }
         else
         {
            GXv_int68[131] = 1;
         }
         // Seller id in group 3, slots 132–134.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] < @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
         }
         else
         {
            GXv_int68[132] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] = @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
         }
         else
         {
            GXv_int68[133] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] > @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
         }
         else
         {
            GXv_int68[134] = 1;
         }
         // Brand id in group 3, slots 135–137.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] < @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
         }
         else
         {
            GXv_int68[135] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] = @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
         }
         else
         {
            GXv_int68[136] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] > @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
         }
         else
         {
            GXv_int68[137] = 1;
         }
         // VIN text in group 3, slots 138–139.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_65_vqvtavin3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like @lV299Jsonvehiclequotewwds_65_vqvtavin3)");
         }
         else
         {
            GXv_int68[138] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_65_vqvtavin3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV299Jsonvehiclequotewwds_65_vqvtavin3)");
         }
         else
         {
            GXv_int68[139] = 1;
         }
         // Unit code text in group 3, slots 140–141.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
         }
         else
         {
            GXv_int68[140] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
         }
         else
         {
            GXv_int68[141] = 1;
         }
         // Client RUT in group 3, slots 142–144.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] < @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
         }
         else
         {
            GXv_int68[142] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] = @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
         }
         else
         {
            GXv_int68[143] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] > @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
         }
         else
         {
            GXv_int68[144] = 1;
         }
         // Client name text in group 3, slots 145–146.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int68[145] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int68[146] = 1;
         }
         // Short column in group 3, slots 147–149.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] < @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
         }
         else
         {
            GXv_int68[147] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] = @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
         }
         else
         {
            GXv_int68[148] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] > @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
         }
         else
         {
            GXv_int68[149] = 1;
         }
         // Delivery date in group 3, slots 150–154; operator 3 reads both the main and the _to
         // argument of group 3.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            GXv_int68[150] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            GXv_int68[151] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            GXv_int68[152] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            GXv_int68[153] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3)");
         }
         else
         {
            GXv_int68[154] = 1;
         }
         // Document date in group 3, slots 155–159.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            GXv_int68[155] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            GXv_int68[156] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            GXv_int68[157] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            GXv_int68[158] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3) ) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3)");
         }
         else
         {
            GXv_int68[159] = 1;
         }
         // Birth date in group 3, slots 160–164.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int68[160] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int68[161] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int68[162] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int68[163] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3)");
         }
         else
         {
            GXv_int68[164] = 1;
         }
         // Send date in group 3, slots 165–169.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int68[165] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int68[166] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int68[167] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int68[168] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3) ) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int68[169] = 1;
         }
         // Load date in group 3, slots 170–174.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            GXv_int68[170] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            GXv_int68[171] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            GXv_int68[172] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            GXv_int68[173] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3)");
         }
         else
         {
            GXv_int68[174] = 1;
         }
         // Load time text in group 3, slots 175–176, which close the dynamic groups.
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_80_vqvtacargahora3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] like @lV314Jsonvehiclequotewwds_80_vqvtacargahora3)");
         }
         else
         {
            GXv_int68[175] = 1;
         }
         if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_80_vqvtacargahora3))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV314Jsonvehiclequotewwds_80_vqvtacargahora3)");
         }
         else
         {
            GXv_int68[176] = 1;
         }
         // The column filters start here, at slot 177, and need no selector or operator. For a
         // text column, the LIKE form applies only while the matching _sel value is blank. For
         // example, _sel "A" and pattern "B" add only the equality below, so slot 177 becomes 1
         // and slot 178 stays 0.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclequotewwds_82_tftbcountry_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV315Jsonvehiclequotewwds_81_tftbcountry))) ) )
         {
            // LIKE with the pattern as bound; no leading '%' is added in this section.
            AddWhere(sWhereString, "([tbCountry] like @lV315Jsonvehiclequotewwds_81_tftbcountry)");
         }
         else
         {
            GXv_int68[177] = 1;
         }
         // A non-blank _sel value always wins over the pattern and adds an exact match.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclequotewwds_82_tftbcountry_sel))) )
         {
            // Exact equality on the country column; slot 178.
            AddWhere(sWhereString, "([tbCountry] = @AV316Jsonvehiclequotewwds_82_tftbcountry_sel)");
         }
         else
         {
            GXv_int68[178] = 1;
         }
         // Group column filter, slots 179–180, with the same _sel-over-pattern precedence.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV317Jsonvehiclequotewwds_83_tfccsgrupoid))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV317Jsonvehiclequotewwds_83_tfccsgrupoid)");
         }
         else
         {
            GXv_int68[179] = 1;
         }
         // Exact match on [VELRANEXGrupoID] through the _sel value; slot 180.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int68[180] = 1;
         }
         // Numeric column filters give inclusive bounds, unlike the strict < and > of the dynamic
         // groups. Each bound is tested alone, with 0 meaning unset: from 5 and to 9 keep ids 5
         // through 9, and from 5 with to 0 keep every id of 5 or more.
         if ( ! (0==AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid) )
         {
            // Inclusive lower bound on the branch id; slot 181.
            AddWhere(sWhereString, "([VQvtaSucursalId] >= @AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid)");
         }
         else
         {
            GXv_int68[181] = 1;
         }
         // Upper bound on the branch id, checked independently of the lower one; slot 182.
         if ( ! (0==AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to) )
         {
            AddWhere(sWhereString, "([VQvtaSucursalId] <= @AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to)");
         }
         else
         {
            GXv_int68[182] = 1;
         }
         // Branch text filter, slots 183–184.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV321Jsonvehiclequotewwds_87_tfvqvtasucursal))) ) )
         {
            AddWhere(sWhereString, "([VQvtaSucursal] like @lV321Jsonvehiclequotewwds_87_tfvqvtasucursal)");
         }
         else
         {
            GXv_int68[183] = 1;
         }
         // Exact branch match when the _sel value is set.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel))) )
         {
            AddWhere(sWhereString, "([VQvtaSucursal] = @AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)");
         }
         else
         {
            GXv_int68[184] = 1;
         }
         // Record id text filter, slots 185–186.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV323Jsonvehiclequotewwds_89_tfvqrecordid))) ) )
         {
            AddWhere(sWhereString, "([VQRecordId] like @lV323Jsonvehiclequotewwds_89_tfvqrecordid)");
         }
         else
         {
            GXv_int68[185] = 1;
         }
         // Exact record id match when its _sel value is set.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel))) )
         {
            AddWhere(sWhereString, "([VQRecordId] = @AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)");
         }
         else
         {
            GXv_int68[186] = 1;
         }
         // Company id range, slots 187–188. Dynamic-group predicates on the same column are added
         // alongside these, not replaced by them.
         if ( ! (0==AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] >= @AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid)");
         }
         else
         {
            GXv_int68[187] = 1;
         }
         // Company id upper bound; slot 188.
         if ( ! (0==AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to) )
         {
            AddWhere(sWhereString, "([VQvtaEmpresaId] <= @AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to)");
         }
         else
         {
            GXv_int68[188] = 1;
         }
         // Seller id range, slots 189–190.
         if ( ! (0==AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] >= @AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid)");
         }
         else
         {
            GXv_int68[189] = 1;
         }
         // Seller id upper bound; slot 190.
         if ( ! (0==AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to) )
         {
            AddWhere(sWhereString, "([VQvtaVendedorId] <= @AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to)");
         }
         else
         {
            GXv_int68[190] = 1;
         }
         // Brand id range, slots 191–192.
         if ( ! (0==AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] >= @AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid)");
         }
         else
         {
            GXv_int68[191] = 1;
         }
         // Brand id upper bound; slot 192.
         if ( ! (0==AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to) )
         {
            AddWhere(sWhereString, "([VQvtaMarcaId] <= @AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to)");
         }
         else
         {
            GXv_int68[192] = 1;
         }
         // VIN text filter, slots 193–194.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV331Jsonvehiclequotewwds_97_tfvqvtavin))) ) )
         {
            AddWhere(sWhereString, "([VQvtaVin] like @lV331Jsonvehiclequotewwds_97_tfvqvtavin)");
         }
         else
         {
            GXv_int68[193] = 1;
         }
         // Exact VIN match through the _sel value.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel))) )
         {
            AddWhere(sWhereString, "([VQvtaVin] = @AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)");
         }
         else
         {
            GXv_int68[194] = 1;
         }
         // Unit code text filter, slots 195–196.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad)");
         }
         else
         {
            GXv_int68[195] = 1;
         }
         // Exact unit code match through the _sel value.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel))) )
         {
            AddWhere(sWhereString, "([VQvtaCodigoUnidad] = @AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)");
         }
         else
         {
            GXv_int68[196] = 1;
         }
         // Client RUT range, slots 197–198. A lower bound larger than the upper one, such as 50 to
         // 10, adds both predicates and no row can satisfy them.
         if ( ! (0==AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] >= @AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut)");
         }
         else
         {
            GXv_int68[197] = 1;
         }
         // Client RUT upper bound; slot 198.
         if ( ! (0==AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRut] <= @AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to)");
         }
         else
         {
            GXv_int68[198] = 1;
         }
         // Client name text filter, slots 199–200.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial))) ) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial)");
         }
         else
         {
            GXv_int68[199] = 1;
         }
         // Exact client name match through the _sel value.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel))) )
         {
            AddWhere(sWhereString, "([VQvtaClienteRazonSocial] = @AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)");
         }
         else
         {
            GXv_int68[200] = 1;
         }
         // Short column range, slots 201–202. Because 0 is unset, a lower bound of 0 adds nothing,
         // and neither does an upper bound of 0.
         if ( ! (0==AV339Jsonvehiclequotewwds_105_tfvqvtahomologado) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] >= @AV339Jsonvehiclequotewwds_105_tfvqvtahomologado)");
         }
         else
         {
            GXv_int68[201] = 1;
         }
         // Upper bound on the short column; slot 202.
         if ( ! (0==AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to) )
         {
            AddWhere(sWhereString, "([VQvtaHomologado] <= @AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to)");
         }
         else
         {
            GXv_int68[202] = 1;
         }
         // Date ranges use DateTime.MinValue as unset for each bound separately. Delivery date
         // uses slots 203–204.
         if ( ! (DateTime.MinValue==AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega)");
         }
         else
         {
            GXv_int68[203] = 1;
         }
         // Delivery date upper bound, inclusive; slot 204.
         if ( ! (DateTime.MinValue==AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to) )
         {
            AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to)");
         }
         else
         {
            GXv_int68[204] = 1;
         }
         // Document date range, slots 205–206.
         if ( ! (DateTime.MinValue==AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento)");
         }
         else
         {
            GXv_int68[205] = 1;
         }
         // Document date upper bound; slot 206.
         if ( ! (DateTime.MinValue==AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to) )
         {
            AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to)");
         }
         else
         {
            GXv_int68[206] = 1;
         }
         // Birth date range, slots 207–208.
         if ( ! (DateTime.MinValue==AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento)");
         }
         else
         {
            GXv_int68[207] = 1;
         }
         // Birth date upper bound; slot 208.
         if ( ! (DateTime.MinValue==AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to) )
         {
            AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to)");
         }
         else
         {
            GXv_int68[208] = 1;
         }
         // Send date range, slots 209–210.
         if ( ! (DateTime.MinValue==AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio)");
         }
         else
         {
            GXv_int68[209] = 1;
         }
         // Send date upper bound; slot 210.
         if ( ! (DateTime.MinValue==AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to)");
         }
         else
         {
            GXv_int68[210] = 1;
         }
         // Load date range, slots 211–212.
         if ( ! (DateTime.MinValue==AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha)");
         }
         else
         {
            GXv_int68[211] = 1;
         }
         // Load date upper bound; slot 212.
         if ( ! (DateTime.MinValue==AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to) )
         {
            AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to)");
         }
         else
         {
            GXv_int68[212] = 1;
         }
         // Load time is a text column filter, slots 213–214. It uses LIKE and equality, not a
         // range like the load date.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV351Jsonvehiclequotewwds_117_tfvqvtacargahora))) ) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] like @lV351Jsonvehiclequotewwds_117_tfvqvtacargahora)");
         }
         else
         {
            GXv_int68[213] = 1;
         }
         // Exact load time match through the _sel value; slot 214 is the last slot in the array.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel))) )
         {
            AddWhere(sWhereString, "([VQvtaCargaHora] = @AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)");
         }
         else
         {
            GXv_int68[214] = 1;
         }
         // The filter text goes between the FROM clause and ORDER BY. When nothing applied, the
         // builder is empty and the query reads every row.
         scmdbuf = scmdbuf + sWhereString;
         // Rows are sorted by client name only; this clause does not fix the order of rows that
         // share a name.
         scmdbuf = scmdbuf + " ORDER BY [VQvtaClienteRazonSocial]";
         // The SQL text goes in the first result slot.
         GXv_Object69[0] = scmdbuf;
         // The flag array goes in the second slot; its slot order matches the order of the tests
         // above.
         GXv_Object69[1] = GXv_int68;
         // No query runs here: the caller receives the text and the flags and must bind the named
         // placeholders that remain in the SQL.
         return GXv_Object69 ;
      }

   }

}
