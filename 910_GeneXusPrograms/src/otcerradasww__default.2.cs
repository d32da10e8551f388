/*
 * Builds the text of a paged SQL Server SELECT over the OTCerradas table, choosing its WHERE
 * clause, sort order and page window from the filter values passed in. conditional_H00922 runs a
 * fixed sequence of filter tests: three selector-driven dynamic filters, then per-column text,
 * exact-value and range filters. Each test that applies hands a clause to AddWhere, inherited from
 * DataStoreHelperBase, and each one that does not sets its matching slot of a short array to 1.
 * One ORDER BY and an OFFSET/FETCH window follow, and the command text is returned paired with
 * that flag array.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Deploy;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Resources;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Encryption;
using System;
using System.Text;
using System.Data.SqlClient;
using GeneXus.Storage;
using System.Web.UI;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class otcerradasww__default : DataStoreHelperBase , IDataStoreHelper
   {
      /// <summary>
      /// Takes 124 AV-prefixed filter values, numbered 1 to 124 in their names, then a block of
      /// A-prefixed values typed like the table's columns, then the sort code AV14OrderedBy and the
      /// direction flag AV15OrderedDsc. In every test below, a filter value of 0, a blank or empty
      /// string, DateTime.MinValue or a decimal zero means the filter is absent, so that value can
      /// never itself be searched for. The result is object[2]: slot 0 holds the SQL text, and slot
      /// 1 holds the short array whose ones mark the tests that added no clause.
      /// </summary>
      protected object[] conditional_H00922( IGxContext context ,
                                             string AV187Otcerradaswwds_1_dynamicfiltersselector1 ,
                                             short AV188Otcerradaswwds_2_dynamicfiltersoperator1 ,
                                             string AV189Otcerradaswwds_3_ccsgrupoid1 ,
                                             string AV190Otcerradaswwds_4_otc_rutcliente1 ,
                                             int AV191Otcerradaswwds_5_otc_ccscodigo1 ,
                                             int AV192Otcerradaswwds_6_otc_agente1 ,
                                             string AV193Otcerradaswwds_7_otc_ccsnombre1 ,
                                             string AV194Otcerradaswwds_8_otc_numeroboleta1 ,
                                             bool AV195Otcerradaswwds_9_dynamicfiltersenabled2 ,
                                             string AV196Otcerradaswwds_10_dynamicfiltersselector2 ,
                                             short AV197Otcerradaswwds_11_dynamicfiltersoperator2 ,
                                             string AV198Otcerradaswwds_12_ccsgrupoid2 ,
                                             string AV199Otcerradaswwds_13_otc_rutcliente2 ,
                                             int AV200Otcerradaswwds_14_otc_ccscodigo2 ,
                                             int AV201Otcerradaswwds_15_otc_agente2 ,
                                             string AV202Otcerradaswwds_16_otc_ccsnombre2 ,
                                             string AV203Otcerradaswwds_17_otc_numeroboleta2 ,
                                             bool AV204Otcerradaswwds_18_dynamicfiltersenabled3 ,
                                             string AV205Otcerradaswwds_19_dynamicfiltersselector3 ,
                                             short AV206Otcerradaswwds_20_dynamicfiltersoperator3 ,
                                             string AV207Otcerradaswwds_21_ccsgrupoid3 ,
                                             string AV208Otcerradaswwds_22_otc_rutcliente3 ,
                                             int AV209Otcerradaswwds_23_otc_ccscodigo3 ,
                                             int AV210Otcerradaswwds_24_otc_agente3 ,
                                             string AV211Otcerradaswwds_25_otc_ccsnombre3 ,
                                             string AV212Otcerradaswwds_26_otc_numeroboleta3 ,
                                             string AV214Otcerradaswwds_28_tfccsgrupoid_sel ,
                                             string AV213Otcerradaswwds_27_tfccsgrupoid ,
                                             int AV215Otcerradaswwds_29_tfotc_ccscodigo ,
                                             int AV216Otcerradaswwds_30_tfotc_ccscodigo_to ,
                                             int AV217Otcerradaswwds_31_tfotc_agente ,
                                             int AV218Otcerradaswwds_32_tfotc_agente_to ,
                                             string AV220Otcerradaswwds_34_tfotc_tipodocto_sel ,
                                             string AV219Otcerradaswwds_33_tfotc_tipodocto ,
                                             string AV222Otcerradaswwds_36_tfotc_numeroboleta_sel ,
                                             string AV221Otcerradaswwds_35_tfotc_numeroboleta ,
                                             string AV224Otcerradaswwds_38_tfotc_rutcliente_sel ,
                                             string AV223Otcerradaswwds_37_tfotc_rutcliente ,
                                             string AV226Otcerradaswwds_40_tfotc_ccsnombre_sel ,
                                             string AV225Otcerradaswwds_39_tfotc_ccsnombre ,
                                             string AV228Otcerradaswwds_42_tfotc_ccsempresa_sel ,
                                             string AV227Otcerradaswwds_41_tfotc_ccsempresa ,
                                             string AV230Otcerradaswwds_44_tfotc_nombres_sel ,
                                             string AV229Otcerradaswwds_43_tfotc_nombres ,
                                             string AV232Otcerradaswwds_46_tfotc_clientenora_sel ,
                                             string AV231Otcerradaswwds_45_tfotc_clientenora ,
                                             string AV234Otcerradaswwds_48_tfotc_apellidos_sel ,
                                             string AV233Otcerradaswwds_47_tfotc_apellidos ,
                                             string AV236Otcerradaswwds_50_tfotc_nombreempresa_sel ,
                                             string AV235Otcerradaswwds_49_tfotc_nombreempresa ,
                                             string AV238Otcerradaswwds_52_tfotc_giroempresa_sel ,
                                             string AV237Otcerradaswwds_51_tfotc_giroempresa ,
                                             string AV240Otcerradaswwds_54_tfotc_correocliente_sel ,
                                             string AV239Otcerradaswwds_53_tfotc_correocliente ,
                                             string AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel ,
                                             string AV241Otcerradaswwds_55_tfotc_telefonofijocliente ,
                                             string AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel ,
                                             string AV243Otcerradaswwds_57_tfotc_telefonocelularcliente ,
                                             string AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel ,
                                             string AV245Otcerradaswwds_59_tfotc_direccioncompletacliente ,
                                             string AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel ,
                                             string AV247Otcerradaswwds_61_tfotc_tratamientocliente ,
                                             string AV250Otcerradaswwds_64_tfotc_comunacliente_sel ,
                                             string AV249Otcerradaswwds_63_tfotc_comunacliente ,
                                             string AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel ,
                                             string AV251Otcerradaswwds_65_tfotc_ciudadcliente ,
                                             string AV254Otcerradaswwds_68_tfotc_vin_sel ,
                                             string AV253Otcerradaswwds_67_tfotc_vin ,
                                             string AV256Otcerradaswwds_70_tfotc_patente_sel ,
                                             string AV255Otcerradaswwds_69_tfotc_patente ,
                                             int AV257Otcerradaswwds_71_tfotc_kilometraje ,
                                             int AV258Otcerradaswwds_72_tfotc_kilometraje_to ,
                                             string AV260Otcerradaswwds_74_tfotc_codigomarca_sel ,
                                             string AV259Otcerradaswwds_73_tfotc_codigomarca ,
                                             short AV261Otcerradaswwds_75_tfotc_anoaak ,
                                             short AV262Otcerradaswwds_76_tfotc_anoaak_to ,
                                             string AV264Otcerradaswwds_78_tfotc_codigomodelo_sel ,
                                             string AV263Otcerradaswwds_77_tfotc_codigomodelo ,
                                             string AV266Otcerradaswwds_80_tfotc_version_sel ,
                                             string AV265Otcerradaswwds_79_tfotc_version ,
                                             DateTime AV267Otcerradaswwds_81_tfotc_fechacreacion ,
                                             DateTime AV268Otcerradaswwds_82_tfotc_fechacreacion_to ,
                                             decimal AV269Otcerradaswwds_83_tfotc_totalinsumospanol ,
                                             decimal AV270Otcerradaswwds_84_tfotc_totalinsumospanol_to ,
                                             short AV271Otcerradaswwds_85_tfotc_siicodigo ,
                                             short AV272Otcerradaswwds_86_tfotc_siicodigo_to ,
                                             long AV273Otcerradaswwds_87_tfotc_siifolio ,
                                             long AV274Otcerradaswwds_88_tfotc_siifolio_to ,
                                             DateTime AV275Otcerradaswwds_89_tfotc_siifecha ,
                                             DateTime AV276Otcerradaswwds_90_tfotc_siifecha_to ,
                                             string AV278Otcerradaswwds_92_tfotc_ot_tipo_sel ,
                                             string AV277Otcerradaswwds_91_tfotc_ot_tipo ,
                                             short AV279Otcerradaswwds_93_tfotc_otdestinosid ,
                                             short AV280Otcerradaswwds_94_tfotc_otdestinosid_to ,
                                             string AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel ,
                                             string AV281Otcerradaswwds_95_tfotc_ot_nombreasesor ,
                                             string AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel ,
                                             string AV283Otcerradaswwds_97_tfotc_ot_nombretecnico ,
                                             DateTime AV285Otcerradaswwds_99_tfotc_ot_fechacierre ,
                                             DateTime AV286Otcerradaswwds_100_tfotc_ot_fechacierre_to ,
                                             decimal AV287Otcerradaswwds_101_tfotc_totalmanoobra ,
                                             decimal AV288Otcerradaswwds_102_tfotc_totalmanoobra_to ,
                                             decimal AV289Otcerradaswwds_103_tfotc_totalrepuesto ,
                                             decimal AV290Otcerradaswwds_104_tfotc_totalrepuesto_to ,
                                             decimal AV291Otcerradaswwds_105_tfotc_totallubricante ,
                                             decimal AV292Otcerradaswwds_106_tfotc_totallubricante_to ,
                                             decimal AV293Otcerradaswwds_107_tfotc_totaladicional ,
                                             decimal AV294Otcerradaswwds_108_tfotc_totaladicional_to ,
                                             decimal AV295Otcerradaswwds_109_tfotc_totaldescuento ,
                                             decimal AV296Otcerradaswwds_110_tfotc_totaldescuento_to ,
                                             decimal AV297Otcerradaswwds_111_tfotc_totalneto ,
                                             decimal AV298Otcerradaswwds_112_tfotc_totalneto_to ,
                                             decimal AV299Otcerradaswwds_113_tfotc_totalbruto ,
                                             decimal AV300Otcerradaswwds_114_tfotc_totalbruto_to ,
                                             DateTime AV301Otcerradaswwds_115_tfotc_uploadfecha ,
                                             DateTime AV302Otcerradaswwds_116_tfotc_uploadfecha_to ,
                                             string AV304Otcerradaswwds_118_tfotc_uploadhora_sel ,
                                             string AV303Otcerradaswwds_117_tfotc_uploadhora ,
                                             string AV306Otcerradaswwds_120_tfotc_seccionbase_sel ,
                                             string AV305Otcerradaswwds_119_tfotc_seccionbase ,
                                             string AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel ,
                                             string AV307Otcerradaswwds_121_tfotc_tipofacturacion ,
                                             short AV309Otcerradaswwds_123_tfotc_homologado ,
                                             short AV310Otcerradaswwds_124_tfotc_homologado_to ,
                                             string A2VELRANEXGrupoID ,
                                             string A1409OTC_RutCliente ,
                                             int A1405OTC_VELRANEXCodigo ,
                                             int A1406OTC_Agente ,
                                             string A1410OTC_VELRANEXNombre ,
                                             string A1408OTC_NumeroBoleta ,
                                             string A1407OTC_TipoDocto ,
                                             string A1411OTC_VELRANEXEmpresa ,
                                             string A1412OTC_Nombres ,
                                             string A1413OTC_ClienteNORA ,
                                             string A1414OTC_Apellidos ,
                                             string A1415OTC_NombreEmpresa ,
                                             string A1416OTC_GiroEmpresa ,
                                             string A1417OTC_CorreoCliente ,
                                             string A1418OTC_TelefonoFijoCliente ,
                                             string A1419OTC_TelefonoCelularCliente ,
                                             string A1420OTC_DireccionCompletaCliente ,
                                             string A1421OTC_TratamientoCliente ,
                                             string A1422OTC_ComunaCliente ,
                                             string A1423OTC_CiudadCliente ,
                                             string A1424OTC_VIN ,
                                             string A1425OTC_Patente ,
                                             int A1426OTC_Kilometraje ,
                                             string A1427OTC_CodigoMarca ,
                                             short A1428OTC_AnoAaK ,
                                             string A1429OTC_CodigoModelo ,
                                             string A1430OTC_Version ,
                                             DateTime A1431OTC_FechaCreacion ,
                                             decimal A1432OTC_TotalInsumosPanol ,
                                             short A1433OTC_SIICodigo ,
                                             long A1434OTC_SIIFolio ,
                                             DateTime A1435OTC_SIIFecha ,
                                             string A1436OTC_OT_Tipo ,
                                             short A1437OTC_OTDestinosID ,
                                             string A1438OTC_OT_NombreAsesor ,
                                             string A1439OTC_OT_NombreTecnico ,
                                             DateTime A1440OTC_OT_FechaCierre ,
                                             decimal A1441OTC_TotalManoObra ,
                                             decimal A1442OTC_TotalRepuesto ,
                                             decimal A1443OTC_TotalLubricante ,
                                             decimal A1444OTC_TotalAdicional ,
                                             decimal A1445OTC_TotalDescuento ,
                                             decimal A1446OTC_TotalNeto ,
                                             decimal A1447OTC_TotalBruto ,
                                             DateTime A1448OTC_UploadFecha ,
                                             string A1449OTC_UploadHora ,
                                             string A1450OTC_SeccionBase ,
                                             string A1451OTC_TipoFacturacion ,
                                             short A1452OTC_Homologado ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // Collects every WHERE fragment through AddWhere. It starts empty, so when no test below
         // passes, nothing sits between the FROM part and the ORDER BY part, and the query reads
         // every row of OTCerradas, limited only by the page window at the end.
         StringBuilder sWhereString = new StringBuilder();
         // Assigned only once, at the very end, after the filters and the sort order are settled.
         // It is the text placed into the first slot of the returned pair.
         String scmdbuf;
         // One flag for each filter test, in the order the tests run: slot 0 is the first
         // CCSGRUPOID test and slot 139 is the upper OTC_Homologado bound. C# zero-fills new
         // arrays, so a slot left at 0 means its clause was added and a 1 means it was skipped.
         // Slots 140 to 142 are never written here and stay 0. Inserting, removing or reordering a
         // test shifts every later slot, so the tests and the slot numbers must always move
         // together.
         short[] GXv_int34 = new short[143];
         // Return carrier with exactly two slots. Slot 0 receives the command text and slot 1 the
         // flag array, and both are filled only after the ORDER BY has been chosen.
         Object[] GXv_Object35 = new Object[2];
         // Holds the fixed column list. Unlike the WHERE and ORDER BY parts, it does not depend on
         // any input.
         String sSelectString;
         String sFromString;
         String sOrderString;
         // This column list fixes the order of columns in each result row. Changing the order here
         // changes the ordinal at which every column comes back. The list starts with the last
         // declared column and ends with VELRANEXGrupoID.
         sSelectString = " [OTC_Homologado], [OTC_TipoFacturacion], [OTC_SeccionBase], [OTC_UploadHora], [OTC_UploadFecha], [OTC_TotalBruto], [OTC_TotalNeto], [OTC_TotalDescuento], [OTC_TotalAdicional], [OTC_TotalLubricante], [OTC_TotalRepuesto], [OTC_TotalManoObra], [OTC_OT_FechaCierre], [OTC_OT_NombreTecnico], [OTC_OT_NombreAsesor], [OTC_OTDestinosID], [OTC_OT_Tipo], [OTC_SIIFecha], [OTC_SIIFolio], [OTC_SIICodigo], [OTC_TotalInsumosPanol], [OTC_FechaCreacion], [OTC_Version], [OTC_CodigoModelo], [OTC_AnoAaK], [OTC_CodigoMarca], [OTC_Kilometraje], [OTC_Patente], [OTC_VIN], [OTC_CiudadCliente], [OTC_ComunaCliente], [OTC_TratamientoCliente], [OTC_DireccionCompletaCliente], [OTC_TelefonoCelularCliente], [OTC_TelefonoFijoCliente], [OTC_CorreoCliente], [OTC_GiroEmpresa], [OTC_NombreEmpresa], [OTC_Apellidos], [OTC_ClienteNORA], [OTC_Nombres], [OTC_VELRANEXEmpresa], [OTC_VELRANEXNombre], [OTC_RutCliente], [OTC_NumeroBoleta], [OTC_TipoDocto], [OTC_Agente], [OTC_VELRANEXCodigo], [VELRANEXGrupoID]";
         // The statement reads from this one table with no joins, so every column in the select
         // list, in the filters and in the sort keys belongs to OTCerradas. The leading space
         // keeps the FROM keyword apart from the last selected column when the pieces are
         // concatenated.
         sFromString = " FROM [OTCerradas]";
         // Each branch of the sort chain further down appends exactly one ORDER BY to this empty
         // string. The += there therefore acts as a plain assignment, and the statement never
         // carries two sort clauses.
         sOrderString = "";
         // First dynamic filter. Unlike the second and third, it has no enabled switch, so it
         // applies whenever three things hold: the selector equals one of the known names, the
         // operator matches, and the value is not blank. For string selectors, only operators 0
         // and 1 produce a clause; any other operator adds nothing and leaves both slots for that
         // selector at 1. A selector matching none of the names leaves all fourteen slots of this
         // filter, 0 to 13, at 1.
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Otcerradaswwds_3_ccsgrupoid1)) ) )
         {
            // For operator 0, the bound parameter is the whole LIKE pattern, so any wildcard comes
            // from the value bound to @lV189… and not from this text. LIKE filters use lV-named
            // parameters, while exact and numeric comparisons use AV-named ones; the two families
            // are bound separately.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV189Otcerradaswwds_3_ccsgrupoid1)");
         }
         else
         {
            // Setting slot 0 to 1 records that the operator-0 grupo clause was not added. With
            // selector CCSGRUPOID, operator 1 and value "A1", this slot becomes 1 while slot 1
            // stays 0, because only the next test passes.
            GXv_int34[0] = 1;
         }
         // Operator 1 for the same selector. The two tests share the selector and value checks and
         // differ only in the operator value, so at most one of slots 0 and 1 can stay 0.
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Otcerradaswwds_3_ccsgrupoid1)) ) )
         {
            // The SQL itself puts a '%' in front of the parameter, so any text may come before the
            // value in VELRANEXGrupoID. Apart from that leading wildcard, the clause is the same
            // as the operator-0 form.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV189Otcerradaswwds_3_ccsgrupoid1)");
         }
         else
         {
            GXv_int34[1] = 1;
         }
         // The OTC_RUTCLIENTE selector targets the OTC_RutCliente column with the same two LIKE
         // forms, using slots 2 and 3. It reuses the single operator AV188…, so one filter row
         // picks one selector and one operator at a time.
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_RUTCLIENTE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Otcerradaswwds_4_otc_rutcliente1)) ) )
         {
            AddWhere(sWhereString, "([OTC_RutCliente] like @lV190Otcerradaswwds_4_otc_rutcliente1)");
         }
         else
         {
            GXv_int34[2] = 1;
         }
         // This is the leading-wildcard form for the RUT value. If the value is blank, both this
         // test and the previous one fail, and slots 2 and 3 are both 1.
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_RUTCLIENTE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Otcerradaswwds_4_otc_rutcliente1)) ) )
         {
            AddWhere(sWhereString, "([OTC_RutCliente] like '%' + @lV190Otcerradaswwds_4_otc_rutcliente1)");
         }
         else
         {
            GXv_int34[3] = 1;
         }
         // Numeric selectors take three operators: 0 adds <, 1 adds = and 2 adds >. The
         // OTC_CCSCODIGO selector compares against the OTC_VELRANEXCodigo column. Example:
         // operator 2 with value 500 adds [OTC_VELRANEXCodigo] > @AV191…, sets slots 4 and 5 to 1,
         // and leaves slot 6 at 0.
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_CCSCODIGO") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV191Otcerradaswwds_5_otc_ccscodigo1) ) )
         {
            // The integer value goes straight into the AV-named parameter. No pattern parameter is
            // involved, because this is a plain comparison and not a LIKE.
            AddWhere(sWhereString, "([OTC_VELRANEXCodigo] < @AV191Otcerradaswwds_5_otc_ccscodigo1)");
         }
         else
         {
            GXv_int34[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_CCSCODIGO") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV191Otcerradaswwds_5_otc_ccscodigo1) ) )
         {
            // Operator 1 is an exact match on the code. Operators other than 0, 1 or 2 fail all
            // three tests and add nothing for this selector, whatever the value.
            AddWhere(sWhereString, "([OTC_VELRANEXCodigo] = @AV191Otcerradaswwds_5_otc_ccscodigo1)");
         }
         else
         {
            GXv_int34[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_CCSCODIGO") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV191Otcerradaswwds_5_otc_ccscodigo1) ) )
         {
            // The strictly-greater form excludes the given value itself. A value of 100 keeps
            // codes from 101 upward if the column holds whole numbers.
            AddWhere(sWhereString, "([OTC_VELRANEXCodigo] > @AV191Otcerradaswwds_5_otc_ccscodigo1)");
         }
         else
         {
            GXv_int34[6] = 1;
         }
         // OTC_AGENTE uses the same three-operator numeric scheme against OTC_Agente, with slots
         // 7, 8 and 9. Example: operator 0 with value 10 adds [OTC_Agente] < @AV192… and keeps
         // only rows whose agent value is below 10.
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_AGENTE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV192Otcerradaswwds_6_otc_agente1) ) )
         {
            AddWhere(sWhereString, "([OTC_Agente] < @AV192Otcerradaswwds_6_otc_agente1)");
         }
         else
         {
            GXv_int34[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_AGENTE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV192Otcerradaswwds_6_otc_agente1) ) )
         {
            // Equality on the agent value. Because zero marks an absent value, a search for agent
            // 0 through this filter adds no clause at all.
            AddWhere(sWhereString, "([OTC_Agente] = @AV192Otcerradaswwds_6_otc_agente1)");
         }
         else
         {
            GXv_int34[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_AGENTE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV192Otcerradaswwds_6_otc_agente1) ) )
         {
            AddWhere(sWhereString, "([OTC_Agente] > @AV192Otcerradaswwds_6_otc_agente1)");
         }
         else
         {
            GXv_int34[9] = 1;
         }
         // OTC_CCSNOMBRE targets the OTC_VELRANEXNombre column with the two LIKE forms, using
         // slots 10 and 11.
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_CCSNOMBRE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Otcerradaswwds_7_otc_ccsnombre1)) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXNombre] like @lV193Otcerradaswwds_7_otc_ccsnombre1)");
         }
         else
         {
            GXv_int34[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_CCSNOMBRE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Otcerradaswwds_7_otc_ccsnombre1)) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXNombre] like '%' + @lV193Otcerradaswwds_7_otc_ccsnombre1)");
         }
         else
         {
            GXv_int34[11] = 1;
         }
         // OTC_NUMEROBOLETA closes the first filter's options with slots 12 and 13. Each selector
         // test compares against a different constant, and within a selector each operator value
         // is distinct, so the first dynamic filter contributes either no clause or exactly one.
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_NUMEROBOLETA") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Otcerradaswwds_8_otc_numeroboleta1)) ) )
         {
            AddWhere(sWhereString, "([OTC_NumeroBoleta] like @lV194Otcerradaswwds_8_otc_numeroboleta1)");
         }
         else
         {
            GXv_int34[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_NUMEROBOLETA") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Otcerradaswwds_8_otc_numeroboleta1)) ) )
         {
            AddWhere(sWhereString, "([OTC_NumeroBoleta] like '%' + @lV194Otcerradaswwds_8_otc_numeroboleta1)");
         }
         else
         {
            GXv_int34[13] = 1;
         }
         // Second dynamic filter. It uses the same selectors, operators and column mapping as the
         // first, occupies slots 14 to 27, and each test also requires AV195… to be true. When
         // that switch is false, all fourteen of these slots become 1, whatever selector, operator
         // and value were passed.
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Otcerradaswwds_12_ccsgrupoid2)) ) )
         {
            // The pattern parameter here is @lV198…, distinct from the first filter's @lV189….
            // Both filters can therefore target VELRANEXGrupoID with different values, and both
            // clauses are added.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV198Otcerradaswwds_12_ccsgrupoid2)");
         }
         else
         {
            GXv_int34[14] = 1;
         }
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Otcerradaswwds_12_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV198Otcerradaswwds_12_ccsgrupoid2)");
         }
         else
         {
            GXv_int34[15] = 1;
         }
         // RUT options for the second filter, in slots 16 and 17. They use the value AV199…, not
         // the first filter's RUT value.
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_RUTCLIENTE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Otcerradaswwds_13_otc_rutcliente2)) ) )
         {
            AddWhere(sWhereString, "([OTC_RutCliente] like @lV199Otcerradaswwds_13_otc_rutcliente2)");
         }
         else
         {
            GXv_int34[16] = 1;
         }
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_RUTCLIENTE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Otcerradaswwds_13_otc_rutcliente2)) ) )
         {
            AddWhere(sWhereString, "([OTC_RutCliente] like '%' + @lV199Otcerradaswwds_13_otc_rutcliente2)");
         }
         else
         {
            GXv_int34[17] = 1;
         }
         // Numeric operators for the second filter keep the mapping 0 to <, 1 to = and 2 to >. Two
         // filter rows can form a range: filter one with OTC_CCSCODIGO, operator 2 and value 100,
         // plus filter two with operator 0 and value 200, add both > 100 and < 200 on
         // OTC_VELRANEXCodigo, leaving slots 6 and 18 at 0.
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_CCSCODIGO") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV200Otcerradaswwds_14_otc_ccscodigo2) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXCodigo] < @AV200Otcerradaswwds_14_otc_ccscodigo2)");
         }
         else
         {
            GXv_int34[18] = 1;
         }
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_CCSCODIGO") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV200Otcerradaswwds_14_otc_ccscodigo2) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXCodigo] = @AV200Otcerradaswwds_14_otc_ccscodigo2)");
         }
         else
         {
            GXv_int34[19] = 1;
         }
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_CCSCODIGO") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV200Otcerradaswwds_14_otc_ccscodigo2) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXCodigo] > @AV200Otcerradaswwds_14_otc_ccscodigo2)");
         }
         else
         {
            GXv_int34[20] = 1;
         }
         // Agent comparisons for the second filter occupy slots 21, 22 and 23 and read AV201….
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_AGENTE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV201Otcerradaswwds_15_otc_agente2) ) )
         {
            AddWhere(sWhereString, "([OTC_Agente] < @AV201Otcerradaswwds_15_otc_agente2)");
         }
         else
         {
            GXv_int34[21] = 1;
         }
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_AGENTE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV201Otcerradaswwds_15_otc_agente2) ) )
         {
            AddWhere(sWhereString, "([OTC_Agente] = @AV201Otcerradaswwds_15_otc_agente2)");
         }
         else
         {
            GXv_int34[22] = 1;
         }
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_AGENTE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV201Otcerradaswwds_15_otc_agente2) ) )
         {
            AddWhere(sWhereString, "([OTC_Agente] > @AV201Otcerradaswwds_15_otc_agente2)");
         }
         else
         {
            GXv_int34[23] = 1;
         }
         // Name LIKE options for the second filter, in slots 24 and 25.
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_CCSNOMBRE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Otcerradaswwds_16_otc_ccsnombre2)) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXNombre] like @lV202Otcerradaswwds_16_otc_ccsnombre2)");
         }
         else
         {
            GXv_int34[24] = 1;
         }
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_CCSNOMBRE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Otcerradaswwds_16_otc_ccsnombre2)) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXNombre] like '%' + @lV202Otcerradaswwds_16_otc_ccsnombre2)");
         }
         else
         {
            GXv_int34[25] = 1;
         }
         // Receipt-number LIKE options for the second filter, in slots 26 and 27; slot 27 ends
         // this filter's block of fourteen.
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_NUMEROBOLETA") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Otcerradaswwds_17_otc_numeroboleta2)) ) )
         {
            AddWhere(sWhereString, "([OTC_NumeroBoleta] like @lV203Otcerradaswwds_17_otc_numeroboleta2)");
         }
         else
         {
            GXv_int34[26] = 1;
         }
         if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_NUMEROBOLETA") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Otcerradaswwds_17_otc_numeroboleta2)) ) )
         {
            AddWhere(sWhereString, "([OTC_NumeroBoleta] like '%' + @lV203Otcerradaswwds_17_otc_numeroboleta2)");
         }
         else
         {
            GXv_int34[27] = 1;
         }
         // Third dynamic filter, in slots 28 to 41, gated by AV204…. It checks only its own
         // switch, not the second filter's, so it can add a clause even when the second filter is
         // switched off.
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Otcerradaswwds_21_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV207Otcerradaswwds_21_ccsgrupoid3)");
         }
         else
         {
            GXv_int34[28] = 1;
         }
         // Leading-wildcard grupo match for the third filter, with its own @lV207… parameter.
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Otcerradaswwds_21_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV207Otcerradaswwds_21_ccsgrupoid3)");
         }
         else
         {
            GXv_int34[29] = 1;
         }
         // RUT options for the third filter, in slots 30 and 31.
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_RUTCLIENTE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Otcerradaswwds_22_otc_rutcliente3)) ) )
         {
            AddWhere(sWhereString, "([OTC_RutCliente] like @lV208Otcerradaswwds_22_otc_rutcliente3)");
         }
         else
         {
            GXv_int34[30] = 1;
         }
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_RUTCLIENTE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Otcerradaswwds_22_otc_rutcliente3)) ) )
         {
            AddWhere(sWhereString, "([OTC_RutCliente] like '%' + @lV208Otcerradaswwds_22_otc_rutcliente3)");
         }
         else
         {
            GXv_int34[31] = 1;
         }
         // Code comparisons for the third filter, in slots 32 to 34. If all three rows pick
         // OTC_CCSCODIGO with operator 1 and different values, three equality clauses are added,
         // and together they can match no row.
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_CCSCODIGO") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV209Otcerradaswwds_23_otc_ccscodigo3) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXCodigo] < @AV209Otcerradaswwds_23_otc_ccscodigo3)");
         }
         else
         {
            GXv_int34[32] = 1;
         }
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_CCSCODIGO") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV209Otcerradaswwds_23_otc_ccscodigo3) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXCodigo] = @AV209Otcerradaswwds_23_otc_ccscodigo3)");
         }
         else
         {
            GXv_int34[33] = 1;
         }
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_CCSCODIGO") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV209Otcerradaswwds_23_otc_ccscodigo3) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXCodigo] > @AV209Otcerradaswwds_23_otc_ccscodigo3)");
         }
         else
         {
            GXv_int34[34] = 1;
         }
         // Agent comparisons for the third filter, in slots 35 to 37, reading AV210….
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_AGENTE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV210Otcerradaswwds_24_otc_agente3) ) )
         {
            AddWhere(sWhereString, "([OTC_Agente] < @AV210Otcerradaswwds_24_otc_agente3)");
         }
         else
         {
            GXv_int34[35] = 1;
         }
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_AGENTE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV210Otcerradaswwds_24_otc_agente3) ) )
         {
            AddWhere(sWhereString, "([OTC_Agente] = @AV210Otcerradaswwds_24_otc_agente3)");
         }
         else
         {
            GXv_int34[36] = 1;
         }
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_AGENTE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV210Otcerradaswwds_24_otc_agente3) ) )
         {
            AddWhere(sWhereString, "([OTC_Agente] > @AV210Otcerradaswwds_24_otc_agente3)");
         }
         else
         {
            GXv_int34[37] = 1;
         }
         // Name LIKE options for the third filter, in slots 38 and 39.
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_CCSNOMBRE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Otcerradaswwds_25_otc_ccsnombre3)) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXNombre] like @lV211Otcerradaswwds_25_otc_ccsnombre3)");
         }
         else
         {
            GXv_int34[38] = 1;
         }
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_CCSNOMBRE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Otcerradaswwds_25_otc_ccsnombre3)) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXNombre] like '%' + @lV211Otcerradaswwds_25_otc_ccsnombre3)");
         }
         else
         {
            GXv_int34[39] = 1;
         }
         // Last dynamic-filter test. Slot 41 closes the block of 42 slots, three filters of
         // fourteen tests each: two for grupo, two for RUT, three for code, three for agent, two
         // for name and two for receipt number.
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_NUMEROBOLETA") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Otcerradaswwds_26_otc_numeroboleta3)) ) )
         {
            AddWhere(sWhereString, "([OTC_NumeroBoleta] like @lV212Otcerradaswwds_26_otc_numeroboleta3)");
         }
         else
         {
            GXv_int34[40] = 1;
         }
         if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_NUMEROBOLETA") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Otcerradaswwds_26_otc_numeroboleta3)) ) )
         {
            AddWhere(sWhereString, "([OTC_NumeroBoleta] like '%' + @lV212Otcerradaswwds_26_otc_numeroboleta3)");
         }
         else
         {
            GXv_int34[41] = 1;
         }
         // Column filters begin here. Each text column has a pair: a _sel value that forces an
         // exact match, and a free-text value used as a LIKE pattern. The LIKE clause is added
         // only while _sel is blank, so a non-blank _sel always takes precedence. Example:
         // tfccsgrupoid "AB" with tfccsgrupoid_sel "ABC" skips the LIKE, setting slot 42 to 1, and
         // adds the equality, leaving slot 43 at 0.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV214Otcerradaswwds_28_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Otcerradaswwds_27_tfccsgrupoid)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV213Otcerradaswwds_27_tfccsgrupoid)");
         }
         else
         {
            GXv_int34[42] = 1;
         }
         // Equality on the _sel value, through the AV-named parameter. When both values are blank,
         // neither clause is added and slots 42 and 43 are both 1. These column filters run even
         // when a dynamic filter already constrains the same column, and both clauses go in.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Otcerradaswwds_28_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV214Otcerradaswwds_28_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int34[43] = 1;
         }
         // Numeric ranges: each bound is tested on its own, so giving only the lower bound adds
         // only >=, and giving only the upper bound adds only <=. Both ends are inclusive.
         // Example: tfotc_ccscodigo 10 with _to 0 adds only [OTC_VELRANEXCodigo] >= @AV215…; slot
         // 44 stays 0 and slot 45 becomes 1.
         if ( ! (0==AV215Otcerradaswwds_29_tfotc_ccscodigo) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXCodigo] >= @AV215Otcerradaswwds_29_tfotc_ccscodigo)");
         }
         else
         {
            GXv_int34[44] = 1;
         }
         // Each bound is added without regard to the other's value. With 50 as the lower bound and
         // 20 as the upper, both clauses go in, and together they match no row.
         if ( ! (0==AV216Otcerradaswwds_30_tfotc_ccscodigo_to) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXCodigo] <= @AV216Otcerradaswwds_30_tfotc_ccscodigo_to)");
         }
         else
         {
            GXv_int34[45] = 1;
         }
         // Inclusive agent range, in slots 46 and 47. A range whose lower end is meant to be 0 is
         // expressed by leaving the lower bound at 0, which simply adds no lower limit.
         if ( ! (0==AV217Otcerradaswwds_31_tfotc_agente) )
         {
            AddWhere(sWhereString, "([OTC_Agente] >= @AV217Otcerradaswwds_31_tfotc_agente)");
         }
         else
         {
            GXv_int34[46] = 1;
         }
         if ( ! (0==AV218Otcerradaswwds_32_tfotc_agente_to) )
         {
            AddWhere(sWhereString, "([OTC_Agente] <= @AV218Otcerradaswwds_32_tfotc_agente_to)");
         }
         else
         {
            GXv_int34[47] = 1;
         }
         // OTC_TipoDocto has no dynamic-filter selector, so this pair, in slots 48 and 49, is the
         // only way to filter on it.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV220Otcerradaswwds_34_tfotc_tipodocto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Otcerradaswwds_33_tfotc_tipodocto)) ) )
         {
            AddWhere(sWhereString, "([OTC_TipoDocto] like @lV219Otcerradaswwds_33_tfotc_tipodocto)");
         }
         else
         {
            GXv_int34[48] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Otcerradaswwds_34_tfotc_tipodocto_sel)) )
         {
            AddWhere(sWhereString, "([OTC_TipoDocto] = @AV220Otcerradaswwds_34_tfotc_tipodocto_sel)");
         }
         else
         {
            GXv_int34[49] = 1;
         }
         // Receipt-number pair, in slots 50 and 51. It is independent of the dynamic
         // OTC_NUMEROBOLETA filter, so both can add clauses on OTC_NumeroBoleta in the same
         // statement.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Otcerradaswwds_36_tfotc_numeroboleta_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Otcerradaswwds_35_tfotc_numeroboleta)) ) )
         {
            AddWhere(sWhereString, "([OTC_NumeroBoleta] like @lV221Otcerradaswwds_35_tfotc_numeroboleta)");
         }
         else
         {
            GXv_int34[50] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Otcerradaswwds_36_tfotc_numeroboleta_sel)) )
         {
            AddWhere(sWhereString, "([OTC_NumeroBoleta] = @AV222Otcerradaswwds_36_tfotc_numeroboleta_sel)");
         }
         else
         {
            GXv_int34[51] = 1;
         }
         // RUT pair, in slots 52 and 53, following the same rule that _sel takes precedence.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Otcerradaswwds_38_tfotc_rutcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Otcerradaswwds_37_tfotc_rutcliente)) ) )
         {
            AddWhere(sWhereString, "([OTC_RutCliente] like @lV223Otcerradaswwds_37_tfotc_rutcliente)");
         }
         else
         {
            GXv_int34[52] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Otcerradaswwds_38_tfotc_rutcliente_sel)) )
         {
            AddWhere(sWhereString, "([OTC_RutCliente] = @AV224Otcerradaswwds_38_tfotc_rutcliente_sel)");
         }
         else
         {
            GXv_int34[53] = 1;
         }
         // The ccsnombre pair filters OTC_VELRANEXNombre, in slots 54 and 55, just as the dynamic
         // OTC_CCSNOMBRE selector does.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Otcerradaswwds_40_tfotc_ccsnombre_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Otcerradaswwds_39_tfotc_ccsnombre)) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXNombre] like @lV225Otcerradaswwds_39_tfotc_ccsnombre)");
         }
         else
         {
            GXv_int34[54] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Otcerradaswwds_40_tfotc_ccsnombre_sel)) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXNombre] = @AV226Otcerradaswwds_40_tfotc_ccsnombre_sel)");
         }
         else
         {
            GXv_int34[55] = 1;
         }
         // The ccsempresa pair filters OTC_VELRANEXEmpresa, in slots 56 and 57. Like TipoDocto,
         // this column has no dynamic selector.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV228Otcerradaswwds_42_tfotc_ccsempresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Otcerradaswwds_41_tfotc_ccsempresa)) ) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXEmpresa] like @lV227Otcerradaswwds_41_tfotc_ccsempresa)");
         }
         else
         {
            GXv_int34[56] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Otcerradaswwds_42_tfotc_ccsempresa_sel)) )
         {
            AddWhere(sWhereString, "([OTC_VELRANEXEmpresa] = @AV228Otcerradaswwds_42_tfotc_ccsempresa_sel)");
         }
         else
         {
            GXv_int34[57] = 1;
         }
         // Text pairs for client detail columns follow in a fixed run: Nombres in slots 58 and 59,
         // ClienteNORA in 60 and 61, Apellidos in 62 and 63, and NombreEmpresa in 64 and 65. Each
         // follows the rule that _sel takes precedence.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV230Otcerradaswwds_44_tfotc_nombres_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Otcerradaswwds_43_tfotc_nombres)) ) )
         {
            AddWhere(sWhereString, "([OTC_Nombres] like @lV229Otcerradaswwds_43_tfotc_nombres)");
         }
         else
         {
            GXv_int34[58] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Otcerradaswwds_44_tfotc_nombres_sel)) )
         {
            AddWhere(sWhereString, "([OTC_Nombres] = @AV230Otcerradaswwds_44_tfotc_nombres_sel)");
         }
         else
         {
            GXv_int34[59] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV232Otcerradaswwds_46_tfotc_clientenora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Otcerradaswwds_45_tfotc_clientenora)) ) )
         {
            AddWhere(sWhereString, "([OTC_ClienteNORA] like @lV231Otcerradaswwds_45_tfotc_clientenora)");
         }
         else
         {
            GXv_int34[60] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV232Otcerradaswwds_46_tfotc_clientenora_sel)) )
         {
            AddWhere(sWhereString, "([OTC_ClienteNORA] = @AV232Otcerradaswwds_46_tfotc_clientenora_sel)");
         }
         else
         {
            GXv_int34[61] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV234Otcerradaswwds_48_tfotc_apellidos_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Otcerradaswwds_47_tfotc_apellidos)) ) )
         {
            AddWhere(sWhereString, "([OTC_Apellidos] like @lV233Otcerradaswwds_47_tfotc_apellidos)");
         }
         else
         {
            GXv_int34[62] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Otcerradaswwds_48_tfotc_apellidos_sel)) )
         {
            AddWhere(sWhereString, "([OTC_Apellidos] = @AV234Otcerradaswwds_48_tfotc_apellidos_sel)");
         }
         else
         {
            GXv_int34[63] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Otcerradaswwds_50_tfotc_nombreempresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Otcerradaswwds_49_tfotc_nombreempresa)) ) )
         {
            AddWhere(sWhereString, "([OTC_NombreEmpresa] like @lV235Otcerradaswwds_49_tfotc_nombreempresa)");
         }
         else
         {
            GXv_int34[64] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Otcerradaswwds_50_tfotc_nombreempresa_sel)) )
         {
            AddWhere(sWhereString, "([OTC_NombreEmpresa] = @AV236Otcerradaswwds_50_tfotc_nombreempresa_sel)");
         }
         else
         {
            GXv_int34[65] = 1;
         }
         // GiroEmpresa uses slots 66 and 67, and CorreoCliente uses 68 and 69. As with every pair,
         // a blank free-text value adds no LIKE even when _sel is also blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Otcerradaswwds_52_tfotc_giroempresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Otcerradaswwds_51_tfotc_giroempresa)) ) )
         {
            AddWhere(sWhereString, "([OTC_GiroEmpresa] like @lV237Otcerradaswwds_51_tfotc_giroempresa)");
         }
         else
         {
            GXv_int34[66] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Otcerradaswwds_52_tfotc_giroempresa_sel)) )
         {
            AddWhere(sWhereString, "([OTC_GiroEmpresa] = @AV238Otcerradaswwds_52_tfotc_giroempresa_sel)");
         }
         else
         {
            GXv_int34[67] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Otcerradaswwds_54_tfotc_correocliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Otcerradaswwds_53_tfotc_correocliente)) ) )
         {
            AddWhere(sWhereString, "([OTC_CorreoCliente] like @lV239Otcerradaswwds_53_tfotc_correocliente)");
         }
         else
         {
            GXv_int34[68] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Otcerradaswwds_54_tfotc_correocliente_sel)) )
         {
            AddWhere(sWhereString, "([OTC_CorreoCliente] = @AV240Otcerradaswwds_54_tfotc_correocliente_sel)");
         }
         else
         {
            GXv_int34[69] = 1;
         }
         // Phone columns: the fixed-line pair uses slots 70 and 71, and the mobile pair below it
         // uses 72 and 73. Both are compared as text, so the LIKE pattern and the _sel value must
         // match the stored format.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Otcerradaswwds_55_tfotc_telefonofijocliente)) ) )
         {
            AddWhere(sWhereString, "([OTC_TelefonoFijoCliente] like @lV241Otcerradaswwds_55_tfotc_telefonofijocliente)");
         }
         else
         {
            GXv_int34[70] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel)) )
         {
            AddWhere(sWhereString, "([OTC_TelefonoFijoCliente] = @AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel)");
         }
         else
         {
            GXv_int34[71] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Otcerradaswwds_57_tfotc_telefonocelularcliente)) ) )
         {
            AddWhere(sWhereString, "([OTC_TelefonoCelularCliente] like @lV243Otcerradaswwds_57_tfotc_telefonocelularcliente)");
         }
         else
         {
            GXv_int34[72] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel)) )
         {
            AddWhere(sWhereString, "([OTC_TelefonoCelularCliente] = @AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel)");
         }
         else
         {
            GXv_int34[73] = 1;
         }
         // Address-related pairs: DireccionCompleta in slots 74 and 75, Tratamiento in 76 and 77,
         // Comuna in 78 and 79, and Ciudad in 80 and 81.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Otcerradaswwds_59_tfotc_direccioncompletacliente)) ) )
         {
            AddWhere(sWhereString, "([OTC_DireccionCompletaCliente] like @lV245Otcerradaswwds_59_tfotc_direccioncompletacliente)");
         }
         else
         {
            GXv_int34[74] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel)) )
         {
            AddWhere(sWhereString, "([OTC_DireccionCompletaCliente] = @AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel)");
         }
         else
         {
            GXv_int34[75] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Otcerradaswwds_61_tfotc_tratamientocliente)) ) )
         {
            AddWhere(sWhereString, "([OTC_TratamientoCliente] like @lV247Otcerradaswwds_61_tfotc_tratamientocliente)");
         }
         else
         {
            GXv_int34[76] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel)) )
         {
            AddWhere(sWhereString, "([OTC_TratamientoCliente] = @AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel)");
         }
         else
         {
            GXv_int34[77] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Otcerradaswwds_64_tfotc_comunacliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Otcerradaswwds_63_tfotc_comunacliente)) ) )
         {
            AddWhere(sWhereString, "([OTC_ComunaCliente] like @lV249Otcerradaswwds_63_tfotc_comunacliente)");
         }
         else
         {
            GXv_int34[78] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Otcerradaswwds_64_tfotc_comunacliente_sel)) )
         {
            AddWhere(sWhereString, "([OTC_ComunaCliente] = @AV250Otcerradaswwds_64_tfotc_comunacliente_sel)");
         }
         else
         {
            GXv_int34[79] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Otcerradaswwds_65_tfotc_ciudadcliente)) ) )
         {
            AddWhere(sWhereString, "([OTC_CiudadCliente] like @lV251Otcerradaswwds_65_tfotc_ciudadcliente)");
         }
         else
         {
            GXv_int34[80] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel)) )
         {
            AddWhere(sWhereString, "([OTC_CiudadCliente] = @AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel)");
         }
         else
         {
            GXv_int34[81] = 1;
         }
         // Vehicle identifiers: the VIN pair uses slots 82 and 83, and the Patente pair below it
         // uses 84 and 85.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Otcerradaswwds_68_tfotc_vin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Otcerradaswwds_67_tfotc_vin)) ) )
         {
            AddWhere(sWhereString, "([OTC_VIN] like @lV253Otcerradaswwds_67_tfotc_vin)");
         }
         else
         {
            GXv_int34[82] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Otcerradaswwds_68_tfotc_vin_sel)) )
         {
            AddWhere(sWhereString, "([OTC_VIN] = @AV254Otcerradaswwds_68_tfotc_vin_sel)");
         }
         else
         {
            GXv_int34[83] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Otcerradaswwds_70_tfotc_patente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Otcerradaswwds_69_tfotc_patente)) ) )
         {
            AddWhere(sWhereString, "([OTC_Patente] like @lV255Otcerradaswwds_69_tfotc_patente)");
         }
         else
         {
            GXv_int34[84] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Otcerradaswwds_70_tfotc_patente_sel)) )
         {
            AddWhere(sWhereString, "([OTC_Patente] = @AV256Otcerradaswwds_70_tfotc_patente_sel)");
         }
         else
         {
            GXv_int34[85] = 1;
         }
         // Inclusive mileage range, in slots 86 and 87, on the integer OTC_Kilometraje. A lower
         // bound of 0 is indistinguishable from no lower bound, which gives the same rows here
         // only if no mileage is negative.
         if ( ! (0==AV257Otcerradaswwds_71_tfotc_kilometraje) )
         {
            AddWhere(sWhereString, "([OTC_Kilometraje] >= @AV257Otcerradaswwds_71_tfotc_kilometraje)");
         }
         else
         {
            GXv_int34[86] = 1;
         }
         if ( ! (0==AV258Otcerradaswwds_72_tfotc_kilometraje_to) )
         {
            AddWhere(sWhereString, "([OTC_Kilometraje] <= @AV258Otcerradaswwds_72_tfotc_kilometraje_to)");
         }
         else
         {
            GXv_int34[87] = 1;
         }
         // Brand-code text pair, in slots 88 and 89.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Otcerradaswwds_74_tfotc_codigomarca_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Otcerradaswwds_73_tfotc_codigomarca)) ) )
         {
            AddWhere(sWhereString, "([OTC_CodigoMarca] like @lV259Otcerradaswwds_73_tfotc_codigomarca)");
         }
         else
         {
            GXv_int34[88] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Otcerradaswwds_74_tfotc_codigomarca_sel)) )
         {
            AddWhere(sWhereString, "([OTC_CodigoMarca] = @AV260Otcerradaswwds_74_tfotc_codigomarca_sel)");
         }
         else
         {
            GXv_int34[89] = 1;
         }
         // Year range on OTC_AnoAaK, using short bounds in slots 90 and 91. A short compared with
         // the literal 0 is promoted to int, so the unset test is the same as for the int ranges.
         if ( ! (0==AV261Otcerradaswwds_75_tfotc_anoaak) )
         {
            AddWhere(sWhereString, "([OTC_AnoAaK] >= @AV261Otcerradaswwds_75_tfotc_anoaak)");
         }
         else
         {
            GXv_int34[90] = 1;
         }
         if ( ! (0==AV262Otcerradaswwds_76_tfotc_anoaak_to) )
         {
            AddWhere(sWhereString, "([OTC_AnoAaK] <= @AV262Otcerradaswwds_76_tfotc_anoaak_to)");
         }
         else
         {
            GXv_int34[91] = 1;
         }
         // Model-code pair in slots 92 and 93, then Version in 94 and 95.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV264Otcerradaswwds_78_tfotc_codigomodelo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV263Otcerradaswwds_77_tfotc_codigomodelo)) ) )
         {
            AddWhere(sWhereString, "([OTC_CodigoModelo] like @lV263Otcerradaswwds_77_tfotc_codigomodelo)");
         }
         else
         {
            GXv_int34[92] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV264Otcerradaswwds_78_tfotc_codigomodelo_sel)) )
         {
            AddWhere(sWhereString, "([OTC_CodigoModelo] = @AV264Otcerradaswwds_78_tfotc_codigomodelo_sel)");
         }
         else
         {
            GXv_int34[93] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV266Otcerradaswwds_80_tfotc_version_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV265Otcerradaswwds_79_tfotc_version)) ) )
         {
            AddWhere(sWhereString, "([OTC_Version] like @lV265Otcerradaswwds_79_tfotc_version)");
         }
         else
         {
            GXv_int34[94] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV266Otcerradaswwds_80_tfotc_version_sel)) )
         {
            AddWhere(sWhereString, "([OTC_Version] = @AV266Otcerradaswwds_80_tfotc_version_sel)");
         }
         else
         {
            GXv_int34[95] = 1;
         }
         // Date ranges treat DateTime.MinValue as unset, and both ends are inclusive, in slots 96
         // and 97. The upper bound is compared with <= against the exact value passed, so any
         // time-of-day it carries is part of the comparison.
         if ( ! (DateTime.MinValue==AV267Otcerradaswwds_81_tfotc_fechacreacion) )
         {
            AddWhere(sWhereString, "([OTC_FechaCreacion] >= @AV267Otcerradaswwds_81_tfotc_fechacreacion)");
         }
         else
         {
            GXv_int34[96] = 1;
         }
         if ( ! (DateTime.MinValue==AV268Otcerradaswwds_82_tfotc_fechacreacion_to) )
         {
            AddWhere(sWhereString, "([OTC_FechaCreacion] <= @AV268Otcerradaswwds_82_tfotc_fechacreacion_to)");
         }
         else
         {
            GXv_int34[97] = 1;
         }
         // Decimal ranges use Convert.ToDecimal(0) as the unset marker. Decimal equality ignores
         // scale, so a bound of 0.00 also counts as unset. Slots 98 and 99 cover
         // OTC_TotalInsumosPanol.
         if ( ! (Convert.ToDecimal(0)==AV269Otcerradaswwds_83_tfotc_totalinsumospanol) )
         {
            AddWhere(sWhereString, "([OTC_TotalInsumosPanol] >= @AV269Otcerradaswwds_83_tfotc_totalinsumospanol)");
         }
         else
         {
            GXv_int34[98] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV270Otcerradaswwds_84_tfotc_totalinsumospanol_to) )
         {
            AddWhere(sWhereString, "([OTC_TotalInsumosPanol] <= @AV270Otcerradaswwds_84_tfotc_totalinsumospanol_to)");
         }
         else
         {
            GXv_int34[99] = 1;
         }
         // SIICodigo range with short bounds, in slots 100 and 101.
         if ( ! (0==AV271Otcerradaswwds_85_tfotc_siicodigo) )
         {
            AddWhere(sWhereString, "([OTC_SIICodigo] >= @AV271Otcerradaswwds_85_tfotc_siicodigo)");
         }
         else
         {
            GXv_int34[100] = 1;
         }
         if ( ! (0==AV272Otcerradaswwds_86_tfotc_siicodigo_to) )
         {
            AddWhere(sWhereString, "([OTC_SIICodigo] <= @AV272Otcerradaswwds_86_tfotc_siicodigo_to)");
         }
         else
         {
            GXv_int34[101] = 1;
         }
         // SIIFolio range with long bounds, in slots 102 and 103. The literal 0 is promoted to
         // long for the unset test, so folio 0 cannot be a bound.
         if ( ! (0==AV273Otcerradaswwds_87_tfotc_siifolio) )
         {
            AddWhere(sWhereString, "([OTC_SIIFolio] >= @AV273Otcerradaswwds_87_tfotc_siifolio)");
         }
         else
         {
            GXv_int34[102] = 1;
         }
         if ( ! (0==AV274Otcerradaswwds_88_tfotc_siifolio_to) )
         {
            AddWhere(sWhereString, "([OTC_SIIFolio] <= @AV274Otcerradaswwds_88_tfotc_siifolio_to)");
         }
         else
         {
            GXv_int34[103] = 1;
         }
         // SIIFecha date range, in slots 104 and 105, using the same DateTime.MinValue rule.
         if ( ! (DateTime.MinValue==AV275Otcerradaswwds_89_tfotc_siifecha) )
         {
            AddWhere(sWhereString, "([OTC_SIIFecha] >= @AV275Otcerradaswwds_89_tfotc_siifecha)");
         }
         else
         {
            GXv_int34[104] = 1;
         }
         if ( ! (DateTime.MinValue==AV276Otcerradaswwds_90_tfotc_siifecha_to) )
         {
            AddWhere(sWhereString, "([OTC_SIIFecha] <= @AV276Otcerradaswwds_90_tfotc_siifecha_to)");
         }
         else
         {
            GXv_int34[105] = 1;
         }
         // OT type text pair, in slots 106 and 107.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Otcerradaswwds_92_tfotc_ot_tipo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Otcerradaswwds_91_tfotc_ot_tipo)) ) )
         {
            AddWhere(sWhereString, "([OTC_OT_Tipo] like @lV277Otcerradaswwds_91_tfotc_ot_tipo)");
         }
         else
         {
            GXv_int34[106] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Otcerradaswwds_92_tfotc_ot_tipo_sel)) )
         {
            AddWhere(sWhereString, "([OTC_OT_Tipo] = @AV278Otcerradaswwds_92_tfotc_ot_tipo_sel)");
         }
         else
         {
            GXv_int34[107] = 1;
         }
         // OTDestinosID range with short bounds, in slots 108 and 109.
         if ( ! (0==AV279Otcerradaswwds_93_tfotc_otdestinosid) )
         {
            AddWhere(sWhereString, "([OTC_OTDestinosID] >= @AV279Otcerradaswwds_93_tfotc_otdestinosid)");
         }
         else
         {
            GXv_int34[108] = 1;
         }
         if ( ! (0==AV280Otcerradaswwds_94_tfotc_otdestinosid_to) )
         {
            AddWhere(sWhereString, "([OTC_OTDestinosID] <= @AV280Otcerradaswwds_94_tfotc_otdestinosid_to)");
         }
         else
         {
            GXv_int34[109] = 1;
         }
         // Advisor-name text pair in slots 110 and 111, followed by the technician-name pair in
         // 112 and 113.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Otcerradaswwds_95_tfotc_ot_nombreasesor)) ) )
         {
            AddWhere(sWhereString, "([OTC_OT_NombreAsesor] like @lV281Otcerradaswwds_95_tfotc_ot_nombreasesor)");
         }
         else
         {
            GXv_int34[110] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel)) )
         {
            AddWhere(sWhereString, "([OTC_OT_NombreAsesor] = @AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel)");
         }
         else
         {
            GXv_int34[111] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Otcerradaswwds_97_tfotc_ot_nombretecnico)) ) )
         {
            AddWhere(sWhereString, "([OTC_OT_NombreTecnico] like @lV283Otcerradaswwds_97_tfotc_ot_nombretecnico)");
         }
         else
         {
            GXv_int34[112] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel)) )
         {
            AddWhere(sWhereString, "([OTC_OT_NombreTecnico] = @AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel)");
         }
         else
         {
            GXv_int34[113] = 1;
         }
         // Closing-date range, in slots 114 and 115.
         if ( ! (DateTime.MinValue==AV285Otcerradaswwds_99_tfotc_ot_fechacierre) )
         {
            AddWhere(sWhereString, "([OTC_OT_FechaCierre] >= @AV285Otcerradaswwds_99_tfotc_ot_fechacierre)");
         }
         else
         {
            GXv_int34[114] = 1;
         }
         if ( ! (DateTime.MinValue==AV286Otcerradaswwds_100_tfotc_ot_fechacierre_to) )
         {
            AddWhere(sWhereString, "([OTC_OT_FechaCierre] <= @AV286Otcerradaswwds_100_tfotc_ot_fechacierre_to)");
         }
         else
         {
            GXv_int34[115] = 1;
         }
         // Seven decimal totals follow, each as an inclusive pair: ManoObra in slots 116 and 117,
         // Repuesto 118 and 119, Lubricante 120 and 121, Adicional 122 and 123, Descuento 124 and
         // 125, Neto 126 and 127, Bruto 128 and 129. Only an exact zero is unset, so a negative
         // bound applies: a totaldescuento of -100 adds >= -100.
         if ( ! (Convert.ToDecimal(0)==AV287Otcerradaswwds_101_tfotc_totalmanoobra) )
         {
            AddWhere(sWhereString, "([OTC_TotalManoObra] >= @AV287Otcerradaswwds_101_tfotc_totalmanoobra)");
         }
         else
         {
            GXv_int34[116] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV288Otcerradaswwds_102_tfotc_totalmanoobra_to) )
         {
            AddWhere(sWhereString, "([OTC_TotalManoObra] <= @AV288Otcerradaswwds_102_tfotc_totalmanoobra_to)");
         }
         else
         {
            GXv_int34[117] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV289Otcerradaswwds_103_tfotc_totalrepuesto) )
         {
            AddWhere(sWhereString, "([OTC_TotalRepuesto] >= @AV289Otcerradaswwds_103_tfotc_totalrepuesto)");
         }
         else
         {
            GXv_int34[118] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV290Otcerradaswwds_104_tfotc_totalrepuesto_to) )
         {
            AddWhere(sWhereString, "([OTC_TotalRepuesto] <= @AV290Otcerradaswwds_104_tfotc_totalrepuesto_to)");
         }
         else
         {
            GXv_int34[119] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV291Otcerradaswwds_105_tfotc_totallubricante) )
         {
            AddWhere(sWhereString, "([OTC_TotalLubricante] >= @AV291Otcerradaswwds_105_tfotc_totallubricante)");
         }
         else
         {
            GXv_int34[120] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV292Otcerradaswwds_106_tfotc_totallubricante_to) )
         {
            AddWhere(sWhereString, "([OTC_TotalLubricante] <= @AV292Otcerradaswwds_106_tfotc_totallubricante_to)");
         }
         else
         {
            GXv_int34[121] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV293Otcerradaswwds_107_tfotc_totaladicional) )
         {
            AddWhere(sWhereString, "([OTC_TotalAdicional] >= @AV293Otcerradaswwds_107_tfotc_totaladicional)");
         }
         else
         {
            GXv_int34[122] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV294Otcerradaswwds_108_tfotc_totaladicional_to) )
         {
            AddWhere(sWhereString, "([OTC_TotalAdicional] <= @AV294Otcerradaswwds_108_tfotc_totaladicional_to)");
         }
         else
         {
            GXv_int34[123] = 1;
         }
         // Discount bounds are compared as given, with no sign adjustment, so the range must match
         // the sign stored in OTC_TotalDescuento.
         if ( ! (Convert.ToDecimal(0)==AV295Otcerradaswwds_109_tfotc_totaldescuento) )
         {
            AddWhere(sWhereString, "([OTC_TotalDescuento] >= @AV295Otcerradaswwds_109_tfotc_totaldescuento)");
         }
         else
         {
            GXv_int34[124] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV296Otcerradaswwds_110_tfotc_totaldescuento_to) )
         {
            AddWhere(sWhereString, "([OTC_TotalDescuento] <= @AV296Otcerradaswwds_110_tfotc_totaldescuento_to)");
         }
         else
         {
            GXv_int34[125] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV297Otcerradaswwds_111_tfotc_totalneto) )
         {
            AddWhere(sWhereString, "([OTC_TotalNeto] >= @AV297Otcerradaswwds_111_tfotc_totalneto)");
         }
         else
         {
            GXv_int34[126] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV298Otcerradaswwds_112_tfotc_totalneto_to) )
         {
            AddWhere(sWhereString, "([OTC_TotalNeto] <= @AV298Otcerradaswwds_112_tfotc_totalneto_to)");
         }
         else
         {
            GXv_int34[127] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV299Otcerradaswwds_113_tfotc_totalbruto) )
         {
            AddWhere(sWhereString, "([OTC_TotalBruto] >= @AV299Otcerradaswwds_113_tfotc_totalbruto)");
         }
         else
         {
            GXv_int34[128] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV300Otcerradaswwds_114_tfotc_totalbruto_to) )
         {
            AddWhere(sWhereString, "([OTC_TotalBruto] <= @AV300Otcerradaswwds_114_tfotc_totalbruto_to)");
         }
         else
         {
            GXv_int34[129] = 1;
         }
         // Upload-date range, in slots 130 and 131.
         if ( ! (DateTime.MinValue==AV301Otcerradaswwds_115_tfotc_uploadfecha) )
         {
            AddWhere(sWhereString, "([OTC_UploadFecha] >= @AV301Otcerradaswwds_115_tfotc_uploadfecha)");
         }
         else
         {
            GXv_int34[130] = 1;
         }
         if ( ! (DateTime.MinValue==AV302Otcerradaswwds_116_tfotc_uploadfecha_to) )
         {
            AddWhere(sWhereString, "([OTC_UploadFecha] <= @AV302Otcerradaswwds_116_tfotc_uploadfecha_to)");
         }
         else
         {
            GXv_int34[131] = 1;
         }
         // OTC_UploadHora is a string here, so it is filtered as a text pair in slots 132 and 133
         // rather than as a time range. It is also sorted as text under sort code 46.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV304Otcerradaswwds_118_tfotc_uploadhora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Otcerradaswwds_117_tfotc_uploadhora)) ) )
         {
            AddWhere(sWhereString, "([OTC_UploadHora] like @lV303Otcerradaswwds_117_tfotc_uploadhora)");
         }
         else
         {
            GXv_int34[132] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV304Otcerradaswwds_118_tfotc_uploadhora_sel)) )
         {
            AddWhere(sWhereString, "([OTC_UploadHora] = @AV304Otcerradaswwds_118_tfotc_uploadhora_sel)");
         }
         else
         {
            GXv_int34[133] = 1;
         }
         // SeccionBase pair in slots 134 and 135, then TipoFacturacion in 136 and 137.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV306Otcerradaswwds_120_tfotc_seccionbase_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Otcerradaswwds_119_tfotc_seccionbase)) ) )
         {
            AddWhere(sWhereString, "([OTC_SeccionBase] like @lV305Otcerradaswwds_119_tfotc_seccionbase)");
         }
         else
         {
            GXv_int34[134] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Otcerradaswwds_120_tfotc_seccionbase_sel)) )
         {
            AddWhere(sWhereString, "([OTC_SeccionBase] = @AV306Otcerradaswwds_120_tfotc_seccionbase_sel)");
         }
         else
         {
            GXv_int34[135] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV307Otcerradaswwds_121_tfotc_tipofacturacion)) ) )
         {
            AddWhere(sWhereString, "([OTC_TipoFacturacion] like @lV307Otcerradaswwds_121_tfotc_tipofacturacion)");
         }
         else
         {
            GXv_int34[136] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel)) )
         {
            AddWhere(sWhereString, "([OTC_TipoFacturacion] = @AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel)");
         }
         else
         {
            GXv_int34[137] = 1;
         }
         // OTC_Homologado range with short bounds, in slots 138 and 139. These are the last filter
         // tests and the highest flag slots written.
         if ( ! (0==AV309Otcerradaswwds_123_tfotc_homologado) )
         {
            AddWhere(sWhereString, "([OTC_Homologado] >= @AV309Otcerradaswwds_123_tfotc_homologado)");
         }
         else
         {
            GXv_int34[138] = 1;
         }
         if ( ! (0==AV310Otcerradaswwds_124_tfotc_homologado_to) )
         {
            AddWhere(sWhereString, "([OTC_Homologado] <= @AV310Otcerradaswwds_124_tfotc_homologado_to)");
         }
         else
         {
            GXv_int34[139] = 1;
         }
         // Sort selection: codes 1 to 49 each name one column, sorted ascending unless
         // AV15OrderedDsc is true. The numbering follows neither the select list nor the filter
         // order; code 1 is OTC_RutCliente and code 2 is VELRANEXGrupoID. Any other code,
         // including 0 or a negative value, falls through to the composite default, where
         // AV15OrderedDsc has no effect.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            // Every single-column branch sorts on that column alone, with no secondary key added.
            sOrderString += " ORDER BY [OTC_RutCliente]";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_RutCliente] DESC";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            // Code 2 sorts on the grupo column, in either direction.
            sOrderString += " ORDER BY [VELRANEXGrupoID]";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VELRANEXGrupoID] DESC";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            // Code 3 sorts on OTC_VELRANEXCodigo, which is also the first key of the default sort.
            sOrderString += " ORDER BY [OTC_VELRANEXCodigo]";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_VELRANEXCodigo] DESC";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_Agente]";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_Agente] DESC";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            // Codes 5 and 6 sort on TipoDocto and NumeroBoleta, the third and fourth default keys,
            // each on its own.
            sOrderString += " ORDER BY [OTC_TipoDocto]";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_TipoDocto] DESC";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_NumeroBoleta]";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_NumeroBoleta] DESC";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_VELRANEXNombre]";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_VELRANEXNombre] DESC";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_VELRANEXEmpresa]";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_VELRANEXEmpresa] DESC";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_Nombres]";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_Nombres] DESC";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_ClienteNORA]";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_ClienteNORA] DESC";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_Apellidos]";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_Apellidos] DESC";
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            // Codes 9 to 22 cover the client and vehicle text columns, in the same order as their
            // column-filter pairs above.
            sOrderString += " ORDER BY [OTC_NombreEmpresa]";
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_NombreEmpresa] DESC";
         }
         else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_GiroEmpresa]";
         }
         else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_GiroEmpresa] DESC";
         }
         else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_CorreoCliente]";
         }
         else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_CorreoCliente] DESC";
         }
         else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_TelefonoFijoCliente]";
         }
         else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_TelefonoFijoCliente] DESC";
         }
         else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_TelefonoCelularCliente]";
         }
         else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_TelefonoCelularCliente] DESC";
         }
         else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_DireccionCompletaCliente]";
         }
         else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_DireccionCompletaCliente] DESC";
         }
         else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_TratamientoCliente]";
         }
         else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_TratamientoCliente] DESC";
         }
         else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_ComunaCliente]";
         }
         else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_ComunaCliente] DESC";
         }
         else if ( ( AV14OrderedBy == 20 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_CiudadCliente]";
         }
         else if ( ( AV14OrderedBy == 20 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_CiudadCliente] DESC";
         }
         else if ( ( AV14OrderedBy == 21 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_VIN]";
         }
         else if ( ( AV14OrderedBy == 21 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_VIN] DESC";
         }
         else if ( ( AV14OrderedBy == 22 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_Patente]";
         }
         else if ( ( AV14OrderedBy == 22 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_Patente] DESC";
         }
         else if ( ( AV14OrderedBy == 23 ) && ! AV15OrderedDsc )
         {
            // Code 23 sorts on the integer mileage column, so the ordering is numeric rather than
            // textual.
            sOrderString += " ORDER BY [OTC_Kilometraje]";
         }
         else if ( ( AV14OrderedBy == 23 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_Kilometraje] DESC";
         }
         else if ( ( AV14OrderedBy == 24 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_CodigoMarca]";
         }
         else if ( ( AV14OrderedBy == 24 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_CodigoMarca] DESC";
         }
         else if ( ( AV14OrderedBy == 25 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_AnoAaK]";
         }
         else if ( ( AV14OrderedBy == 25 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_AnoAaK] DESC";
         }
         else if ( ( AV14OrderedBy == 26 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_CodigoModelo]";
         }
         else if ( ( AV14OrderedBy == 26 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_CodigoModelo] DESC";
         }
         else if ( ( AV14OrderedBy == 27 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_Version]";
         }
         else if ( ( AV14OrderedBy == 27 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_Version] DESC";
         }
         else if ( ( AV14OrderedBy == 28 ) && ! AV15OrderedDsc )
         {
            // Code 28 sorts on OTC_FechaCreacion; codes 29 to 32 then follow the SII and supplies
            // columns.
            sOrderString += " ORDER BY [OTC_FechaCreacion]";
         }
         else if ( ( AV14OrderedBy == 28 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_FechaCreacion] DESC";
         }
         else if ( ( AV14OrderedBy == 29 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_TotalInsumosPanol]";
         }
         else if ( ( AV14OrderedBy == 29 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_TotalInsumosPanol] DESC";
         }
         else if ( ( AV14OrderedBy == 30 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_SIICodigo]";
         }
         else if ( ( AV14OrderedBy == 30 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_SIICodigo] DESC";
         }
         else if ( ( AV14OrderedBy == 31 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_SIIFolio]";
         }
         else if ( ( AV14OrderedBy == 31 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_SIIFolio] DESC";
         }
         else if ( ( AV14OrderedBy == 32 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_SIIFecha]";
         }
         else if ( ( AV14OrderedBy == 32 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_SIIFecha] DESC";
         }
         else if ( ( AV14OrderedBy == 33 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_OT_Tipo]";
         }
         else if ( ( AV14OrderedBy == 33 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_OT_Tipo] DESC";
         }
         else if ( ( AV14OrderedBy == 34 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_OTDestinosID]";
         }
         else if ( ( AV14OrderedBy == 34 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_OTDestinosID] DESC";
         }
         else if ( ( AV14OrderedBy == 35 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_OT_NombreAsesor]";
         }
         else if ( ( AV14OrderedBy == 35 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_OT_NombreAsesor] DESC";
         }
         else if ( ( AV14OrderedBy == 36 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_OT_NombreTecnico]";
         }
         else if ( ( AV14OrderedBy == 36 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_OT_NombreTecnico] DESC";
         }
         else if ( ( AV14OrderedBy == 37 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_OT_FechaCierre]";
         }
         else if ( ( AV14OrderedBy == 37 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_OT_FechaCierre] DESC";
         }
         else if ( ( AV14OrderedBy == 38 ) && ! AV15OrderedDsc )
         {
            // Codes 38 to 44 sort on the seven totals, in the same order as their range filters.
            sOrderString += " ORDER BY [OTC_TotalManoObra]";
         }
         else if ( ( AV14OrderedBy == 38 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_TotalManoObra] DESC";
         }
         else if ( ( AV14OrderedBy == 39 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_TotalRepuesto]";
         }
         else if ( ( AV14OrderedBy == 39 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_TotalRepuesto] DESC";
         }
         else if ( ( AV14OrderedBy == 40 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_TotalLubricante]";
         }
         else if ( ( AV14OrderedBy == 40 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_TotalLubricante] DESC";
         }
         else if ( ( AV14OrderedBy == 41 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_TotalAdicional]";
         }
         else if ( ( AV14OrderedBy == 41 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_TotalAdicional] DESC";
         }
         else if ( ( AV14OrderedBy == 42 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_TotalDescuento]";
         }
         else if ( ( AV14OrderedBy == 42 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_TotalDescuento] DESC";
         }
         else if ( ( AV14OrderedBy == 43 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_TotalNeto]";
         }
         else if ( ( AV14OrderedBy == 43 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_TotalNeto] DESC";
         }
         else if ( ( AV14OrderedBy == 44 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_TotalBruto]";
         }
         else if ( ( AV14OrderedBy == 44 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_TotalBruto] DESC";
         }
         else if ( ( AV14OrderedBy == 45 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_UploadFecha]";
         }
         else if ( ( AV14OrderedBy == 45 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_UploadFecha] DESC";
         }
         else if ( ( AV14OrderedBy == 46 ) && ! AV15OrderedDsc )
         {
            // Code 46 sorts on the string OTC_UploadHora, so its order is textual.
            sOrderString += " ORDER BY [OTC_UploadHora]";
         }
         else if ( ( AV14OrderedBy == 46 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_UploadHora] DESC";
         }
         else if ( ( AV14OrderedBy == 47 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_SeccionBase]";
         }
         else if ( ( AV14OrderedBy == 47 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_SeccionBase] DESC";
         }
         else if ( ( AV14OrderedBy == 48 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [OTC_TipoFacturacion]";
         }
         else if ( ( AV14OrderedBy == 48 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_TipoFacturacion] DESC";
         }
         else if ( ( AV14OrderedBy == 49 ) && ! AV15OrderedDsc )
         {
            // Code 49, on OTC_Homologado, is the highest sort code recognized.
            sOrderString += " ORDER BY [OTC_Homologado]";
         }
         else if ( ( AV14OrderedBy == 49 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [OTC_Homologado] DESC";
         }
         else
         {
            // Fallback sort on OTC_VELRANEXCodigo, OTC_Agente, OTC_TipoDocto and OTC_NumeroBoleta,
            // all ascending. Every path through the chain adds an ORDER BY, which SQL Server
            // requires before the OFFSET … FETCH clause appended next. Without this branch, an
            // unrecognized sort code would produce SQL the server rejects.
            sOrderString += " ORDER BY [OTC_VELRANEXCodigo], [OTC_Agente], [OTC_TipoDocto], [OTC_NumeroBoleta]";
         }
         // Concatenates the pieces; using + on the StringBuilder calls its ToString. OFFSET skips
         // @GXPagingFrom2 rows. FETCH NEXT takes @GXPagingTo2 rows when that value is positive,
         // otherwise 1e9 cast to INTEGER, which is 1,000,000,000 rows, so a page size of 0 or less
         // returns everything after the offset. Example: from 40 and to 20 return rows 41 to 60 of
         // the sorted result.
         scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         // Slot 0 receives the finished SQL text, including the paging clause.
         GXv_Object35[0] = scmdbuf;
         // Slot 1 holds a reference to the flag array itself, so whoever reads the result sees
         // exactly the zeros and ones set by the tests above.
         GXv_Object35[1] = GXv_int34;
         // Every combination of inputs reaches this return, and the method raises no exception of
         // its own.
         return GXv_Object35 ;
      }

   }

}
