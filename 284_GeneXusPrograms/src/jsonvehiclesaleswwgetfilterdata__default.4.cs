/*
 * Builds the text of one SQL Server query over the JsonVehicleSales table, together with a flag
 * array that records which optional filter conditions went into it. The single method walks
 * through 221 fixed candidate conditions in a set order: 61 for each of three dynamic filter slots
 * (each slot has a selector, an operator code and one value per column), then 38 per-column
 * filters given either as a free-text/selected-value pair or as a from/to pair. Each candidate is
 * either passed to AddWhere on one shared StringBuilder or marked with a 1 in its own position of
 * the flag array. The finished SELECT is sorted by VSRecordId and returned together with the flags
 * as a two-element object array.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class jsonvehiclesaleswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns an array of two elements: element 0 is the finished SQL string and element 1 is
      /// the short[221] flag array that goes with it. The arguments come in blocks that follow the
      /// body. Slot 1 has a selector, an operator code and one value for each column it can filter.
      /// Slots 2 and 3 put an enabled flag in front of the same set. Then come the per-column
      /// filters: each text column has its selected value before its free text, and each numeric or
      /// date column has a from value and a to value. The result depends only on the arguments
      /// passed.
      /// </summary>
      protected Object[] conditional_P00AD5( IGxContext context ,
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
         // Collects each condition that passes its test, in the order the blocks run, and AddWhere
         // is the only call that writes to it. If no block passes, it stays empty. The statement
         // then has no condition beyond the fixed SELECT, and every row of the table comes back
         // sorted by VSRecordId.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Starts as the bare SELECT, then gets the condition text and the sort clause appended at
         // the end, in that order.
         string scmd ;
         Object[] scmdbuf ;
         // Two slots, so the SQL text and the flags travel back together in one object. Both slots
         // are filled only at the very end, after every block has run, so nothing here reads them
         // before then.
         scmdbuf = new Object[2] ;
         // One entry per candidate condition, 221 in all, numbered in the order the blocks appear:
         // 0 to 60 for slot 1, 61 to 121 for slot 2, 122 to 182 for slot 3, and 183 to 220 for the
         // per-column filters. A new short array starts at all zeros, and each block sets its own
         // entry to 1 only when it leaves its condition out. After the run, a 0 means that
         // condition is in the WHERE text. Inserting or removing a block shifts every later index
         // and changes this size.
         short[] cmd0024 = new short[221];
         // The 19 listed columns fix the order of values in each returned row. The statement has
         // no WHERE keyword of its own, and whatever sWhereString holds is appended right after
         // the table name. So any keyword in front of the conditions, and any joining word between
         // them, must come from AddWhere. The square brackets are SQL Server identifier quoting.
         scmd = "SELECT [VSRecordId], [VSvtaCargaHora], [VSvtaCargaFecha], [VSvtaReversaFechaDocumento], [VSvtaProcesoFechaEnvio], [VSvtaClienteFechaNacimiento], [VSvtaFechaDocumento], [VSvtaFechaEntrega], [VSvtaHomologado], [VSvtaClienteRazonSocial], [VSvtaClienteRut], [VSvtaVin], [VSvtaMarcaId], [VSvtaVendedorId], [VSvtaEmpresaId], [VSvtaSucursal], [VSvtaSucursalId], [VELRANEXGrupoID], [tbCountry] FROM [JsonVehicleSales]";
         // Slot 1 has no enabled flag, so its blocks apply whenever selector, operator and value
         // match. A text value counts as given only if something is left after trailing spaces are
         // trimmed, so a value made only of spaces adds nothing. Example: selector TBCOUNTRY,
         // operator 0 and value AB add the tbCountry condition below and leave entry 0 at zero.
         // Entry 1 and all other slot 1 entries then become 1.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1)) > 0 ) )
         {
            // The condition names a parameter with an lV prefix, not the AV argument tested above.
            // This method only decides whether the condition appears; the value matched against
            // tbCountry is whatever gets bound under that lV name. Operator 0 writes no wildcard
            // of its own into the SQL text.
            AddWhere(sWhereString, "([tbCountry] like @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
         }
         else
         {
            // Marks candidate 0 as left out. This happens when any one part fails: a different
            // selector, a different operator code, or a value that is empty after trimming.
            cmd0024[0] = 1;
         }
         // Operator 1 differs from operator 0 only by the leading wildcard it writes into the SQL.
         // A text selector with any other operator code, such as 2 or 3, matches neither block, so
         // both entries become 1 and the slot adds nothing for that column.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1)) > 0 ) )
         {
            // In T-SQL, '%' + @param builds the pattern when the query runs, so the column may
            // have any characters in front of the bound value. If the bound value is AB, the
            // pattern becomes %AB, plus any wildcard the bound value itself carries.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
         }
         else
         {
            // Entry 1 set to 1 means slot 1 added no leading-wildcard condition on tbCountry.
            cmd0024[1] = 1;
         }
         // The selector text CCSGRUPOID picks the VELRANEXGrupoID column. Selector and column name
         // differ here, so anyone adding or renaming a selector must copy the pairing from these
         // blocks and not derive it from the column name. Like tbCountry, this column takes only
         // operators 0 and 1, in entries 2 and 3.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1)) > 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            // Entry 2 set to 1 means no plain like on VELRANEXGrupoID from slot 1.
            cmd0024[2] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1)) > 0 ) )
         {
            // Same leading-wildcard form as for tbCountry, on the group column and its own lV
            // parameter.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            cmd0024[3] = 1;
         }
         // Numeric columns take operators 0, 1 and 2, written as less than, equal and greater
         // than. Zero marks the value as not given: a value of 0 adds nothing whatever the
         // operator, so this path cannot compare the column against 0 itself. Unlike the text
         // blocks, the value is bound under its own AV name, not an lV name.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
         {
            // Example: operator 0 with value 20 yields a less-than test against the bound value
            // 20. Entry 4 stays 0, and the two following blocks set entries 5 and 6 to 1 because
            // their operator codes do not match.
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            cmd0024[4] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
         {
            // Operator 1 gives an exact match on the branch id. With value 20 it keeps only rows
            // whose VSvtaSucursalId is 20, and entries 4 and 6 become 1.
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            cmd0024[5] = 1;
         }
         // Operator 2 is the last numeric case. Operator 3 with this selector matches none of the
         // three blocks, so entries 4, 5 and 6 all end up 1 and slot 1 adds no condition.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            cmd0024[6] = 1;
         }
         // VSVTASUCURSAL is the text column next to the numeric branch id and follows the text
         // pattern. It takes operators 0 and 1 only, an empty or all-space value means no
         // condition, and the value is matched through an lV parameter. Its entries are 7 and 8.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
         }
         else
         {
            cmd0024[7] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
         }
         else
         {
            cmd0024[8] = 1;
         }
         // VSRecordId is also the sort column of the final query. Filtering on it here narrows the
         // rows but leaves the ORDER BY unchanged. Text pattern, entries 9 and 10.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
         }
         else
         {
            cmd0024[9] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
         }
         else
         {
            cmd0024[10] = 1;
         }
         // Same three numeric comparisons as the branch id, applied to VSvtaEmpresaId in entries
         // 11 to 13. With value 0 none of the three apply, whatever operator was chosen, and all
         // three entries become 1.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            cmd0024[11] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
         {
            // The equality form for the company id. For example, operator 1 with value 3 keeps
            // only rows whose VSvtaEmpresaId is 3.
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            cmd0024[12] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            cmd0024[13] = 1;
         }
         // VSvtaVendedorId follows the numeric pattern in entries 14 to 16. At most one of the
         // three can be added in a run, because each block tests a different operator code against
         // the same single value.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            cmd0024[14] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            cmd0024[15] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            cmd0024[16] = 1;
         }
         // VSvtaMarcaId is handled as text even though the selector ends in ID. It gets like
         // conditions and the trimmed-emptiness test, not a zero test, in entries 17 and 18.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
         }
         else
         {
            cmd0024[17] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
         }
         else
         {
            cmd0024[18] = 1;
         }
         // VSvtaVin follows the text pattern in entries 19 and 20. Operator 0 uses the lV value as
         // the whole pattern, and operator 1 puts a wildcard in front of it.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
         }
         else
         {
            cmd0024[19] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
         }
         else
         {
            cmd0024[20] = 1;
         }
         // VSvtaClienteRut is a long and uses the numeric pattern in entries 21 to 23. With
         // operator 1 and value 12345, the only slot 1 condition is an equality on this column:
         // entry 22 stays 0, and 21 and 23 become 1.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            cmd0024[21] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            cmd0024[22] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            cmd0024[23] = 1;
         }
         // VSvtaClienteRazonSocial follows the text pattern in entries 24 and 25. The value is
         // tested only after its trailing spaces are trimmed.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
         }
         else
         {
            cmd0024[24] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
         }
         else
         {
            cmd0024[25] = 1;
         }
         // VSvtaHomologado is a short and uses the numeric pattern in entries 26 to 28. Here too 0
         // means not given, so a slot cannot ask through these blocks for rows where this column
         // equals 0.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            cmd0024[26] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            cmd0024[27] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            cmd0024[28] = 1;
         }
         // Date columns take four operator codes: 0 less than, 1 equal, 2 greater than, and 3 a
         // range written as two separate bounds. DateTime.MinValue marks the value as not given,
         // so a default DateTime argument adds nothing. The delivery date uses entries 29 to 33.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            cmd0024[29] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            cmd0024[30] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            cmd0024[31] = 1;
         }
         // Operator 3 builds its lower bound from the same argument the other three codes use, and
         // it is inclusive because of the >= comparison.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            cmd0024[32] = 1;
         }
         // The upper bound of operator 3 comes from the separate _to argument and is tested on its
         // own, so either half of the range can appear without the other. With operator 3, a from
         // value D1 and the to value left at MinValue, only the >= D1 condition is added and entry
         // 33 becomes 1. With both at MinValue, entries 32 and 33 are both 1.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1)");
         }
         else
         {
            cmd0024[33] = 1;
         }
         // VSvtaFechaDocumento repeats the five-block date pattern in entries 34 to 38: four
         // blocks that each use one value, plus the separate upper bound for operator 3.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            cmd0024[34] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            cmd0024[35] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            cmd0024[36] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            cmd0024[37] = 1;
         }
         // Upper bound for operator 3 on the document date, taken from the _to argument. The <=
         // comparison keeps rows equal to the bound.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1)");
         }
         else
         {
            cmd0024[38] = 1;
         }
         // Client birth date follows the date pattern in entries 39 to 43. Operator 3 uses the
         // plain argument for the lower bound and the _to argument for the upper bound.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            cmd0024[39] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            cmd0024[40] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            cmd0024[41] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            cmd0024[42] = 1;
         }
         // Only the _to argument decides this block. A lower bound left at MinValue does not stop
         // the upper bound from being added.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1)");
         }
         else
         {
            cmd0024[43] = 1;
         }
         // VSvtaProcesoFechaEnvio follows the date pattern in entries 44 to 48.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            cmd0024[44] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            cmd0024[45] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            cmd0024[46] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            cmd0024[47] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1)");
         }
         else
         {
            cmd0024[48] = 1;
         }
         // VSvtaReversaFechaDocumento follows the date pattern in entries 49 to 53.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            cmd0024[49] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            cmd0024[50] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            cmd0024[51] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            cmd0024[52] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1)");
         }
         else
         {
            cmd0024[53] = 1;
         }
         // VSvtaCargaFecha follows the date pattern in entries 54 to 58.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            cmd0024[54] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            cmd0024[55] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            cmd0024[56] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            cmd0024[57] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1)");
         }
         else
         {
            cmd0024[58] = 1;
         }
         // VSvtaCargaHora arrives as a string and is handled with the text pattern. It is matched
         // with like rather than compared in order, and takes operators 0 and 1 only, in entries
         // 59 and 60.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
         }
         else
         {
            cmd0024[59] = 1;
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
         }
         else
         {
            // Entry 60 is the last one slot 1 can touch. A selector names at most one column, so
            // slot 1 adds at most two conditions (a date range with operator 3), and more often
            // one or none.
            cmd0024[60] = 1;
         }
         // Slot 2 repeats slot 1 column for column in entries 61 to 121, but every block first
         // checks the slot's enabled flag. With the flag false, all 61 entries become 1 whatever
         // selector, operator or value is passed. Its conditions come after all of slot 1's. A
         // slot 2 filter on the same column as slot 1 is added as well, not in place of it.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2)) > 0 ) )
         {
            // Slot 2 text conditions name their own lV parameters with a 2 suffix. So two slots
            // filtering the same column do not share a parameter name, and each keeps its own
            // value.
            AddWhere(sWhereString, "([tbCountry] like @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
         }
         else
         {
            cmd0024[61] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2)) > 0 ) )
         {
            // Leading-wildcard form for slot 2 on tbCountry, entry 62.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
         }
         else
         {
            cmd0024[62] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2)) > 0 ) )
         {
            // Same selector-to-column pairing as in slot 1: CCSGRUPOID targets VELRANEXGrupoID,
            // entries 63 and 64.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
         }
         else
         {
            cmd0024[63] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2)) > 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
         }
         else
         {
            cmd0024[64] = 1;
         }
         // The numeric pattern for slot 2 starts with the branch id, in entries 65 to 67. Zero
         // still means not given, and the enabled flag is tested before anything else.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            cmd0024[65] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            cmd0024[66] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            cmd0024[67] = 1;
         }
         // Text branch name for slot 2, entries 68 and 69.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
         }
         else
         {
            cmd0024[68] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
         }
         else
         {
            cmd0024[69] = 1;
         }
         // Record id for slot 2, entries 70 and 71. It narrows the rows but does not change the
         // sort.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
         }
         else
         {
            cmd0024[70] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
         }
         else
         {
            cmd0024[71] = 1;
         }
         // Company id for slot 2, entries 72 to 74. Example: enabled true, operator 1 and value 7
         // add one equality, leave entry 73 at 0, and set entries 72 and 74 to 1.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            cmd0024[72] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            cmd0024[73] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            cmd0024[74] = 1;
         }
         // Seller id for slot 2, entries 75 to 77. Only the block whose operator code matches can
         // add a condition.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            cmd0024[75] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            cmd0024[76] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            cmd0024[77] = 1;
         }
         // Marca id for slot 2 uses the text pattern, entries 78 and 79, like its slot 1
         // counterpart.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
         }
         else
         {
            cmd0024[78] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
         }
         else
         {
            cmd0024[79] = 1;
         }
         // VIN for slot 2, entries 80 and 81.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
         }
         else
         {
            cmd0024[80] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
         }
         else
         {
            cmd0024[81] = 1;
         }
         // Client RUT for slot 2 uses the numeric pattern, entries 82 to 84. A value of 0 adds
         // nothing.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            cmd0024[82] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            cmd0024[83] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            cmd0024[84] = 1;
         }
         // Client business name for slot 2, entries 85 and 86.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
         }
         else
         {
            cmd0024[85] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
         }
         else
         {
            cmd0024[86] = 1;
         }
         // Homologado flag for slot 2, numeric pattern in entries 87 to 89. A value of 0 means not
         // given.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            cmd0024[87] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            cmd0024[88] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            cmd0024[89] = 1;
         }
         // Slot 2 dates keep the four-code layout. The delivery date uses entries 90 to 94, and
         // entries 93 and 94 hold the operator 3 range.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            cmd0024[90] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            cmd0024[91] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            cmd0024[92] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            cmd0024[93] = 1;
         }
         // Upper bound from the slot 2 _to argument. It depends only on the enabled flag, the
         // selector, operator 3 and that argument, not on whether the lower bound was given.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2)");
         }
         else
         {
            cmd0024[94] = 1;
         }
         // Document date for slot 2, entries 95 to 99.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            cmd0024[95] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            cmd0024[96] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            cmd0024[97] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            cmd0024[98] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2)");
         }
         else
         {
            cmd0024[99] = 1;
         }
         // Client birth date for slot 2, entries 100 to 104.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            cmd0024[100] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            cmd0024[101] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            cmd0024[102] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            cmd0024[103] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2)");
         }
         else
         {
            cmd0024[104] = 1;
         }
         // Process send date for slot 2, entries 105 to 109.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            cmd0024[105] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            cmd0024[106] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            cmd0024[107] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            cmd0024[108] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2)");
         }
         else
         {
            cmd0024[109] = 1;
         }
         // Reversal document date for slot 2, entries 110 to 114.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            cmd0024[110] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            cmd0024[111] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            cmd0024[112] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            cmd0024[113] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2)");
         }
         else
         {
            cmd0024[114] = 1;
         }
         // Load date for slot 2, entries 115 to 119. Operator 3 builds its range from this
         // argument and the _to argument.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            cmd0024[115] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            cmd0024[116] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            cmd0024[117] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            cmd0024[118] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2)");
         }
         else
         {
            cmd0024[119] = 1;
         }
         // Load time for slot 2 uses the text pattern, entries 120 and 121.
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
         }
         else
         {
            cmd0024[120] = 1;
         }
         if ( ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
         }
         else
         {
            // Entry 121 closes slot 2. Its 61 entries are 61 positions after their slot 1
            // counterparts.
            cmd0024[121] = 1;
         }
         // Slot 3 is a third copy with its own enabled flag, in entries 122 to 182. Entry n of
         // slot 1 corresponds to entry n + 122 here, and to n + 61 in slot 2. Example: the slot 1
         // branch-id less-than test is entry 4, and its slot 3 twin is entry 126. All three slots
         // run even when they name the same selector, so their conditions stack.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3)) > 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
         }
         else
         {
            cmd0024[122] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3)) > 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
         }
         else
         {
            cmd0024[123] = 1;
         }
         // Group id for slot 3, entries 124 and 125, again on the VELRANEXGrupoID column.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
         }
         else
         {
            cmd0024[124] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
         }
         else
         {
            cmd0024[125] = 1;
         }
         // Branch id for slot 3, numeric pattern in entries 126 to 128.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            cmd0024[126] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            cmd0024[127] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            cmd0024[128] = 1;
         }
         // Branch name for slot 3, entries 129 and 130.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
         }
         else
         {
            cmd0024[129] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
         }
         else
         {
            cmd0024[130] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
         }
         else
         {
            cmd0024[131] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
         }
         else
         {
            cmd0024[132] = 1;
         }
         // Company id for slot 3, entries 133 to 135.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            cmd0024[133] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            cmd0024[134] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            cmd0024[135] = 1;
         }
         // Seller id for slot 3, entries 136 to 138.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            cmd0024[136] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            cmd0024[137] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            cmd0024[138] = 1;
         }
         // Marca id for slot 3 uses the text pattern, entries 139 and 140.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
         }
         else
         {
            cmd0024[139] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
         }
         else
         {
            cmd0024[140] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
         }
         else
         {
            cmd0024[141] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
         }
         else
         {
            cmd0024[142] = 1;
         }
         // Client RUT for slot 3, entries 143 to 145. Operator 2 with value 100 keeps only rows
         // whose RUT is above 100.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            cmd0024[143] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            cmd0024[144] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            cmd0024[145] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
         }
         else
         {
            cmd0024[146] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
         }
         else
         {
            cmd0024[147] = 1;
         }
         // Homologado for slot 3, entries 148 to 150.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            cmd0024[148] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            cmd0024[149] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            cmd0024[150] = 1;
         }
         // Delivery date for slot 3, entries 151 to 155, with the same MinValue marker and
         // operator 3 range.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            cmd0024[151] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            cmd0024[152] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            cmd0024[153] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            cmd0024[154] = 1;
         }
         // Slot 3 upper bound for the delivery range. It is added on its own whenever its _to
         // argument is set, even if the lower bound is not.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3)");
         }
         else
         {
            cmd0024[155] = 1;
         }
         // Document date for slot 3, entries 156 to 160.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            cmd0024[156] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            cmd0024[157] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            cmd0024[158] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            cmd0024[159] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3)");
         }
         else
         {
            cmd0024[160] = 1;
         }
         // Client birth date for slot 3, entries 161 to 165.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            cmd0024[161] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            cmd0024[162] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            cmd0024[163] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            cmd0024[164] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3)");
         }
         else
         {
            cmd0024[165] = 1;
         }
         // Process send date for slot 3, entries 166 to 170.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            cmd0024[166] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            cmd0024[167] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            cmd0024[168] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            cmd0024[169] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3)");
         }
         else
         {
            cmd0024[170] = 1;
         }
         // Reversal document date for slot 3, entries 171 to 175.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            cmd0024[171] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            cmd0024[172] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            cmd0024[173] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            cmd0024[174] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3)");
         }
         else
         {
            cmd0024[175] = 1;
         }
         // Load date for slot 3, entries 176 to 180.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            cmd0024[176] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            cmd0024[177] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            cmd0024[178] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            cmd0024[179] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3)");
         }
         else
         {
            cmd0024[180] = 1;
         }
         // Load time for slot 3 uses the text pattern, entries 181 and 182.
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
         }
         else
         {
            cmd0024[181] = 1;
         }
         if ( ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
         }
         else
         {
            // Entry 182 is the last slot entry. From here on, no block looks at a selector, an
            // operator or an enabled flag.
            cmd0024[182] = 1;
         }
         // The per-column filters start here. They are not tied to any slot, so they add to
         // whatever the slots added. Text columns come in pairs: the free-text like applies only
         // while the selected value is empty after trimming, and the exact match below applies
         // only when it is not. So at most one of each pair is added.
         if ( ( (StringUtil.StrCmp("", StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel))==0) ) && ( StringUtil.Len( StringUtil.RTrim( AV327Jsonvehiclesaleswwds_84_tftbcountry)) > 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV327Jsonvehiclesaleswwds_84_tftbcountry)");
         }
         else
         {
            cmd0024[183] = 1;
         }
         // Any selected value that is not blank gives an exact equality and turns off the like.
         // Example: text AB with selected value ABC gives only the equality, so entry 183 becomes
         // 1 and 184 stays 0. Text AB with a blank selected value gives only the like, and entry
         // 184 becomes 1. If both are blank, both entries become 1.
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel))==0) ) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)");
         }
         else
         {
            cmd0024[184] = 1;
         }
         // Group id pair on VELRANEXGrupoID, entries 185 and 186. The selected value, when not
         // blank, wins over the free text.
         if ( ( (StringUtil.StrCmp("", StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel))==0) ) && ( StringUtil.Len( StringUtil.RTrim( AV329Jsonvehiclesaleswwds_86_tfccsgrupoid)) > 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV329Jsonvehiclesaleswwds_86_tfccsgrupoid)");
         }
         else
         {
            cmd0024[185] = 1;
         }
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel))==0) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)");
         }
         else
         {
            cmd0024[186] = 1;
         }
         // Numeric per-column filters form an inclusive range. A from value other than zero adds
         // >=, and a to value other than zero adds <=, each on its own. With from 10 and to 0,
         // only VSvtaSucursalId >= 10 is added and entry 188 becomes 1.
         if ( ! (0==AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] >= @AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid)");
         }
         else
         {
            cmd0024[187] = 1;
         }
         // The two bounds are not checked against each other. With from 50 and to 10, both
         // conditions are added and no row can satisfy both.
         if ( ! (0==AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] <= @AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to)");
         }
         else
         {
            cmd0024[188] = 1;
         }
         // Branch name pair, entries 189 and 190. It follows the same either-like-or-equality rule
         // as the other text pairs.
         if ( ( (StringUtil.StrCmp("", StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel))==0) ) && ( StringUtil.Len( StringUtil.RTrim( AV333Jsonvehiclesaleswwds_90_tfvsvtasucursal)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV333Jsonvehiclesaleswwds_90_tfvsvtasucursal)");
         }
         else
         {
            cmd0024[189] = 1;
         }
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel))==0) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] = @AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)");
         }
         else
         {
            cmd0024[190] = 1;
         }
         // Record id pair, entries 191 and 192.
         if ( ( (StringUtil.StrCmp("", StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel))==0) ) && ( StringUtil.Len( StringUtil.RTrim( AV335Jsonvehiclesaleswwds_92_tfvsrecordid)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV335Jsonvehiclesaleswwds_92_tfvsrecordid)");
         }
         else
         {
            cmd0024[191] = 1;
         }
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel))==0) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] = @AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)");
         }
         else
         {
            cmd0024[192] = 1;
         }
         // Company id range, entries 193 and 194. Zero at either end leaves that end open.
         if ( ! (0==AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] >= @AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid)");
         }
         else
         {
            cmd0024[193] = 1;
         }
         if ( ! (0==AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] <= @AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to)");
         }
         else
         {
            cmd0024[194] = 1;
         }
         // Seller id range, entries 195 and 196. Example: from 0 and to 40 add only
         // VSvtaVendedorId <= 40.
         if ( ! (0==AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] >= @AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid)");
         }
         else
         {
            cmd0024[195] = 1;
         }
         if ( ! (0==AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] <= @AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to)");
         }
         else
         {
            cmd0024[196] = 1;
         }
         // Marca id is a text pair here, entries 197 and 198, matching its text handling in the
         // slots.
         if ( ( (StringUtil.StrCmp("", StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel))==0) ) && ( StringUtil.Len( StringUtil.RTrim( AV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid)");
         }
         else
         {
            cmd0024[197] = 1;
         }
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel))==0) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] = @AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)");
         }
         else
         {
            cmd0024[198] = 1;
         }
         // VIN pair, entries 199 and 200.
         if ( ( (StringUtil.StrCmp("", StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel))==0) ) && ( StringUtil.Len( StringUtil.RTrim( AV343Jsonvehiclesaleswwds_100_tfvsvtavin)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV343Jsonvehiclesaleswwds_100_tfvsvtavin)");
         }
         else
         {
            cmd0024[199] = 1;
         }
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel))==0) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] = @AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)");
         }
         else
         {
            cmd0024[200] = 1;
         }
         // Client RUT range, entries 201 and 202.
         if ( ! (0==AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] >= @AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut)");
         }
         else
         {
            cmd0024[201] = 1;
         }
         if ( ! (0==AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] <= @AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to)");
         }
         else
         {
            cmd0024[202] = 1;
         }
         // Client business name pair, entries 203 and 204.
         if ( ( (StringUtil.StrCmp("", StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel))==0) ) && ( StringUtil.Len( StringUtil.RTrim( AV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)");
         }
         else
         {
            cmd0024[203] = 1;
         }
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel))==0) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] = @AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)");
         }
         else
         {
            cmd0024[204] = 1;
         }
         // Homologado range, entries 205 and 206. Because 0 means not given, a from value of 0
         // adds no lower bound at all.
         if ( ! (0==AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] >= @AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado)");
         }
         else
         {
            cmd0024[205] = 1;
         }
         if ( ! (0==AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] <= @AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to)");
         }
         else
         {
            cmd0024[206] = 1;
         }
         // Per-column date filters are inclusive ranges as well, with MinValue meaning that end is
         // open. The delivery date uses entries 207 and 208.
         if ( ! (DateTime.MinValue==AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega)");
         }
         else
         {
            cmd0024[207] = 1;
         }
         if ( ! (DateTime.MinValue==AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to)");
         }
         else
         {
            cmd0024[208] = 1;
         }
         // Document date range, entries 209 and 210.
         if ( ! (DateTime.MinValue==AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento)");
         }
         else
         {
            cmd0024[209] = 1;
         }
         if ( ! (DateTime.MinValue==AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to)");
         }
         else
         {
            cmd0024[210] = 1;
         }
         // Client birth date range, entries 211 and 212.
         if ( ! (DateTime.MinValue==AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento)");
         }
         else
         {
            cmd0024[211] = 1;
         }
         if ( ! (DateTime.MinValue==AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to)");
         }
         else
         {
            cmd0024[212] = 1;
         }
         // Process send date range, entries 213 and 214.
         if ( ! (DateTime.MinValue==AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio)");
         }
         else
         {
            cmd0024[213] = 1;
         }
         if ( ! (DateTime.MinValue==AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to)");
         }
         else
         {
            cmd0024[214] = 1;
         }
         // Reversal document date range, entries 215 and 216.
         if ( ! (DateTime.MinValue==AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento)");
         }
         else
         {
            cmd0024[215] = 1;
         }
         if ( ! (DateTime.MinValue==AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to)");
         }
         else
         {
            cmd0024[216] = 1;
         }
         // Load date range, entries 217 and 218. Example: from D1 and to D2 add both bounds, so
         // rows from D1 through D2 remain.
         if ( ! (DateTime.MinValue==AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha)");
         }
         else
         {
            cmd0024[217] = 1;
         }
         if ( ! (DateTime.MinValue==AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to)");
         }
         else
         {
            cmd0024[218] = 1;
         }
         // Load time is a text pair, entries 219 and 220. It uses a like on the free text only
         // while its selected value is blank.
         if ( ( (StringUtil.StrCmp("", StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel))==0) ) && ( StringUtil.Len( StringUtil.RTrim( AV363Jsonvehiclesaleswwds_120_tfvsvtacargahora)) > 0 ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV363Jsonvehiclesaleswwds_120_tfvsvtacargahora)");
         }
         else
         {
            cmd0024[219] = 1;
         }
         // Exact match on the selected load time, which turns off the like above.
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel))==0) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] = @AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)");
         }
         else
         {
            // Entry 220 is the highest index, one less than the array length of 221 set at the
            // top.
            cmd0024[220] = 1;
         }
         // Puts the collected conditions directly after the FROM clause. An empty builder adds
         // nothing here.
         scmd = scmd + sWhereString;
         // The sort is always on VSRecordId, whatever the filters. It has to come after the
         // condition text for the statement to be valid SQL.
         scmd = scmd + " ORDER BY [VSRecordId]";
         // Element 0 carries the finished statement.
         scmdbuf[0] = scmd;
         // Element 1 carries the flags. Its indexes match the blocks one to one, so its meaning
         // depends on the block order above staying as it is.
         scmdbuf[1] = cmd0024;
         return scmdbuf ;
      }
   }

}
