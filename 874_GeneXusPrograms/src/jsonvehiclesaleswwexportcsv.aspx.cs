/*
 * Builds, on each call, the text of one SELECT over the [JsonVehicleSales] table, plus a flag
 * array that records which optional conditions were left out. conditional_P00AG2 reads three
 * filter slots, each made of a selector code, an operator number and one value per filterable
 * column. It then reads a set of per-column free-text, exact-match and from/to range values, and
 * finally a sort code with a descending switch. Each possible condition is tested in a fixed
 * order: it is either handed to AddWhere with a named placeholder, or marked with a 1 in the flag
 * array at its own index. The method returns the SQL string and the flag array together, and it
 * keeps no state between calls.
 */
using System;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web.Services.Description;

namespace GeneXus.Programs
{
   public partial class jsonvehiclesaleswwexportcsv__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element object array. Element 0 is the finished SQL string. Element 1 is a
      /// short[221] whose entry i is 1 when the i-th guarded condition in the body was not added
      /// and 0 when it was. Parameters ending in 1, 2 and 3 belong to the three filter slots; slots
      /// 2 and 3 each also take an enabled switch, slot 1 does not. The tf-named parameters drive
      /// the per-column filters. AV29OrderedBy and AV30OrderedDsc choose the sort column and
      /// direction.
      /// </summary>
      protected Object[] conditional_P00AG2( IGxContext context ,
                                             string AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1 ,
                                             short AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 ,
                                             string AV252Jsonvehiclesaleswwds_3_tbcountry1 ,
                                             string AV253Jsonvehiclesaleswwds_4_ccsgrupoid1 ,
                                             long AV254Jsonvehiclesaleswwds_5_vsvtasucursalid1 ,
                                             string AV255Jsonvehiclesaleswwds_6_vsvtasucursal1 ,
                                             string AV256Jsonvehiclesaleswwds_7_vsrecordid1 ,
                                             long AV257Jsonvehiclesaleswwds_8_vsvtaempresaid1 ,
                                             long AV258Jsonvehiclesaleswwds_9_vsvtavendedorid1 ,
                                             string AV259Jsonvehiclesaleswwds_10_vsvtamarcaid1 ,
                                             string AV260Jsonvehiclesaleswwds_11_vsvtavin1 ,
                                             long AV261Jsonvehiclesaleswwds_12_vsvtaclienterut1 ,
                                             string AV262Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1 ,
                                             short AV263Jsonvehiclesaleswwds_14_vsvtahomologado1 ,
                                             DateTime AV264Jsonvehiclesaleswwds_15_vsvtafechaentrega1 ,
                                             DateTime AV265Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1 ,
                                             DateTime AV266Jsonvehiclesaleswwds_17_vsvtafechadocumento1 ,
                                             DateTime AV267Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1 ,
                                             DateTime AV268Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1 ,
                                             DateTime AV269Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1 ,
                                             DateTime AV270Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1 ,
                                             DateTime AV271Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1 ,
                                             DateTime AV272Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1 ,
                                             DateTime AV273Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1 ,
                                             DateTime AV274Jsonvehiclesaleswwds_25_vsvtacargafecha1 ,
                                             DateTime AV275Jsonvehiclesaleswwds_26_vsvtacargafecha_to1 ,
                                             string AV276Jsonvehiclesaleswwds_27_vsvtacargahora1 ,
                                             bool AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ,
                                             string AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2 ,
                                             short AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 ,
                                             string AV280Jsonvehiclesaleswwds_31_tbcountry2 ,
                                             string AV281Jsonvehiclesaleswwds_32_ccsgrupoid2 ,
                                             long AV282Jsonvehiclesaleswwds_33_vsvtasucursalid2 ,
                                             string AV283Jsonvehiclesaleswwds_34_vsvtasucursal2 ,
                                             string AV284Jsonvehiclesaleswwds_35_vsrecordid2 ,
                                             long AV285Jsonvehiclesaleswwds_36_vsvtaempresaid2 ,
                                             long AV286Jsonvehiclesaleswwds_37_vsvtavendedorid2 ,
                                             string AV287Jsonvehiclesaleswwds_38_vsvtamarcaid2 ,
                                             string AV288Jsonvehiclesaleswwds_39_vsvtavin2 ,
                                             long AV289Jsonvehiclesaleswwds_40_vsvtaclienterut2 ,
                                             string AV290Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2 ,
                                             short AV291Jsonvehiclesaleswwds_42_vsvtahomologado2 ,
                                             DateTime AV292Jsonvehiclesaleswwds_43_vsvtafechaentrega2 ,
                                             DateTime AV293Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2 ,
                                             DateTime AV294Jsonvehiclesaleswwds_45_vsvtafechadocumento2 ,
                                             DateTime AV295Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2 ,
                                             DateTime AV296Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2 ,
                                             DateTime AV297Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2 ,
                                             DateTime AV298Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2 ,
                                             DateTime AV299Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2 ,
                                             DateTime AV300Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2 ,
                                             DateTime AV301Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2 ,
                                             DateTime AV302Jsonvehiclesaleswwds_53_vsvtacargafecha2 ,
                                             DateTime AV303Jsonvehiclesaleswwds_54_vsvtacargafecha_to2 ,
                                             string AV304Jsonvehiclesaleswwds_55_vsvtacargahora2 ,
                                             bool AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ,
                                             string AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3 ,
                                             short AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 ,
                                             string AV308Jsonvehiclesaleswwds_59_tbcountry3 ,
                                             string AV309Jsonvehiclesaleswwds_60_ccsgrupoid3 ,
                                             long AV310Jsonvehiclesaleswwds_61_vsvtasucursalid3 ,
                                             string AV311Jsonvehiclesaleswwds_62_vsvtasucursal3 ,
                                             string AV312Jsonvehiclesaleswwds_63_vsrecordid3 ,
                                             long AV313Jsonvehiclesaleswwds_64_vsvtaempresaid3 ,
                                             long AV314Jsonvehiclesaleswwds_65_vsvtavendedorid3 ,
                                             string AV315Jsonvehiclesaleswwds_66_vsvtamarcaid3 ,
                                             string AV316Jsonvehiclesaleswwds_67_vsvtavin3 ,
                                             long AV317Jsonvehiclesaleswwds_68_vsvtaclienterut3 ,
                                             string AV318Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3 ,
                                             short AV319Jsonvehiclesaleswwds_70_vsvtahomologado3 ,
                                             DateTime AV320Jsonvehiclesaleswwds_71_vsvtafechaentrega3 ,
                                             DateTime AV321Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3 ,
                                             DateTime AV322Jsonvehiclesaleswwds_73_vsvtafechadocumento3 ,
                                             DateTime AV323Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3 ,
                                             DateTime AV324Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3 ,
                                             DateTime AV325Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3 ,
                                             DateTime AV326Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3 ,
                                             DateTime AV327Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3 ,
                                             DateTime AV328Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3 ,
                                             DateTime AV329Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3 ,
                                             DateTime AV330Jsonvehiclesaleswwds_81_vsvtacargafecha3 ,
                                             DateTime AV331Jsonvehiclesaleswwds_82_vsvtacargafecha_to3 ,
                                             string AV332Jsonvehiclesaleswwds_83_vsvtacargahora3 ,
                                             string AV334Jsonvehiclesaleswwds_85_tftbcountry_sel ,
                                             string AV333Jsonvehiclesaleswwds_84_tftbcountry ,
                                             string AV336Jsonvehiclesaleswwds_87_tfccsgrupoid_sel ,
                                             string AV335Jsonvehiclesaleswwds_86_tfccsgrupoid ,
                                             long AV337Jsonvehiclesaleswwds_88_tfvsvtasucursalid ,
                                             long AV338Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to ,
                                             string AV340Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel ,
                                             string AV339Jsonvehiclesaleswwds_90_tfvsvtasucursal ,
                                             string AV342Jsonvehiclesaleswwds_93_tfvsrecordid_sel ,
                                             string AV341Jsonvehiclesaleswwds_92_tfvsrecordid ,
                                             long AV343Jsonvehiclesaleswwds_94_tfvsvtaempresaid ,
                                             long AV344Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to ,
                                             long AV345Jsonvehiclesaleswwds_96_tfvsvtavendedorid ,
                                             long AV346Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to ,
                                             string AV348Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel ,
                                             string AV347Jsonvehiclesaleswwds_98_tfvsvtamarcaid ,
                                             string AV350Jsonvehiclesaleswwds_101_tfvsvtavin_sel ,
                                             string AV349Jsonvehiclesaleswwds_100_tfvsvtavin ,
                                             long AV351Jsonvehiclesaleswwds_102_tfvsvtaclienterut ,
                                             long AV352Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to ,
                                             string AV354Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel ,
                                             string AV353Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial ,
                                             short AV355Jsonvehiclesaleswwds_106_tfvsvtahomologado ,
                                             short AV356Jsonvehiclesaleswwds_107_tfvsvtahomologado_to ,
                                             DateTime AV357Jsonvehiclesaleswwds_108_tfvsvtafechaentrega ,
                                             DateTime AV358Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to ,
                                             DateTime AV359Jsonvehiclesaleswwds_110_tfvsvtafechadocumento ,
                                             DateTime AV360Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to ,
                                             DateTime AV361Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento ,
                                             DateTime AV362Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to ,
                                             DateTime AV363Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio ,
                                             DateTime AV364Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to ,
                                             DateTime AV365Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento ,
                                             DateTime AV366Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to ,
                                             DateTime AV367Jsonvehiclesaleswwds_118_tfvsvtacargafecha ,
                                             DateTime AV368Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to ,
                                             string AV370Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel ,
                                             string AV369Jsonvehiclesaleswwds_120_tfvsvtacargahora ,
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
                                             string A1161VSvtaCargaHora ,
                                             short AV29OrderedBy ,
                                             bool AV30OrderedDsc )
      {
         // Collects the optional conditions in the order they are tested below. AddWhere receives
         // this builder on every call, so its text grows by one condition for each test that
         // passes. It is only ever handed to AddWhere and read once near the end, so it stays
         // empty when no test passes. The clause text then adds nothing to the statement after the
         // FROM clause.
         StringBuilder sWhereString = new StringBuilder();
         // Starts as the fixed column list and FROM clause. It then gains the condition text and
         // at most one ORDER BY clause, and only then is stored in the result array, so it must
         // not be stored before sorting is decided.
         string sSelectString;
         // Holds one flag per guarded condition, 221 in all. Indexes 0–60 belong to slot 1.
         // Indexes 61–121 belong to slot 2, which repeats the same tests shifted by 61. Indexes
         // 122–182 belong to slot 3, shifted by 122. Indexes 183–220 belong to the tf per-column
         // filters. A new short array starts at all zeros and only the else branches write to it,
         // so afterwards 0 means the condition text was added and 1 means it was left out. Adding
         // or removing a test means resizing this array and renumbering every later index.
         short[] GXv_int6 = new short[221];
         // Holds the result pair handed back to the caller: slot 0 for the SQL string and slot 1
         // for the flag array, filled only after every test and the sort choice are done.
         Object[] GXv_Object7 = new Object[2];
         // Selects 64 columns. The first 19 are the columns that the filters and sort refer to,
         // listed in the reverse of the order of the A-prefixed parameters, so CargaHora comes
         // first and tbCountry nineteenth. The other 45 columns are read but never filtered or
         // sorted on here. Changing the order or count of this list shifts the position of every
         // later column in each result row. No WHERE keyword is written in this method; whatever
         // AddWhere builds is appended directly after FROM [JsonVehicleSales].
         sSelectString = "SELECT [VSvtaCargaHora], [VSvtaCargaFecha], [VSvtaReversaFechaDocumento], [VSvtaProcesoFechaEnvio], [VSvtaClienteFechaNacimiento], [VSvtaFechaDocumento], [VSvtaFechaEntrega], [VSvtaHomologado], [VSvtaClienteRazonSocial], [VSvtaClienteRut], [VSvtaVin], [VSvtaMarcaId], [VSvtaVendedorId], [VSvtaEmpresaId], [VSRecordId], [VSvtaSucursal], [VSvtaSucursalId], [VELRANEXGrupoID], [tbCountry], [VSvtaEmpresa], [VSvtaSucursalComuna], [VSvtaVendedorPaterno], [VSvtaVendedorMaterno], [VSvtaVendedorNombres], [VSvtaNuevoUsado], [VSvtaPatente], [VSvtaMarca], [VSvtaModelo], [VSvtaVersion], [VSvtaColor], [VSvtaBonos], [VSvtaPrecioVenta], [VSvtaGastos], [VSvtaVentaCreditoSw], [VSvtaSeguroSw], [VSvtaPartePagoMarca], [VSvtaPartePagoModelo], [VSvtaPartePagoAgno], [VSvtaPartePagoPatente], [VSvtaPartePagoValorToma], [VSvtaCodigoUnidad], [VSvtaClienteRutDigVer], [VSvtaClienteCodigo_Extranjero], [VSvtaClientePaterno], [VSvtaClienteMaterno], [VSvtaClienteNombres], [VSvtaClienteSexo], [VSvtaClienteGiro], [VSvtaClienteMail], [VSvtaClienteComunaId], [VSvtaClienteComuna], [VSvtaClienteCiudadId], [VSvtaClienteCiudad], [VSvtaClienteDireccion], [VSvtaClienteFonoComercial], [VSvtaClienteFonoParticular], [VSvtaClienteFonoCelular], [VSvtaContactoPaterno], [VSvtaContactoMaterno], [VSvtaContactoNombres], [VSvtaContactoFono], [VSvtaNotaVenta], [VSvtaReservaTipoDocumento], [VSvtaReservaNumeroDocumento] FROM [JsonVehicleSales]";
         // Slot 1 has no enabled switch, so its tests run on every call. A clause is added only
         // when three things hold together: the selector equals the column code (StrCmp returns
         // 0), the operator has the number this branch handles, and the value is not blank after
         // right-trimming. For text columns only operators 0 and 1 produce anything. A text
         // selector with operator 2 or 3 adds no clause and leaves both of that column's flags at
         // 1.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Jsonvehiclesaleswwds_3_tbcountry1)) ) )
         {
            // Operator 0 on text uses the placeholder value as the whole LIKE pattern, so a stored
            // value must match it from its first character. Placeholders for LIKE tests are named
            // @lV rather than @AV. The filter value itself never enters the SQL text; only the
            // placeholder name does, so the statement text depends only on which tests pass.
            AddWhere(sWhereString, "([tbCountry] like @lV252Jsonvehiclesaleswwds_3_tbcountry1)");
         }
         else
         {
            // Sets flag 0, which pairs with the operator-0 tbCountry clause; it is set only on the
            // branch that skips that clause. Example: selector1 "TBCOUNTRY", operator 1, value
            // "CL" fails this test on the operator number, so index 0 becomes 1. The next test
            // passes, so index 1 stays 0.
            GXv_int6[0] = 1;
         }
         // Checks the same column and value as the test before, differing only in the operator
         // number. The operator holds a single number, so at most one of the pair passes on any
         // call.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Jsonvehiclesaleswwds_3_tbcountry1)) ) )
         {
            // Operator 1 puts '%' in the SQL in front of the placeholder, so any text may come
            // before the pattern. With a placeholder value of "CL%", operator 0 keeps rows whose
            // tbCountry starts with CL. Operator 1 keeps rows where CL appears anywhere. With "CL"
            // and no wildcard, operator 0 needs an exact match, while operator 1 needs the value
            // to end in CL.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV252Jsonvehiclesaleswwds_3_tbcountry1)");
         }
         else
         {
            GXv_int6[1] = 1;
         }
         // The selector code "CCSGRUPOID" does not match the name of the column it filters,
         // [VELRANEXGrupoID]. The code-to-column mapping exists only in these string literals and
         // must stay in step with whatever fills the selector. A selector value outside the codes
         // tested here matches no branch, and every flag for the slot becomes 1.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV253Jsonvehiclesaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            // Index 2 is cleared only by the operator-0 [VELRANEXGrupoID] test; index 3, just
            // below, belongs to operator 1 on the same column.
            GXv_int6[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV253Jsonvehiclesaleswwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int6[3] = 1;
         }
         // Numeric selectors use three operators: 0 gives <, 1 gives =, and 2 gives >. A value of
         // 0 switches the test off, so a slot cannot filter for exactly zero or compare against
         // zero. Flags 4, 5 and 6 are then all 1, as if the slot named another column.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV254Jsonvehiclesaleswwds_5_vsvtasucursalid1) )
         {
            // Example: selector1 "VSVTASUCURSALID", operator 0, value 12 adds this less-than
            // clause and leaves index 4 at 0. Indexes 5 and 6 become 1 because their operator
            // numbers do not match.
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV254Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            GXv_int6[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV254Jsonvehiclesaleswwds_5_vsvtasucursalid1) )
         {
            // Equality on the same placeholder as the less-than test. The @AV prefix, rather than
            // @lV, marks a placeholder that is compared directly instead of being used as a LIKE
            // pattern.
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV254Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            GXv_int6[5] = 1;
         }
         // Operator 2 is the last numeric operator. Operator 3, used for date ranges further down,
         // has no branch for numeric columns. A numeric selector with operator 3 therefore adds
         // nothing and sets indexes 4–6 to 1.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV254Jsonvehiclesaleswwds_5_vsvtasucursalid1) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV254Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
         }
         else
         {
            GXv_int6[6] = 1;
         }
         // "VSVTASUCURSAL" and "VSVTASUCURSALID" share a prefix, but the test is for equality
         // (StrCmp returning 0), not for a shared start. Each code therefore reaches only its own
         // column: this one is text with LIKE, and the other is a long compared with <, = or >.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV255Jsonvehiclesaleswwds_6_vsvtasucursal1)");
         }
         else
         {
            GXv_int6[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV255Jsonvehiclesaleswwds_6_vsvtasucursal1)");
         }
         else
         {
            GXv_int6[8] = 1;
         }
         // VSVTARECORDID follows the same text rules as tbCountry, with flags 9 and 10. A string
         // value of only blanks counts as empty after right-trimming and turns the test off.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_7_vsrecordid1)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV256Jsonvehiclesaleswwds_7_vsrecordid1)");
         }
         else
         {
            GXv_int6[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_7_vsrecordid1)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV256Jsonvehiclesaleswwds_7_vsrecordid1)");
         }
         else
         {
            GXv_int6[10] = 1;
         }
         // VSVTAEMPRESAID follows the numeric pattern, with flags 11, 12 and 13. Its value is a
         // long, so the off test compares against zero. Any non-zero value, negative ones
         // included, turns the test on. Example: operator 2 with value 15 adds the greater-than
         // clause below, index 13 stays 0, and indexes 11 and 12 become 1.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV257Jsonvehiclesaleswwds_8_vsvtaempresaid1) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV257Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            GXv_int6[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV257Jsonvehiclesaleswwds_8_vsvtaempresaid1) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV257Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            GXv_int6[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV257Jsonvehiclesaleswwds_8_vsvtaempresaid1) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV257Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
         }
         else
         {
            GXv_int6[13] = 1;
         }
         // VSVTAVENDEDORID, flags 14–16. Example: operator 1 with value 0 adds nothing here. All
         // three flags become 1, exactly as if the selector named another column.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV258Jsonvehiclesaleswwds_9_vsvtavendedorid1) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV258Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            GXv_int6[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV258Jsonvehiclesaleswwds_9_vsvtavendedorid1) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV258Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            GXv_int6[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV258Jsonvehiclesaleswwds_9_vsvtavendedorid1) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV258Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
         }
         else
         {
            GXv_int6[16] = 1;
         }
         // VSVTAMARCAID is matched as text even though its name ends in Id. The value is a string
         // and the clause uses LIKE, with flags 17 and 18. Numeric operators 2 and 3 have no
         // branch for it.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV259Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
         }
         else
         {
            GXv_int6[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV259Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
         }
         else
         {
            GXv_int6[18] = 1;
         }
         // VSVTAVIN, flags 19 and 20. A VIN made only of trailing spaces is blank after
         // right-trimming, so it turns the test off rather than searching for blanks.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclesaleswwds_11_vsvtavin1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV260Jsonvehiclesaleswwds_11_vsvtavin1)");
         }
         else
         {
            GXv_int6[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclesaleswwds_11_vsvtavin1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV260Jsonvehiclesaleswwds_11_vsvtavin1)");
         }
         else
         {
            GXv_int6[20] = 1;
         }
         // VSVTACLIENTERUT is compared numerically as a long, with flags 21–23. Example: operator
         // 2 with value 10000000 keeps rows whose [VSvtaClienteRut] is greater than 10000000;
         // index 23 stays 0 and indexes 21 and 22 become 1.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV261Jsonvehiclesaleswwds_12_vsvtaclienterut1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV261Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            GXv_int6[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV261Jsonvehiclesaleswwds_12_vsvtaclienterut1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV261Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            GXv_int6[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV261Jsonvehiclesaleswwds_12_vsvtaclienterut1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV261Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
         }
         else
         {
            GXv_int6[23] = 1;
         }
         // VSVTACLIENTERAZONSOCIAL is text with LIKE, flags 24 and 25. Operator 0 needs a match
         // from the first character; operator 1 lets any text come before the pattern.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV262Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int6[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV262Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int6[25] = 1;
         }
         // VSVTAHOMOLOGADO is a short and follows the numeric pattern, with flags 26–28. Because 0
         // means off, a slot cannot select rows by [VSvtaHomologado] = 0; only non-zero values
         // produce a clause.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV263Jsonvehiclesaleswwds_14_vsvtahomologado1) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV263Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            GXv_int6[26] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV263Jsonvehiclesaleswwds_14_vsvtahomologado1) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV263Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            GXv_int6[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV263Jsonvehiclesaleswwds_14_vsvtahomologado1) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV263Jsonvehiclesaleswwds_14_vsvtahomologado1)");
         }
         else
         {
            GXv_int6[28] = 1;
         }
         // Date selectors add a fourth operator. Operators 0, 1 and 2 give <, = and > against the
         // single date. Operator 3 builds a range from two separate tests, one on the from date
         // and one on the _to date. DateTime.MinValue marks a date as unset and switches its test
         // off. This column uses flags 29–33.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV264Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int6[29] = 1;
         }
         // Equality on a DateTime compares the full value sent in the placeholder, time part
         // included, against the stored column.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV264Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int6[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV264Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int6[31] = 1;
         }
         // Operator 3, from side: added only when the from date is set. It is tested independently
         // of the _to side, so the range may be open at either end.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
         {
            // Inclusive lower bound on the same placeholder as the three single-date tests above.
            // The upper bound below uses its own _to placeholder.
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV264Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
         }
         else
         {
            GXv_int6[32] = 1;
         }
         // Operator 3, to side: it checks the _to value, not the from value. Example: operator 3
         // with the from date set and _to left at DateTime.MinValue adds only the >= clause, so
         // index 32 stays 0 and index 33 becomes 1. With both dates set, both indexes stay 0 and
         // two clauses are added.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV265Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1) )
         {
            // Inclusive upper bound, compared on the full DateTime held by the _to parameter.
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV265Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1)");
         }
         else
         {
            GXv_int6[33] = 1;
         }
         // VSVTAFECHADOCUMENTO repeats the five date tests with flags 34–38. Operators 0–2 use the
         // …17… value, and operator 3 pairs it with the …18… _to value.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV266Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int6[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV266Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int6[35] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV266Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int6[36] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV266Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
         }
         else
         {
            GXv_int6[37] = 1;
         }
         // The to side for [VSvtaFechaDocumento] reads AV267, not AV266. Swapping the two
         // parameters would turn the range around.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV267Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV267Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1)");
         }
         else
         {
            GXv_int6[38] = 1;
         }
         // VSVTACLIENTEFECHANACIMIENTO has the same five-test layout, with flags 39–43. Its two
         // operator-3 tests use different parameters, …19… as from and …20… as to.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV268Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int6[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV268Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int6[40] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV268Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int6[41] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV268Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int6[42] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV269Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV269Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1)");
         }
         else
         {
            GXv_int6[43] = 1;
         }
         // VSVTAPROCESOFECHAENVIO, flags 44–48. Example: operator 3 with both dates unset sets all
         // five flags to 1 and adds no clause.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV270Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV270Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int6[44] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV270Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV270Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int6[45] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV270Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV270Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int6[46] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV270Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV270Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int6[47] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV271Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV271Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int6[48] = 1;
         }
         // VSVTAREVERSAFECHADOCUMENTO, flags 49–53. As with the other dates, an unset value
         // (DateTime.MinValue) cannot be searched for through a slot.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV272Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV272Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int6[49] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV272Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV272Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int6[50] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV272Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV272Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int6[51] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV272Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV272Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
         }
         else
         {
            GXv_int6[52] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV273Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV273Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1)");
         }
         else
         {
            GXv_int6[53] = 1;
         }
         // VSVTACARGAFECHA, flags 54–58. Operator 3 uses the …25… value as from and the …26… value
         // as to.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV274Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV274Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int6[54] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV274Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV274Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int6[55] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV274Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV274Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int6[56] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV274Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV274Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
         }
         else
         {
            GXv_int6[57] = 1;
         }
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV275Jsonvehiclesaleswwds_26_vsvtacargafecha_to1) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV275Jsonvehiclesaleswwds_26_vsvtacargafecha_to1)");
         }
         else
         {
            GXv_int6[58] = 1;
         }
         // VSVTACARGAHORA is a string and is filtered with LIKE, not compared as a time, with
         // flags 59 and 60. These are the last slot-1 flags, so slot 1 always fills indexes 0
         // through 60.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV276Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV276Jsonvehiclesaleswwds_27_vsvtacargahora1)");
         }
         else
         {
            GXv_int6[59] = 1;
         }
         // Operator 1 on the hour text allows any prefix. Operators 2 and 3 do not apply to it,
         // unlike [VSvtaCargaFecha] above.
         if ( ( StringUtil.StrCmp(AV250Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV251Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV276Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV276Jsonvehiclesaleswwds_27_vsvtacargahora1)");
         }
         else
         {
            GXv_int6[60] = 1;
         }
         // Slot 2 begins. Every test here first checks the enabled switch, so when it is false all
         // 61 flags from 61 to 121 become 1, whatever the selector, operator or values hold. With
         // the switch true, the tests match slot 1 in the same order, and each flag index is the
         // slot-1 index plus 61.
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV280Jsonvehiclesaleswwds_31_tbcountry2)) ) )
         {
            // Slot 2 uses its own placeholder names, ending in 2. A slot-2 clause on the same
            // column as a slot-1 clause therefore produces a second, separate clause in
            // sWhereString, rather than replacing the first.
            AddWhere(sWhereString, "([tbCountry] like @lV280Jsonvehiclesaleswwds_31_tbcountry2)");
         }
         else
         {
            // Example: slot 2 enabled, selector "TBCOUNTRY", operator 0, value "AR%". This test
            // passes, so index 61 stays 0. Index 62 (operator 1) becomes 1.
            GXv_int6[61] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV280Jsonvehiclesaleswwds_31_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV280Jsonvehiclesaleswwds_31_tbcountry2)");
         }
         else
         {
            GXv_int6[62] = 1;
         }
         // The slot-2 [VELRANEXGrupoID] tests use indexes 63 and 64, matching indexes 2 and 3 in
         // slot 1.
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV281Jsonvehiclesaleswwds_32_ccsgrupoid2)");
         }
         else
         {
            GXv_int6[63] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV281Jsonvehiclesaleswwds_32_ccsgrupoid2)");
         }
         else
         {
            GXv_int6[64] = 1;
         }
         // Numeric slot-2 tests on [VSvtaSucursalId] use indexes 65–67, mirroring 4–6. Zero still
         // switches each test off.
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV282Jsonvehiclesaleswwds_33_vsvtasucursalid2) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV282Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            GXv_int6[65] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV282Jsonvehiclesaleswwds_33_vsvtasucursalid2) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV282Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            GXv_int6[66] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV282Jsonvehiclesaleswwds_33_vsvtasucursalid2) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV282Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
         }
         else
         {
            GXv_int6[67] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV283Jsonvehiclesaleswwds_34_vsvtasucursal2)");
         }
         else
         {
            GXv_int6[68] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV283Jsonvehiclesaleswwds_34_vsvtasucursal2)");
         }
         else
         {
            GXv_int6[69] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_35_vsrecordid2)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV284Jsonvehiclesaleswwds_35_vsrecordid2)");
         }
         else
         {
            GXv_int6[70] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_35_vsrecordid2)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV284Jsonvehiclesaleswwds_35_vsrecordid2)");
         }
         else
         {
            GXv_int6[71] = 1;
         }
         // Slot-2 [VSvtaEmpresaId] tests use indexes 72–74. Operator 3 has no branch here, just as
         // in slot 1.
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV285Jsonvehiclesaleswwds_36_vsvtaempresaid2) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV285Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            GXv_int6[72] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV285Jsonvehiclesaleswwds_36_vsvtaempresaid2) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV285Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            GXv_int6[73] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV285Jsonvehiclesaleswwds_36_vsvtaempresaid2) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV285Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
         }
         else
         {
            GXv_int6[74] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV286Jsonvehiclesaleswwds_37_vsvtavendedorid2) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV286Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            GXv_int6[75] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV286Jsonvehiclesaleswwds_37_vsvtavendedorid2) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV286Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            GXv_int6[76] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV286Jsonvehiclesaleswwds_37_vsvtavendedorid2) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV286Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
         }
         else
         {
            GXv_int6[77] = 1;
         }
         // Slot-2 [VSvtaMarcaId] is text with LIKE, indexes 78 and 79.
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV287Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
         }
         else
         {
            GXv_int6[78] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV287Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
         }
         else
         {
            GXv_int6[79] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Jsonvehiclesaleswwds_39_vsvtavin2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV288Jsonvehiclesaleswwds_39_vsvtavin2)");
         }
         else
         {
            GXv_int6[80] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Jsonvehiclesaleswwds_39_vsvtavin2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV288Jsonvehiclesaleswwds_39_vsvtavin2)");
         }
         else
         {
            GXv_int6[81] = 1;
         }
         // Slot-2 [VSvtaClienteRut] uses indexes 82–84 for <, = and >.
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV289Jsonvehiclesaleswwds_40_vsvtaclienterut2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV289Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            GXv_int6[82] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV289Jsonvehiclesaleswwds_40_vsvtaclienterut2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV289Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            GXv_int6[83] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV289Jsonvehiclesaleswwds_40_vsvtaclienterut2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV289Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
         }
         else
         {
            GXv_int6[84] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV290Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int6[85] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV290Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int6[86] = 1;
         }
         // Slot-2 [VSvtaHomologado] uses indexes 87–89. A value of 0 again means no filter.
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV291Jsonvehiclesaleswwds_42_vsvtahomologado2) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV291Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            GXv_int6[87] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV291Jsonvehiclesaleswwds_42_vsvtahomologado2) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV291Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            GXv_int6[88] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV291Jsonvehiclesaleswwds_42_vsvtahomologado2) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV291Jsonvehiclesaleswwds_42_vsvtahomologado2)");
         }
         else
         {
            GXv_int6[89] = 1;
         }
         // Slot-2 date tests start at index 90. Each date column again takes five consecutive
         // indexes: <, =, >, then the from and to sides of operator 3.
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV292Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int6[90] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV292Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int6[91] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV292Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int6[92] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV292Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
         }
         else
         {
            GXv_int6[93] = 1;
         }
         // Slot-2 upper bound for [VSvtaFechaEntrega] uses the …44… _to parameter. Index 94
         // corresponds to index 33 in slot 1.
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV293Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV293Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2)");
         }
         else
         {
            GXv_int6[94] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV294Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int6[95] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV294Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int6[96] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV294Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int6[97] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV294Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
         }
         else
         {
            GXv_int6[98] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV295Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV295Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2)");
         }
         else
         {
            GXv_int6[99] = 1;
         }
         // Slot-2 [VSvtaClienteFechaNacimiento] uses indexes 100–104, 61 above slot 1's 39–43.
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV296Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int6[100] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV296Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int6[101] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV296Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int6[102] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV296Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int6[103] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV297Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV297Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2)");
         }
         else
         {
            GXv_int6[104] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV298Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV298Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int6[105] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV298Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV298Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int6[106] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV298Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV298Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int6[107] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV298Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV298Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int6[108] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV299Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV299Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int6[109] = 1;
         }
         // Slot-2 [VSvtaReversaFechaDocumento] uses indexes 110–114.
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV300Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV300Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int6[110] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV300Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV300Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int6[111] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV300Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV300Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int6[112] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV300Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV300Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
         }
         else
         {
            GXv_int6[113] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV301Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV301Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2)");
         }
         else
         {
            GXv_int6[114] = 1;
         }
         // Slot-2 [VSvtaCargaFecha] uses indexes 115–119. As in slot 1, operator 3 may add one,
         // both or neither of the bounds.
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV302Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV302Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int6[115] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV302Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV302Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int6[116] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV302Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV302Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int6[117] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV302Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV302Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
         }
         else
         {
            GXv_int6[118] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV303Jsonvehiclesaleswwds_54_vsvtacargafecha_to2) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV303Jsonvehiclesaleswwds_54_vsvtacargafecha_to2)");
         }
         else
         {
            GXv_int6[119] = 1;
         }
         // Slot-2 hour text uses indexes 120 and 121. Index 121 is the last slot-2 flag.
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV304Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV304Jsonvehiclesaleswwds_55_vsvtacargahora2)");
         }
         else
         {
            GXv_int6[120] = 1;
         }
         if ( ( AV277Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV278Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV279Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV304Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV304Jsonvehiclesaleswwds_55_vsvtacargahora2)");
         }
         else
         {
            GXv_int6[121] = 1;
         }
         // Slot 3 begins with its own enabled switch, independent of slot 2, so slot 3 may be
         // enabled while slot 2 is not. Its 61 flags run from 122 to 182, each being the slot-1
         // index plus 122. When the switch is false, every one of them becomes 1.
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV308Jsonvehiclesaleswwds_59_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV308Jsonvehiclesaleswwds_59_tbcountry3)");
         }
         else
         {
            // Example: slot 3 enabled with selector "VSVTAVIN" fails this tbCountry test on the
            // selector, so index 122 becomes 1. The matching VIN test further down leaves index
            // 141 or 142 at 0.
            GXv_int6[122] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV308Jsonvehiclesaleswwds_59_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV308Jsonvehiclesaleswwds_59_tbcountry3)");
         }
         else
         {
            GXv_int6[123] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV309Jsonvehiclesaleswwds_60_ccsgrupoid3)");
         }
         else
         {
            GXv_int6[124] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV309Jsonvehiclesaleswwds_60_ccsgrupoid3)");
         }
         else
         {
            GXv_int6[125] = 1;
         }
         // Slot-3 [VSvtaSucursalId] tests use indexes 126–128, with placeholders ending in 3.
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV310Jsonvehiclesaleswwds_61_vsvtasucursalid3) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] < @AV310Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            GXv_int6[126] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV310Jsonvehiclesaleswwds_61_vsvtasucursalid3) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] = @AV310Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            GXv_int6[127] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV310Jsonvehiclesaleswwds_61_vsvtasucursalid3) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] > @AV310Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
         }
         else
         {
            GXv_int6[128] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV311Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV311Jsonvehiclesaleswwds_62_vsvtasucursal3)");
         }
         else
         {
            GXv_int6[129] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV311Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV311Jsonvehiclesaleswwds_62_vsvtasucursal3)");
         }
         else
         {
            GXv_int6[130] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_63_vsrecordid3)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV312Jsonvehiclesaleswwds_63_vsrecordid3)");
         }
         else
         {
            GXv_int6[131] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_63_vsrecordid3)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like '%' + @lV312Jsonvehiclesaleswwds_63_vsrecordid3)");
         }
         else
         {
            GXv_int6[132] = 1;
         }
         // Slot-3 [VSvtaEmpresaId] uses indexes 133–135.
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV313Jsonvehiclesaleswwds_64_vsvtaempresaid3) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV313Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            GXv_int6[133] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV313Jsonvehiclesaleswwds_64_vsvtaempresaid3) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV313Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            GXv_int6[134] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV313Jsonvehiclesaleswwds_64_vsvtaempresaid3) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV313Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
         }
         else
         {
            GXv_int6[135] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV314Jsonvehiclesaleswwds_65_vsvtavendedorid3) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] < @AV314Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            GXv_int6[136] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV314Jsonvehiclesaleswwds_65_vsvtavendedorid3) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] = @AV314Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            GXv_int6[137] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV314Jsonvehiclesaleswwds_65_vsvtavendedorid3) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] > @AV314Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
         }
         else
         {
            GXv_int6[138] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV315Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV315Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
         }
         else
         {
            GXv_int6[139] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV315Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV315Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
         }
         else
         {
            GXv_int6[140] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclesaleswwds_67_vsvtavin3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV316Jsonvehiclesaleswwds_67_vsvtavin3)");
         }
         else
         {
            GXv_int6[141] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclesaleswwds_67_vsvtavin3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV316Jsonvehiclesaleswwds_67_vsvtavin3)");
         }
         else
         {
            GXv_int6[142] = 1;
         }
         // Slot-3 [VSvtaClienteRut] uses indexes 143–145.
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV317Jsonvehiclesaleswwds_68_vsvtaclienterut3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] < @AV317Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            GXv_int6[143] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV317Jsonvehiclesaleswwds_68_vsvtaclienterut3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] = @AV317Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            GXv_int6[144] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV317Jsonvehiclesaleswwds_68_vsvtaclienterut3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] > @AV317Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
         }
         else
         {
            GXv_int6[145] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV318Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int6[146] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV318Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int6[147] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV319Jsonvehiclesaleswwds_70_vsvtahomologado3) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] < @AV319Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            GXv_int6[148] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV319Jsonvehiclesaleswwds_70_vsvtahomologado3) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] = @AV319Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            GXv_int6[149] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV319Jsonvehiclesaleswwds_70_vsvtahomologado3) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] > @AV319Jsonvehiclesaleswwds_70_vsvtahomologado3)");
         }
         else
         {
            GXv_int6[150] = 1;
         }
         // Slot-3 date tests start at index 151 with [VSvtaFechaEntrega], five indexes per date
         // column.
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV320Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int6[151] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV320Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int6[152] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV320Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int6[153] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV320Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
         }
         else
         {
            GXv_int6[154] = 1;
         }
         // Slot-3 to side for [VSvtaFechaEntrega] reads the …72… parameter and owns index 155.
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV321Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV321Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3)");
         }
         else
         {
            GXv_int6[155] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV322Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int6[156] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV322Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int6[157] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV322Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int6[158] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV322Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
         }
         else
         {
            GXv_int6[159] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV323Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV323Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3)");
         }
         else
         {
            GXv_int6[160] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV324Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int6[161] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV324Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int6[162] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV324Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int6[163] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV324Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int6[164] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV325Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV325Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3)");
         }
         else
         {
            GXv_int6[165] = 1;
         }
         // Slot-3 [VSvtaProcesoFechaEnvio] uses indexes 166–170.
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV326Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV326Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int6[166] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV326Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV326Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int6[167] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV326Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV326Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int6[168] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV326Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV326Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int6[169] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV327Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV327Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int6[170] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV328Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV328Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int6[171] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV328Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV328Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int6[172] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV328Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV328Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int6[173] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV328Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV328Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
         }
         else
         {
            GXv_int6[174] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV329Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV329Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3)");
         }
         else
         {
            GXv_int6[175] = 1;
         }
         // Slot-3 [VSvtaCargaFecha] uses indexes 176–180.
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV330Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV330Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int6[176] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV330Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV330Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int6[177] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV330Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV330Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int6[178] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV330Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV330Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
         }
         else
         {
            GXv_int6[179] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV331Jsonvehiclesaleswwds_82_vsvtacargafecha_to3) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV331Jsonvehiclesaleswwds_82_vsvtacargafecha_to3)");
         }
         else
         {
            GXv_int6[180] = 1;
         }
         // Slot-3 hour text uses indexes 181 and 182, the last of the slot flags.
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV332Jsonvehiclesaleswwds_83_vsvtacargahora3)");
         }
         else
         {
            GXv_int6[181] = 1;
         }
         if ( ( AV305Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV306Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV307Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV332Jsonvehiclesaleswwds_83_vsvtacargahora3)");
         }
         else
         {
            GXv_int6[182] = 1;
         }
         // Per-column tf filters start here and apply whether or not any slot is enabled. Each
         // text column has a free-text value and a _sel value. The LIKE test on the free text runs
         // only when _sel is blank, so _sel takes precedence and at most one of the two clauses is
         // added. Example: _sel "CL" with free text "A%" adds only the equality clause; index 183
         // becomes 1 and index 184 stays 0.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_85_tftbcountry_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclesaleswwds_84_tftbcountry)) ) )
         {
            // No '%' is added in SQL for tf text filters; the placeholder value alone is the LIKE
            // pattern.
            AddWhere(sWhereString, "([tbCountry] like @lV333Jsonvehiclesaleswwds_84_tftbcountry)");
         }
         else
         {
            // Index 183 is also 1 when both values are blank. Index 184 is then 1 too, and
            // tbCountry gets no tf clause at all.
            GXv_int6[183] = 1;
         }
         // Needs no second condition: whenever _sel is set, it wins over the free text.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_85_tftbcountry_sel)) ) )
         {
            // Exact match through an @AV placeholder, unlike the @lV placeholder used for the LIKE
            // test above.
            AddWhere(sWhereString, "([tbCountry] = @AV334Jsonvehiclesaleswwds_85_tftbcountry_sel)");
         }
         else
         {
            GXv_int6[184] = 1;
         }
         // The [VELRANEXGrupoID] tf pair uses indexes 185 and 186, with the same _sel-first rule.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV335Jsonvehiclesaleswwds_86_tfccsgrupoid)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV335Jsonvehiclesaleswwds_86_tfccsgrupoid)");
         }
         else
         {
            GXv_int6[185] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV336Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int6[186] = 1;
         }
         // Numeric tf filters are inclusive from/to bounds, each switched off by 0 and tested
         // independently. Example: from 5 and to 0 gives only the >= clause on [VSvtaSucursalId];
         // index 187 stays 0 and index 188 becomes 1.
         if ( ! (0==AV337Jsonvehiclesaleswwds_88_tfvsvtasucursalid) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] >= @AV337Jsonvehiclesaleswwds_88_tfvsvtasucursalid)");
         }
         else
         {
            GXv_int6[187] = 1;
         }
         // Upper bound on [VSvtaSucursalId], index 188. With both bounds set, for example 5 and 9,
         // indexes 187 and 188 both stay 0.
         if ( ! (0==AV338Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to) )
         {
            AddWhere(sWhereString, "([VSvtaSucursalId] <= @AV338Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to)");
         }
         else
         {
            GXv_int6[188] = 1;
         }
         // The [VSvtaSucursal] text pair uses indexes 189 and 190.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV340Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV339Jsonvehiclesaleswwds_90_tfvsvtasucursal)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] like @lV339Jsonvehiclesaleswwds_90_tfvsvtasucursal)");
         }
         else
         {
            GXv_int6[189] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV340Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaSucursal] = @AV340Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)");
         }
         else
         {
            GXv_int6[190] = 1;
         }
         // The [VSRecordId] text pair uses indexes 191 and 192.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV341Jsonvehiclesaleswwds_92_tfvsrecordid)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] like @lV341Jsonvehiclesaleswwds_92_tfvsrecordid)");
         }
         else
         {
            GXv_int6[191] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) ) )
         {
            AddWhere(sWhereString, "([VSRecordId] = @AV342Jsonvehiclesaleswwds_93_tfvsrecordid_sel)");
         }
         else
         {
            GXv_int6[192] = 1;
         }
         // [VSvtaEmpresaId] bounds use indexes 193 and 194. A bound equal to 0 cannot be
         // expressed, because 0 means the bound is absent.
         if ( ! (0==AV343Jsonvehiclesaleswwds_94_tfvsvtaempresaid) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] >= @AV343Jsonvehiclesaleswwds_94_tfvsvtaempresaid)");
         }
         else
         {
            GXv_int6[193] = 1;
         }
         if ( ! (0==AV344Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to) )
         {
            AddWhere(sWhereString, "([VSvtaEmpresaId] <= @AV344Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to)");
         }
         else
         {
            GXv_int6[194] = 1;
         }
         // [VSvtaVendedorId] bounds use indexes 195 and 196.
         if ( ! (0==AV345Jsonvehiclesaleswwds_96_tfvsvtavendedorid) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] >= @AV345Jsonvehiclesaleswwds_96_tfvsvtavendedorid)");
         }
         else
         {
            GXv_int6[195] = 1;
         }
         if ( ! (0==AV346Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to) )
         {
            AddWhere(sWhereString, "([VSvtaVendedorId] <= @AV346Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to)");
         }
         else
         {
            GXv_int6[196] = 1;
         }
         // The [VSvtaMarcaId] text pair uses indexes 197 and 198.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV347Jsonvehiclesaleswwds_98_tfvsvtamarcaid)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] like @lV347Jsonvehiclesaleswwds_98_tfvsvtamarcaid)");
         }
         else
         {
            GXv_int6[197] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaMarcaId] = @AV348Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)");
         }
         else
         {
            GXv_int6[198] = 1;
         }
         // The [VSvtaVin] text pair uses indexes 199 and 200.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV350Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV349Jsonvehiclesaleswwds_100_tfvsvtavin)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] like @lV349Jsonvehiclesaleswwds_100_tfvsvtavin)");
         }
         else
         {
            GXv_int6[199] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV350Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaVin] = @AV350Jsonvehiclesaleswwds_101_tfvsvtavin_sel)");
         }
         else
         {
            GXv_int6[200] = 1;
         }
         // [VSvtaClienteRut] bounds use indexes 201 and 202. Example: from 0 and to 20000000 adds
         // only the <= clause; index 201 becomes 1 and index 202 stays 0.
         if ( ! (0==AV351Jsonvehiclesaleswwds_102_tfvsvtaclienterut) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] >= @AV351Jsonvehiclesaleswwds_102_tfvsvtaclienterut)");
         }
         else
         {
            GXv_int6[201] = 1;
         }
         if ( ! (0==AV352Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRut] <= @AV352Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to)");
         }
         else
         {
            GXv_int6[202] = 1;
         }
         // The [VSvtaClienteRazonSocial] text pair uses indexes 203 and 204.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV354Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV353Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV353Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)");
         }
         else
         {
            GXv_int6[203] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV354Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaClienteRazonSocial] = @AV354Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)");
         }
         else
         {
            GXv_int6[204] = 1;
         }
         // [VSvtaHomologado] bounds use indexes 205 and 206. Both compare a short column against
         // short parameters.
         if ( ! (0==AV355Jsonvehiclesaleswwds_106_tfvsvtahomologado) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] >= @AV355Jsonvehiclesaleswwds_106_tfvsvtahomologado)");
         }
         else
         {
            GXv_int6[205] = 1;
         }
         if ( ! (0==AV356Jsonvehiclesaleswwds_107_tfvsvtahomologado_to) )
         {
            AddWhere(sWhereString, "([VSvtaHomologado] <= @AV356Jsonvehiclesaleswwds_107_tfvsvtahomologado_to)");
         }
         else
         {
            GXv_int6[206] = 1;
         }
         // Date tf bounds are switched off by DateTime.MinValue and use indexes 207 through 218,
         // in from/to pairs for the six date columns. The columns come in the same order as in the
         // slot tests.
         if ( ! (DateTime.MinValue==AV357Jsonvehiclesaleswwds_108_tfvsvtafechaentrega) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV357Jsonvehiclesaleswwds_108_tfvsvtafechaentrega)");
         }
         else
         {
            GXv_int6[207] = 1;
         }
         // Example: a _to date set and the from date unset adds only this <= clause; index 207
         // becomes 1 and index 208 stays 0.
         if ( ! (DateTime.MinValue==AV358Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to) )
         {
            AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV358Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to)");
         }
         else
         {
            GXv_int6[208] = 1;
         }
         if ( ! (DateTime.MinValue==AV359Jsonvehiclesaleswwds_110_tfvsvtafechadocumento) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV359Jsonvehiclesaleswwds_110_tfvsvtafechadocumento)");
         }
         else
         {
            GXv_int6[209] = 1;
         }
         if ( ! (DateTime.MinValue==AV360Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to) )
         {
            AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV360Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to)");
         }
         else
         {
            GXv_int6[210] = 1;
         }
         // [VSvtaClienteFechaNacimiento] bounds use indexes 211 and 212.
         if ( ! (DateTime.MinValue==AV361Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV361Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento)");
         }
         else
         {
            GXv_int6[211] = 1;
         }
         if ( ! (DateTime.MinValue==AV362Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to) )
         {
            AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV362Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to)");
         }
         else
         {
            GXv_int6[212] = 1;
         }
         if ( ! (DateTime.MinValue==AV363Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV363Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio)");
         }
         else
         {
            GXv_int6[213] = 1;
         }
         if ( ! (DateTime.MinValue==AV364Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV364Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to)");
         }
         else
         {
            GXv_int6[214] = 1;
         }
         // [VSvtaReversaFechaDocumento] bounds use indexes 215 and 216.
         if ( ! (DateTime.MinValue==AV365Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV365Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento)");
         }
         else
         {
            GXv_int6[215] = 1;
         }
         if ( ! (DateTime.MinValue==AV366Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to) )
         {
            AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV366Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to)");
         }
         else
         {
            GXv_int6[216] = 1;
         }
         // [VSvtaCargaFecha] bounds use indexes 217 and 218, the last date pair.
         if ( ! (DateTime.MinValue==AV367Jsonvehiclesaleswwds_118_tfvsvtacargafecha) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV367Jsonvehiclesaleswwds_118_tfvsvtacargafecha)");
         }
         else
         {
            GXv_int6[217] = 1;
         }
         if ( ! (DateTime.MinValue==AV368Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to) )
         {
            AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV368Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to)");
         }
         else
         {
            GXv_int6[218] = 1;
         }
         // The hour text pair uses indexes 219 and 220, with _sel again taking precedence over the
         // free text.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV370Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV369Jsonvehiclesaleswwds_120_tfvsvtacargahora)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] like @lV369Jsonvehiclesaleswwds_120_tfvsvtacargahora)");
         }
         else
         {
            GXv_int6[219] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV370Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) ) )
         {
            AddWhere(sWhereString, "([VSvtaCargaHora] = @AV370Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)");
         }
         else
         {
            // Index 220 is the last entry of the 221-entry array, so every index has exactly one
            // owning test.
            GXv_int6[220] = 1;
         }
         // All conditions are now in place. The condition text has to go in before any ORDER BY,
         // because SQL puts ORDER BY after the filter clauses.
         sSelectString += sWhereString.ToString();
         // Codes 1–19 each name one sort column, and AV30OrderedDsc chooses DESC. Any other code,
         // 0 included, matches no branch, so the statement has no ORDER BY and row order is left
         // to the database. Code 1 is [VSvtaEmpresaId], not tbCountry, and code 7 is
         // [VSvtaVendedorId]. The codes do not follow the column order of the SELECT list.
         if ( ( AV29OrderedBy == 1 ) && ! AV30OrderedDsc )
         {
            // Ascending is written without ASC, which is the SQL default direction.
            sSelectString += " ORDER BY [VSvtaEmpresaId]";
         }
         else if ( ( AV29OrderedBy == 1 ) && ( AV30OrderedDsc ) )
         {
            // Example: AV29OrderedBy 1 with AV30OrderedDsc true skips the first branch and lands
            // here, appending " ORDER BY [VSvtaEmpresaId] DESC".
            sSelectString += " ORDER BY [VSvtaEmpresaId] DESC";
         }
         else if ( ( AV29OrderedBy == 2 ) && ! AV30OrderedDsc )
         {
            // Code 2 sorts on [tbCountry].
            sSelectString += " ORDER BY [tbCountry]";
         }
         else if ( ( AV29OrderedBy == 2 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [tbCountry] DESC";
         }
         else if ( ( AV29OrderedBy == 3 ) && ! AV30OrderedDsc )
         {
            // Code 3 sorts on [VELRANEXGrupoID].
            sSelectString += " ORDER BY [VELRANEXGrupoID]";
         }
         else if ( ( AV29OrderedBy == 3 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VELRANEXGrupoID] DESC";
         }
         else if ( ( AV29OrderedBy == 4 ) && ! AV30OrderedDsc )
         {
            // Code 4 sorts on [VSvtaSucursalId], the numeric column, while code 5 sorts on the
            // [VSvtaSucursal] text.
            sSelectString += " ORDER BY [VSvtaSucursalId]";
         }
         else if ( ( AV29OrderedBy == 4 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaSucursalId] DESC";
         }
         else if ( ( AV29OrderedBy == 5 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY [VSvtaSucursal]";
         }
         else if ( ( AV29OrderedBy == 5 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaSucursal] DESC";
         }
         else if ( ( AV29OrderedBy == 6 ) && ! AV30OrderedDsc )
         {
            // Code 6 sorts on [VSRecordId].
            sSelectString += " ORDER BY [VSRecordId]";
         }
         else if ( ( AV29OrderedBy == 6 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSRecordId] DESC";
         }
         else if ( ( AV29OrderedBy == 7 ) && ! AV30OrderedDsc )
         {
            // Code 7 sorts on [VSvtaVendedorId].
            sSelectString += " ORDER BY [VSvtaVendedorId]";
         }
         else if ( ( AV29OrderedBy == 7 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaVendedorId] DESC";
         }
         else if ( ( AV29OrderedBy == 8 ) && ! AV30OrderedDsc )
         {
            // Code 8 sorts on [VSvtaMarcaId] as stored text.
            sSelectString += " ORDER BY [VSvtaMarcaId]";
         }
         else if ( ( AV29OrderedBy == 8 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaMarcaId] DESC";
         }
         else if ( ( AV29OrderedBy == 9 ) && ! AV30OrderedDsc )
         {
            // Code 9 sorts on [VSvtaVin].
            sSelectString += " ORDER BY [VSvtaVin]";
         }
         else if ( ( AV29OrderedBy == 9 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaVin] DESC";
         }
         else if ( ( AV29OrderedBy == 10 ) && ! AV30OrderedDsc )
         {
            // Code 10 sorts on [VSvtaClienteRut] as a number.
            sSelectString += " ORDER BY [VSvtaClienteRut]";
         }
         else if ( ( AV29OrderedBy == 10 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaClienteRut] DESC";
         }
         else if ( ( AV29OrderedBy == 11 ) && ! AV30OrderedDsc )
         {
            // Code 11 sorts on [VSvtaClienteRazonSocial].
            sSelectString += " ORDER BY [VSvtaClienteRazonSocial]";
         }
         else if ( ( AV29OrderedBy == 11 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaClienteRazonSocial] DESC";
         }
         else if ( ( AV29OrderedBy == 12 ) && ! AV30OrderedDsc )
         {
            // Code 12 sorts on [VSvtaHomologado].
            sSelectString += " ORDER BY [VSvtaHomologado]";
         }
         else if ( ( AV29OrderedBy == 12 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaHomologado] DESC";
         }
         else if ( ( AV29OrderedBy == 13 ) && ! AV30OrderedDsc )
         {
            // Codes 13 to 18 cover the six date columns, in the same order as the date filters.
            sSelectString += " ORDER BY [VSvtaFechaEntrega]";
         }
         else if ( ( AV29OrderedBy == 13 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaFechaEntrega] DESC";
         }
         else if ( ( AV29OrderedBy == 14 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY [VSvtaFechaDocumento]";
         }
         else if ( ( AV29OrderedBy == 14 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaFechaDocumento] DESC";
         }
         else if ( ( AV29OrderedBy == 15 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY [VSvtaClienteFechaNacimiento]";
         }
         else if ( ( AV29OrderedBy == 15 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaClienteFechaNacimiento] DESC";
         }
         else if ( ( AV29OrderedBy == 16 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY [VSvtaProcesoFechaEnvio]";
         }
         else if ( ( AV29OrderedBy == 16 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaProcesoFechaEnvio] DESC";
         }
         else if ( ( AV29OrderedBy == 17 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY [VSvtaReversaFechaDocumento]";
         }
         else if ( ( AV29OrderedBy == 17 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaReversaFechaDocumento] DESC";
         }
         else if ( ( AV29OrderedBy == 18 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY [VSvtaCargaFecha]";
         }
         else if ( ( AV29OrderedBy == 18 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaCargaFecha] DESC";
         }
         else if ( ( AV29OrderedBy == 19 ) && ! AV30OrderedDsc )
         {
            // Code 19 sorts on [VSvtaCargaHora] as text and is the highest code with a branch; 20
            // or above gives no ORDER BY.
            sSelectString += " ORDER BY [VSvtaCargaHora]";
         }
         else if ( ( AV29OrderedBy == 19 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY [VSvtaCargaHora] DESC";
         }
         // Stores the full statement text. It is rebuilt on each call from the arguments alone, so
         // the same inputs always give the same string.
         GXv_Object7[0] = sSelectString;
         // Places the flag array beside the SQL so that each 1 can be matched to a placeholder the
         // text does not contain. Its index order is the order of the tests above.
         GXv_Object7[1] = GXv_int6;
         // Both values come back typed as object, so the caller must cast element 0 to string and
         // element 1 to short[].
         return GXv_Object7 ;
      }

   }

}
