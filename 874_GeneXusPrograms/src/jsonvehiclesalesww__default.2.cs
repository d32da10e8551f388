/*
 * Builds the text of one paged T-SQL SELECT over the [JsonVehicleSales] table, shaped by the
 * filter and sort values the caller passes in. It adds a WHERE condition only for filter values
 * that are actually set, and records every condition it leaves out in a short array of flags, one
 * slot per condition. Three "dynamic" filter slots each pick one column through a selector string
 * and an operator code, and a fourth group of column filters adds exact-value, pattern and range
 * conditions. A chosen sort column and an OFFSET/FETCH paging clause finish the command. The
 * method returns the command text together with the flag array, and shares no state between calls.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Text;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class jsonvehiclesalesww__default : DataStoreHelperBase, IDataStoreHelper
   {
   /// <summary>
   /// Returns a two-element array: element 0 is the finished SQL string and element 1 is a short[]
   /// whose slot i is 1 when optional condition i was left out, or 0 when its placeholder appears
   /// in the SQL. The A-prefixed row parameters near the end of the list are not read in this body;
   /// only the AV-prefixed filter values and the two sort values shape the result. Each call starts
   /// from empty local builders, so calls do not affect one another.
   /// </summary>
   protected object[] conditional_H00652(IGxContext context ,
                                         String AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1 ,
                                         short AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 ,
                                         String AV298Jsonvehiclesaleswwds_3_tbcountry1 ,
                                         String AV299Jsonvehiclesaleswwds_4_ccsgrupoid1 ,
                                         long AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1 ,
                                         String AV301Jsonvehiclesaleswwds_6_vsvtasucursal1 ,
                                         String AV302Jsonvehiclesaleswwds_7_vsrecordid1 ,
                                         long AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1 ,
                                         long AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1 ,
                                         String AV305Jsonvehiclesaleswwds_10_vsvtamarcaid1 ,
                                         String AV306Jsonvehiclesaleswwds_11_vsvtavin1 ,
                                         long AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1 ,
                                         String AV308Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1 ,
                                         short AV309Jsonvehiclesaleswwds_14_vsvtahomologado1 ,
                                         DateTime AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1 ,
                                         DateTime AV311Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1 ,
                                         DateTime AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1 ,
                                         DateTime AV313Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1 ,
                                         DateTime AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1 ,
                                         DateTime AV315Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1 ,
                                         DateTime AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1 ,
                                         DateTime AV317Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1 ,
                                         DateTime AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1 ,
                                         DateTime AV319Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1 ,
                                         DateTime AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1 ,
                                         DateTime AV321Jsonvehiclesaleswwds_26_vsvtacargafecha_to1 ,
                                         String AV322Jsonvehiclesaleswwds_27_vsvtacargahora1 ,
                                         bool AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ,
                                         String AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2 ,
                                         short AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 ,
                                         String AV326Jsonvehiclesaleswwds_31_tbcountry2 ,
                                         String AV327Jsonvehiclesaleswwds_32_ccsgrupoid2 ,
                                         long AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2 ,
                                         String AV329Jsonvehiclesaleswwds_34_vsvtasucursal2 ,
                                         String AV330Jsonvehiclesaleswwds_35_vsrecordid2 ,
                                         long AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2 ,
                                         long AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2 ,
                                         String AV333Jsonvehiclesaleswwds_38_vsvtamarcaid2 ,
                                         String AV334Jsonvehiclesaleswwds_39_vsvtavin2 ,
                                         long AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2 ,
                                         String AV336Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2 ,
                                         short AV337Jsonvehiclesaleswwds_42_vsvtahomologado2 ,
                                         DateTime AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2 ,
                                         DateTime AV339Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2 ,
                                         DateTime AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2 ,
                                         DateTime AV341Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2 ,
                                         DateTime AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2 ,
                                         DateTime AV343Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2 ,
                                         DateTime AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2 ,
                                         DateTime AV345Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2 ,
                                         DateTime AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2 ,
                                         DateTime AV347Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2 ,
                                         DateTime AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2 ,
                                         DateTime AV349Jsonvehiclesaleswwds_54_vsvtacargafecha_to2 ,
                                         String AV350Jsonvehiclesaleswwds_55_vsvtacargahora2 ,
                                         bool AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ,
                                         String AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3 ,
                                         short AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 ,
                                         String AV354Jsonvehiclesaleswwds_59_tbcountry3 ,
                                         String AV355Jsonvehiclesaleswwds_60_ccsgrupoid3 ,
                                         long AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3 ,
                                         String AV357Jsonvehiclesaleswwds_62_vsvtasucursal3 ,
                                         String AV358Jsonvehiclesaleswwds_63_vsrecordid3 ,
                                         long AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3 ,
                                         long AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3 ,
                                         String AV361Jsonvehiclesaleswwds_66_vsvtamarcaid3 ,
                                         String AV362Jsonvehiclesaleswwds_67_vsvtavin3 ,
                                         long AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3 ,
                                         String AV364Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3 ,
                                         short AV365Jsonvehiclesaleswwds_70_vsvtahomologado3 ,
                                         DateTime AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3 ,
                                         DateTime AV367Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3 ,
                                         DateTime AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3 ,
                                         DateTime AV369Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3 ,
                                         DateTime AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3 ,
                                         DateTime AV371Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3 ,
                                         DateTime AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3 ,
                                         DateTime AV373Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3 ,
                                         DateTime AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3 ,
                                         DateTime AV375Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3 ,
                                         DateTime AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3 ,
                                         DateTime AV377Jsonvehiclesaleswwds_82_vsvtacargafecha_to3 ,
                                         String AV378Jsonvehiclesaleswwds_83_vsvtacargahora3 ,
                                         String AV380Jsonvehiclesaleswwds_85_tftbcountry_sel ,
                                         String AV379Jsonvehiclesaleswwds_84_tftbcountry ,
                                         String AV382Jsonvehiclesaleswwds_87_tfccsgrupoid_sel ,
                                         String AV381Jsonvehiclesaleswwds_86_tfccsgrupoid ,
                                         long AV383Jsonvehiclesaleswwds_88_tfvsvtasucursalid ,
                                         long AV384Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to ,
                                         String AV386Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel ,
                                         String AV385Jsonvehiclesaleswwds_90_tfvsvtasucursal ,
                                         String AV388Jsonvehiclesaleswwds_93_tfvsrecordid_sel ,
                                         String AV387Jsonvehiclesaleswwds_92_tfvsrecordid ,
                                         long AV389Jsonvehiclesaleswwds_94_tfvsvtaempresaid ,
                                         long AV390Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to ,
                                         long AV391Jsonvehiclesaleswwds_96_tfvsvtavendedorid ,
                                         long AV392Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to ,
                                         String AV394Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel ,
                                         String AV393Jsonvehiclesaleswwds_98_tfvsvtamarcaid ,
                                         String AV396Jsonvehiclesaleswwds_101_tfvsvtavin_sel ,
                                         String AV395Jsonvehiclesaleswwds_100_tfvsvtavin ,
                                         long AV397Jsonvehiclesaleswwds_102_tfvsvtaclienterut ,
                                         long AV398Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to ,
                                         String AV400Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel ,
                                         String AV399Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial ,
                                         short AV401Jsonvehiclesaleswwds_106_tfvsvtahomologado ,
                                         short AV402Jsonvehiclesaleswwds_107_tfvsvtahomologado_to ,
                                         DateTime AV403Jsonvehiclesaleswwds_108_tfvsvtafechaentrega ,
                                         DateTime AV404Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to ,
                                         DateTime AV405Jsonvehiclesaleswwds_110_tfvsvtafechadocumento ,
                                         DateTime AV406Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to ,
                                         DateTime AV407Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento ,
                                         DateTime AV408Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to ,
                                         DateTime AV409Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio ,
                                         DateTime AV410Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to ,
                                         DateTime AV411Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento ,
                                         DateTime AV412Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to ,
                                         DateTime AV413Jsonvehiclesaleswwds_118_tfvsvtacargafecha ,
                                         DateTime AV414Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to ,
                                         String AV416Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel ,
                                         String AV415Jsonvehiclesaleswwds_120_tfvsvtacargahora ,
                                         String A1tbCountry ,
                                         String A2VELRANEXGrupoID ,
                                         long A9VSvtaSucursalId ,
                                         String A101VSvtaSucursal ,
                                         String A8VSRecordId ,
                                         long A99VSvtaEmpresaId ,
                                         long A103VSvtaVendedorId ,
                                         String A320VSvtaMarcaId ,
                                         String A109VSvtaVin ,
                                         long A127VSvtaClienteRut ,
                                         String A130VSvtaClienteRazonSocial ,
                                         short A1168VSvtaHomologado ,
                                         DateTime A117VSvtaFechaEntrega ,
                                         DateTime A118VSvtaFechaDocumento ,
                                         DateTime A137VSvtaClienteFechaNacimiento ,
                                         DateTime A151VSvtaProcesoFechaEnvio ,
                                         DateTime A154VSvtaReversaFechaDocumento ,
                                         DateTime A1160VSvtaCargaFecha ,
                                         String A1161VSvtaCargaHora ,
                                         short AV14OrderedBy ,
                                         bool AV15OrderedDsc )
   {
      // Collects every WHERE condition that passes its test. The builder is placed as-is between
      // the FROM and ORDER BY text, so whatever AddWhere writes into it is the whole filtering
      // clause; with no filters set it stays empty and the query reads the full table.
      StringBuilder sWhereString = new StringBuilder();
      String scmdbuf ;
      // Flag array returned to the caller. Slots 0-60 belong to dynamic filter 1, 61-121 to
      // dynamic filter 2, 122-182 to dynamic filter 3, and 183-220 to the per-column filters, each
      // in the order the tests appear below. A new array starts with every slot at 0, and a slot
      // is set to 1 only in the else branch of its own test.
      short[] GXv_int3 = new short[224] ;
      // The return pair: command text first, flag array second. A caller that reads the result by
      // position depends on this order.
      Object[] GXv_Object4 = new Object[2] ;
      string sSelectString ;
      string sFromString ;
      string sOrderString ;
      // Column list in a fixed order. Any code that reads the result set by column position
      // depends on this exact order, so inserting, removing or moving a column shifts every later
      // position. The key-like columns ([VSvtaSucursalId], [VELRANEXGrupoID], [tbCountry] and so
      // on) sit at the end of the list.
      sSelectString = " [VSvtaReservaNumeroDocumento], [VSvtaReservaTipoDocumento], [VSvtaNotaVenta], [VSvtaContactoFono], [VSvtaContactoNombres], [VSvtaContactoMaterno], [VSvtaContactoPaterno], [VSvtaClienteFonoCelular], [VSvtaClienteFonoParticular], [VSvtaClienteFonoComercial], [VSvtaClienteDireccion], [VSvtaClienteCiudad], [VSvtaClienteCiudadId], [VSvtaClienteComuna], [VSvtaClienteComunaId], [VSvtaClienteMail], [VSvtaClienteGiro], [VSvtaClienteSexo], [VSvtaClienteNombres], [VSvtaClienteMaterno], [VSvtaClientePaterno], [VSvtaClienteCodigo_Extranjero], [VSvtaClienteRutDigVer], [VSvtaCodigoUnidad], [VSvtaPartePagoValorToma], [VSvtaPartePagoPatente], [VSvtaPartePagoAgno], [VSvtaPartePagoModelo], [VSvtaPartePagoMarca], [VSvtaSeguroSw], [VSvtaVentaCreditoSw], [VSvtaGastos], [VSvtaPrecioVenta], [VSvtaBonos], [VSvtaColor], [VSvtaVersion], [VSvtaModelo], [VSvtaMarca], [VSvtaPatente], [VSvtaNuevoUsado], [VSvtaVendedorNombres], [VSvtaVendedorMaterno], [VSvtaVendedorPaterno], [VSvtaSucursalComuna], [VSvtaEmpresa], [VSvtaCargaHora], [VSvtaCargaFecha], [VSvtaReversaFechaDocumento], [VSvtaProcesoFechaEnvio], [VSvtaClienteFechaNacimiento], [VSvtaFechaDocumento], [VSvtaFechaEntrega], [VSvtaHomologado], [VSvtaClienteRazonSocial], [VSvtaClienteRut], [VSvtaVin], [VSvtaMarcaId], [VSvtaVendedorId], [VSvtaEmpresaId], [VSRecordId], [VSvtaSucursal], [VSvtaSucursalId], [VELRANEXGrupoID], [tbCountry]";
      // Single-table source; no joins, so every filter below is a plain condition on a column of
      // this table.
      sFromString = " FROM [JsonVehicleSales]";
      // Starts empty because exactly one branch of the sort chain further down always appends an
      // ORDER BY, including the final fallback.
      sOrderString = "";
      // Dynamic filter 1 has no enabled flag, unlike filters 2 and 3, so it applies whenever its
      // selector names a column and its value is set. For text columns, operator 0 gives a plain
      // LIKE on the bound pattern. A value made only of trailing blanks counts as empty after
      // RTrim, so it adds nothing. Example: selector "TBCOUNTRY", operator 0, value "CL" adds the
      // tbCountry LIKE condition and leaves slot 0 at 0.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_3_tbcountry1)) ) )
      {
         // Text conditions bind a placeholder with the lV prefix, while the exact and comparison
         // conditions further down bind AV-prefixed placeholders. The LIKE pattern is whatever
         // value is bound to @lV298..., so any wildcards it holds come from that bound value and
         // not from this text.
         AddWhere(sWhereString, "([tbCountry] like @lV298Jsonvehiclesaleswwds_3_tbcountry1)");
      }
      else
      {
         // Slot 0 goes to 1 whenever this condition is skipped, which covers a different selector,
         // a different operator, or a blank country value. Its placeholder is then absent from the
         // SQL.
         GXv_int3[0] = 1;
      }
      // Operator 1 on a text column puts a literal '%' in front of the bound pattern, so the match
      // may begin after any leading text. Because the operator holds a single value, operators 0
      // and 1 never both fire for the same field; at most one of slots 0 and 1 stays 0.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_3_tbcountry1)) ) )
      {
         // The string concatenation '%' + @param runs inside SQL Server, so the parameter value
         // itself needs no leading wildcard for this form to match later in the column.
         AddWhere(sWhereString, "([tbCountry] like '%' + @lV298Jsonvehiclesaleswwds_3_tbcountry1)");
      }
      else
      {
         // Slot 1 marks the tbCountry match that uses the leading wildcard as omitted.
         GXv_int3[1] = 1;
      }
      // Selector "CCSGRUPOID" filters the [VELRANEXGrupoID] column. The selector text and the
      // column name differ, so a search for either name alone will miss this pairing. Operator 0
      // is the plain LIKE.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) )
      {
         // Placeholder @lV299... carries the group pattern; it appears in the SQL only when this
         // branch runs and slot 2 stays 0.
         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV299Jsonvehiclesaleswwds_4_ccsgrupoid1)");
      }
      else
      {
         // Slot 2 is set when filter 1 is not a plain group-id match or when the group value is
         // blank.
         GXv_int3[2] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV299Jsonvehiclesaleswwds_4_ccsgrupoid1)");
      }
      else
      {
         GXv_int3[3] = 1;
      }
      // Numeric columns use operator 0 for less-than, 1 for equality and 2 for greater-than. A
      // value of 0 means "not set", so no condition can ever compare this column against 0.
      // Negative values are still applied because the test only rejects exactly 0.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
      {
         // Example: operator 0 with value 15 keeps rows whose [VSvtaSucursalId] is 14 or less,
         // assuming whole-number ids.
         AddWhere(sWhereString, "([VSvtaSucursalId] < @AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
      }
      else
      {
         // Slot 4 is set for every call where filter 1 is not a less-than test on the branch id
         // with a nonzero value.
         GXv_int3[4] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
      {
         // Equality on the branch id; slot 5 stays 0 only on this path.
         AddWhere(sWhereString, "([VSvtaSucursalId] = @AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
      }
      else
      {
         GXv_int3[5] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
      {
         // Greater-than on the branch id. Example: operator 2 with value 15 keeps ids 16 and up,
         // leaves slot 6 at 0, and sets slots 4 and 5 to 1.
         AddWhere(sWhereString, "([VSvtaSucursalId] > @AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
      }
      else
      {
         // Slot 6 covers the greater-than form. Operator codes 3 and above have no numeric branch,
         // so for a numeric selector they set all three of slots 4-6 and add nothing.
         GXv_int3[6] = 1;
      }
      // Text search on the branch name column [VSvtaSucursal], in the same two LIKE forms as the
      // other text selectors.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) )
      {
         AddWhere(sWhereString, "([VSvtaSucursal] like @lV301Jsonvehiclesaleswwds_6_vsvtasucursal1)");
      }
      else
      {
         GXv_int3[7] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) )
      {
         AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV301Jsonvehiclesaleswwds_6_vsvtasucursal1)");
      }
      else
      {
         GXv_int3[8] = 1;
      }
      // Text search on [VSRecordId]. Operator 0 is the plain pattern, and operator 1 in the next
      // test is the pattern with a leading wildcard.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_7_vsrecordid1)) ) )
      {
         AddWhere(sWhereString, "([VSRecordId] like @lV302Jsonvehiclesaleswwds_7_vsrecordid1)");
      }
      else
      {
         GXv_int3[9] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_7_vsrecordid1)) ) )
      {
         AddWhere(sWhereString, "([VSRecordId] like '%' + @lV302Jsonvehiclesaleswwds_7_vsrecordid1)");
      }
      else
      {
         GXv_int3[10] = 1;
      }
      // Numeric comparisons on [VSvtaEmpresaId] follow the same 0/1/2 operator mapping as the
      // branch id; a value of 0 leaves all of slots 11-13 set to 1.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
      {
         AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
      }
      else
      {
         GXv_int3[11] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
      {
         AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
      }
      else
      {
         GXv_int3[12] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
      {
         AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
      }
      else
      {
         GXv_int3[13] = 1;
      }
      // Numeric comparisons on [VSvtaVendedorId]; slots 14, 15 and 16 track the less-than,
      // equality and greater-than forms.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
      {
         AddWhere(sWhereString, "([VSvtaVendedorId] < @AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
      }
      else
      {
         GXv_int3[14] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
      {
         AddWhere(sWhereString, "([VSvtaVendedorId] = @AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
      }
      else
      {
         GXv_int3[15] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
      {
         AddWhere(sWhereString, "([VSvtaVendedorId] > @AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
      }
      else
      {
         GXv_int3[16] = 1;
      }
      // Text match on [VSvtaMarcaId]. Although the name ends in Id, the parameter is a String and
      // the column is compared with LIKE, not with a numeric operator.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) )
      {
         AddWhere(sWhereString, "([VSvtaMarcaId] like @lV305Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
      }
      else
      {
         GXv_int3[17] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) )
      {
         AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV305Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
      }
      else
      {
         GXv_int3[18] = 1;
      }
      // Text match on [VSvtaVin], using the plain pattern for operator 0 and the leading-wildcard
      // pattern for operator 1 (slots 19 and 20).
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_11_vsvtavin1)) ) )
      {
         AddWhere(sWhereString, "([VSvtaVin] like @lV306Jsonvehiclesaleswwds_11_vsvtavin1)");
      }
      else
      {
         GXv_int3[19] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_11_vsvtavin1)) ) )
      {
         AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV306Jsonvehiclesaleswwds_11_vsvtavin1)");
      }
      else
      {
         GXv_int3[20] = 1;
      }
      // Numeric comparisons on [VSvtaClienteRut]. The value is a long, so the filter compares
      // numbers and never matches text. A value of 0 leaves the column unfiltered.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRut] < @AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
      }
      else
      {
         GXv_int3[21] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRut] = @AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
      }
      else
      {
         GXv_int3[22] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRut] > @AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
      }
      else
      {
         GXv_int3[23] = 1;
      }
      // Text match on [VSvtaClienteRazonSocial], with the same two LIKE forms (slots 24 and 25).
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV308Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV308Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
      }
      else
      {
         GXv_int3[24] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV308Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV308Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
      }
      else
      {
         GXv_int3[25] = 1;
      }
      // [VSvtaHomologado] is passed as a short and compared with <, = or >. Because 0 is the "not
      // set" marker, rows with [VSvtaHomologado] = 0 cannot be selected through this equality
      // filter.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV309Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
      {
         AddWhere(sWhereString, "([VSvtaHomologado] < @AV309Jsonvehiclesaleswwds_14_vsvtahomologado1)");
      }
      else
      {
         GXv_int3[26] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV309Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
      {
         AddWhere(sWhereString, "([VSvtaHomologado] = @AV309Jsonvehiclesaleswwds_14_vsvtahomologado1)");
      }
      else
      {
         GXv_int3[27] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV309Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
      {
         AddWhere(sWhereString, "([VSvtaHomologado] > @AV309Jsonvehiclesaleswwds_14_vsvtahomologado1)");
      }
      else
      {
         GXv_int3[28] = 1;
      }
      // Date columns accept four operator codes: 0 less-than, 1 equality, 2 greater-than, and 3 an
      // inclusive range. DateTime.MinValue is the "not set" marker, so a default DateTime value
      // adds nothing.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
      {
         // Strictly before the given date. If the column stores a time part, how it compares
         // against a date-only value depends on the value bound to the placeholder.
         AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
      }
      else
      {
         GXv_int3[29] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
      {
         // Equality against the bound date value.
         AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
      }
      else
      {
         GXv_int3[30] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
      {
         // Strictly after the given date.
         AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
      }
      else
      {
         GXv_int3[31] = 1;
      }
      // Operator 3 is the range form. Its lower bound is checked against the "from" value alone,
      // so it can be applied even when the "to" value is unset, giving an open-ended range.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
      {
         // Inclusive lower bound. Together with the next test, operator 3 can produce two
         // conditions from a single filter slot.
         AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
      }
      else
      {
         GXv_int3[32] = 1;
      }
      // The upper bound tests the separate "_to" parameter against DateTime.MinValue. Example:
      // from unset and to set yields only "<= to", with slot 32 set to 1 and slot 33 left at 0;
      // with both set, both slots stay 0 and both conditions apply.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV311Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1) ) )
      {
         // Inclusive upper bound on the delivery date column. If "to" is earlier than "from", the
         // two conditions together match no rows.
         AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV311Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1)");
      }
      else
      {
         // Slot 33 records a missing upper bound, or any selector or operator other than the
         // delivery-date range.
         GXv_int3[33] = 1;
      }
      // Document-date filters repeat the four-operator date scheme on [VSvtaFechaDocumento], in
      // slots 34-38.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
      }
      else
      {
         GXv_int3[34] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
      }
      else
      {
         GXv_int3[35] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
      }
      else
      {
         GXv_int3[36] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
      }
      else
      {
         GXv_int3[37] = 1;
      }
      // Upper bound of the document-date range, driven by its own "_to" parameter, so either end
      // of the range can be left open.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV313Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV313Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1)");
      }
      else
      {
         GXv_int3[38] = 1;
      }
      // Birth-date filters on [VSvtaClienteFechaNacimiento] use the same four date operators, in
      // slots 39-43.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
      }
      else
      {
         GXv_int3[39] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
      }
      else
      {
         GXv_int3[40] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
      }
      else
      {
         GXv_int3[41] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
      }
      else
      {
         GXv_int3[42] = 1;
      }
      // Upper end of the birth-date range; it is skipped independently when its "_to" value is
      // DateTime.MinValue.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV315Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV315Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1)");
      }
      else
      {
         GXv_int3[43] = 1;
      }
      // Send-date filters on [VSvtaProcesoFechaEnvio], in slots 44-48.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
      }
      else
      {
         GXv_int3[44] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
      }
      else
      {
         GXv_int3[45] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
      }
      else
      {
         GXv_int3[46] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
      }
      else
      {
         GXv_int3[47] = 1;
      }
      // Closing bound of the send-date range, applied only for operator 3.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV317Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV317Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1)");
      }
      else
      {
         GXv_int3[48] = 1;
      }
      // Filters on [VSvtaReversaFechaDocumento] follow the same date scheme, in slots 49-53.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
      }
      else
      {
         GXv_int3[49] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
      }
      else
      {
         GXv_int3[50] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
      }
      else
      {
         GXv_int3[51] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
      }
      else
      {
         GXv_int3[52] = 1;
      }
      // Upper bound for the reversal document date range.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV319Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV319Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1)");
      }
      else
      {
         GXv_int3[53] = 1;
      }
      // Filters on [VSvtaCargaFecha], in slots 54-58.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
      }
      else
      {
         GXv_int3[54] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
      }
      else
      {
         GXv_int3[55] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
      }
      else
      {
         GXv_int3[56] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
      }
      else
      {
         GXv_int3[57] = 1;
      }
      // Upper bound for the load-date range; its placeholder is @AV321..., the only parameter in
      // filter 1 that sets this bound.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV321Jsonvehiclesaleswwds_26_vsvtacargafecha_to1) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV321Jsonvehiclesaleswwds_26_vsvtacargafecha_to1)");
      }
      else
      {
         GXv_int3[58] = 1;
      }
      // [VSvtaCargaHora] is a String and is matched with LIKE like the other text columns, not
      // compared as a time, so ordering operators are not available for it.
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaHora] like @lV322Jsonvehiclesaleswwds_27_vsvtacargahora1)");
      }
      else
      {
         GXv_int3[59] = 1;
      }
      if ( ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) )
      {
         // Last condition of dynamic filter 1: the hour text preceded by a '%' wildcard.
         AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV322Jsonvehiclesaleswwds_27_vsvtacargahora1)");
      }
      else
      {
         // Slot 60 is the final slot of dynamic filter 1; the filter 2 slots start at 61.
         GXv_int3[60] = 1;
      }
      // Dynamic filter 2 repeats filter 1 field for field but is guarded by its enabled flag
      // first. When the flag is false, every test fails and slots 61-121 all become 1, whatever
      // the selector and values hold.
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_31_tbcountry2)) ) )
      {
         // Placeholder names carry the filter number (…2). Filters 1 and 2 on the same column
         // therefore bind separate values, and their conditions can coexist in one query.
         AddWhere(sWhereString, "([tbCountry] like @lV326Jsonvehiclesaleswwds_31_tbcountry2)");
      }
      else
      {
         // Slot 61 is the first filter 2 slot and mirrors slot 0 of filter 1.
         GXv_int3[61] = 1;
      }
      // Leading-wildcard tbCountry match for filter 2 (slot 62).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_31_tbcountry2)) ) )
      {
         AddWhere(sWhereString, "([tbCountry] like '%' + @lV326Jsonvehiclesaleswwds_31_tbcountry2)");
      }
      else
      {
         GXv_int3[62] = 1;
      }
      // Filter 2 group-id match. "CCSGRUPOID" again maps to the [VELRANEXGrupoID] column.
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV327Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV327Jsonvehiclesaleswwds_32_ccsgrupoid2)");
      }
      else
      {
         GXv_int3[63] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV327Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV327Jsonvehiclesaleswwds_32_ccsgrupoid2)");
      }
      else
      {
         GXv_int3[64] = 1;
      }
      // Branch-id comparisons for filter 2, with the same 0/1/2 operator mapping and the same rule
      // that 0 means unset (slots 65-67).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
      {
         AddWhere(sWhereString, "([VSvtaSucursalId] < @AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
      }
      else
      {
         GXv_int3[65] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
      {
         AddWhere(sWhereString, "([VSvtaSucursalId] = @AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
      }
      else
      {
         GXv_int3[66] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
      {
         AddWhere(sWhereString, "([VSvtaSucursalId] > @AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
      }
      else
      {
         GXv_int3[67] = 1;
      }
      // Branch-name text match for filter 2 (slots 68 and 69).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV329Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) )
      {
         AddWhere(sWhereString, "([VSvtaSucursal] like @lV329Jsonvehiclesaleswwds_34_vsvtasucursal2)");
      }
      else
      {
         GXv_int3[68] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV329Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) )
      {
         AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV329Jsonvehiclesaleswwds_34_vsvtasucursal2)");
      }
      else
      {
         GXv_int3[69] = 1;
      }
      // Record-id text match for filter 2 (slots 70 and 71).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_35_vsrecordid2)) ) )
      {
         AddWhere(sWhereString, "([VSRecordId] like @lV330Jsonvehiclesaleswwds_35_vsrecordid2)");
      }
      else
      {
         GXv_int3[70] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_35_vsrecordid2)) ) )
      {
         AddWhere(sWhereString, "([VSRecordId] like '%' + @lV330Jsonvehiclesaleswwds_35_vsrecordid2)");
      }
      else
      {
         GXv_int3[71] = 1;
      }
      // Company-id comparisons for filter 2 (slots 72-74).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
      {
         AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
      }
      else
      {
         GXv_int3[72] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
      {
         AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
      }
      else
      {
         GXv_int3[73] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
      {
         AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
      }
      else
      {
         GXv_int3[74] = 1;
      }
      // Seller-id comparisons for filter 2 (slots 75-77).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
      {
         AddWhere(sWhereString, "([VSvtaVendedorId] < @AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
      }
      else
      {
         GXv_int3[75] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
      {
         AddWhere(sWhereString, "([VSvtaVendedorId] = @AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
      }
      else
      {
         GXv_int3[76] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
      {
         AddWhere(sWhereString, "([VSvtaVendedorId] > @AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
      }
      else
      {
         GXv_int3[77] = 1;
      }
      // Brand-id text match for filter 2 (slots 78 and 79).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) )
      {
         AddWhere(sWhereString, "([VSvtaMarcaId] like @lV333Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
      }
      else
      {
         GXv_int3[78] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) )
      {
         AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV333Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
      }
      else
      {
         GXv_int3[79] = 1;
      }
      // VIN text match for filter 2 (slots 80 and 81).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_39_vsvtavin2)) ) )
      {
         AddWhere(sWhereString, "([VSvtaVin] like @lV334Jsonvehiclesaleswwds_39_vsvtavin2)");
      }
      else
      {
         GXv_int3[80] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_39_vsvtavin2)) ) )
      {
         AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV334Jsonvehiclesaleswwds_39_vsvtavin2)");
      }
      else
      {
         GXv_int3[81] = 1;
      }
      // Client RUT numeric comparisons for filter 2 (slots 82-84).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRut] < @AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
      }
      else
      {
         GXv_int3[82] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRut] = @AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
      }
      else
      {
         GXv_int3[83] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRut] > @AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
      }
      else
      {
         GXv_int3[84] = 1;
      }
      // Company-name text match for filter 2 (slots 85 and 86).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV336Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
      }
      else
      {
         GXv_int3[85] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV336Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
      }
      else
      {
         GXv_int3[86] = 1;
      }
      // [VSvtaHomologado] comparisons for filter 2 (slots 87-89); 0 again means no filter.
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV337Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
      {
         AddWhere(sWhereString, "([VSvtaHomologado] < @AV337Jsonvehiclesaleswwds_42_vsvtahomologado2)");
      }
      else
      {
         GXv_int3[87] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV337Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
      {
         AddWhere(sWhereString, "([VSvtaHomologado] = @AV337Jsonvehiclesaleswwds_42_vsvtahomologado2)");
      }
      else
      {
         GXv_int3[88] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV337Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
      {
         AddWhere(sWhereString, "([VSvtaHomologado] > @AV337Jsonvehiclesaleswwds_42_vsvtahomologado2)");
      }
      else
      {
         GXv_int3[89] = 1;
      }
      // Delivery-date filter 2 block: slots 90-92 hold the single-value operators and slots 93-94
      // the range bounds.
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
      }
      else
      {
         GXv_int3[90] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
      }
      else
      {
         GXv_int3[91] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
      }
      else
      {
         GXv_int3[92] = 1;
      }
      // Range start for filter 2's delivery date, checked against the "from" value only.
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
      }
      else
      {
         GXv_int3[93] = 1;
      }
      // Range end for filter 2's delivery date, checked against @AV339, the separate "_to" value.
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV339Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV339Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2)");
      }
      else
      {
         GXv_int3[94] = 1;
      }
      // Document-date block for filter 2 (slots 95-99).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
      }
      else
      {
         GXv_int3[95] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
      }
      else
      {
         GXv_int3[96] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
      }
      else
      {
         GXv_int3[97] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
      }
      else
      {
         GXv_int3[98] = 1;
      }
      // Range end for filter 2's document date.
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV341Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV341Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2)");
      }
      else
      {
         GXv_int3[99] = 1;
      }
      // Birth-date block for filter 2 (slots 100-104).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
      }
      else
      {
         GXv_int3[100] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
      }
      else
      {
         GXv_int3[101] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
      }
      else
      {
         GXv_int3[102] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
      }
      else
      {
         GXv_int3[103] = 1;
      }
      // Range end for filter 2's birth date.
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV343Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV343Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2)");
      }
      else
      {
         GXv_int3[104] = 1;
      }
      // Send-date block for filter 2 (slots 105-109).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
      }
      else
      {
         GXv_int3[105] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
      }
      else
      {
         GXv_int3[106] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
      }
      else
      {
         GXv_int3[107] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
      }
      else
      {
         GXv_int3[108] = 1;
      }
      // Range end for filter 2's send date.
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV345Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV345Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2)");
      }
      else
      {
         GXv_int3[109] = 1;
      }
      // Reversal-date block for filter 2 (slots 110-114).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
      }
      else
      {
         GXv_int3[110] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
      }
      else
      {
         GXv_int3[111] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
      }
      else
      {
         GXv_int3[112] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
      }
      else
      {
         GXv_int3[113] = 1;
      }
      // Range end for filter 2's reversal date.
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV347Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV347Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2)");
      }
      else
      {
         GXv_int3[114] = 1;
      }
      // Load-date block for filter 2 (slots 115-119).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
      }
      else
      {
         GXv_int3[115] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
      }
      else
      {
         GXv_int3[116] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
      }
      else
      {
         GXv_int3[117] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
      }
      else
      {
         GXv_int3[118] = 1;
      }
      // Range end for filter 2's load date.
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV349Jsonvehiclesaleswwds_54_vsvtacargafecha_to2) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV349Jsonvehiclesaleswwds_54_vsvtacargafecha_to2)");
      }
      else
      {
         GXv_int3[119] = 1;
      }
      // Hour text match for filter 2 (slots 120 and 121).
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV350Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaHora] like @lV350Jsonvehiclesaleswwds_55_vsvtacargahora2)");
      }
      else
      {
         GXv_int3[120] = 1;
      }
      if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV350Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV350Jsonvehiclesaleswwds_55_vsvtacargahora2)");
      }
      else
      {
         // Slot 121 closes dynamic filter 2.
         GXv_int3[121] = 1;
      }
      // Dynamic filter 3 has the same structure behind its own enabled flag, in slots 122-182.
      // Example: filter 3 enabled, selector "VSVTAVIN", operator 1, value "9X" adds only the
      // leading-wildcard VIN condition; slot 142 stays 0 and every other slot from 122 to 182 is
      // 1.
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV354Jsonvehiclesaleswwds_59_tbcountry3)) ) )
      {
         AddWhere(sWhereString, "([tbCountry] like @lV354Jsonvehiclesaleswwds_59_tbcountry3)");
      }
      else
      {
         // Slot 122 is the first filter 3 slot.
         GXv_int3[122] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV354Jsonvehiclesaleswwds_59_tbcountry3)) ) )
      {
         AddWhere(sWhereString, "([tbCountry] like '%' + @lV354Jsonvehiclesaleswwds_59_tbcountry3)");
      }
      else
      {
         GXv_int3[123] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV355Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV355Jsonvehiclesaleswwds_60_ccsgrupoid3)");
      }
      else
      {
         GXv_int3[124] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV355Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV355Jsonvehiclesaleswwds_60_ccsgrupoid3)");
      }
      else
      {
         GXv_int3[125] = 1;
      }
      // Branch-id comparisons for filter 3 (slots 126-128).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
      {
         AddWhere(sWhereString, "([VSvtaSucursalId] < @AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
      }
      else
      {
         GXv_int3[126] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
      {
         AddWhere(sWhereString, "([VSvtaSucursalId] = @AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
      }
      else
      {
         GXv_int3[127] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
      {
         AddWhere(sWhereString, "([VSvtaSucursalId] > @AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
      }
      else
      {
         GXv_int3[128] = 1;
      }
      // Branch-name match for filter 3 (slots 129 and 130).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV357Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) )
      {
         AddWhere(sWhereString, "([VSvtaSucursal] like @lV357Jsonvehiclesaleswwds_62_vsvtasucursal3)");
      }
      else
      {
         GXv_int3[129] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV357Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) )
      {
         AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV357Jsonvehiclesaleswwds_62_vsvtasucursal3)");
      }
      else
      {
         GXv_int3[130] = 1;
      }
      // Record-id match for filter 3 (slots 131 and 132).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV358Jsonvehiclesaleswwds_63_vsrecordid3)) ) )
      {
         AddWhere(sWhereString, "([VSRecordId] like @lV358Jsonvehiclesaleswwds_63_vsrecordid3)");
      }
      else
      {
         GXv_int3[131] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV358Jsonvehiclesaleswwds_63_vsrecordid3)) ) )
      {
         AddWhere(sWhereString, "([VSRecordId] like '%' + @lV358Jsonvehiclesaleswwds_63_vsrecordid3)");
      }
      else
      {
         GXv_int3[132] = 1;
      }
      // Company-id comparisons for filter 3 (slots 133-135).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
      {
         AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
      }
      else
      {
         GXv_int3[133] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
      {
         AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
      }
      else
      {
         GXv_int3[134] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
      {
         AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
      }
      else
      {
         GXv_int3[135] = 1;
      }
      // Seller-id comparisons for filter 3 (slots 136-138).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
      {
         AddWhere(sWhereString, "([VSvtaVendedorId] < @AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
      }
      else
      {
         GXv_int3[136] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
      {
         AddWhere(sWhereString, "([VSvtaVendedorId] = @AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
      }
      else
      {
         GXv_int3[137] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
      {
         AddWhere(sWhereString, "([VSvtaVendedorId] > @AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
      }
      else
      {
         GXv_int3[138] = 1;
      }
      // Brand-id match for filter 3 (slots 139 and 140).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV361Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) )
      {
         AddWhere(sWhereString, "([VSvtaMarcaId] like @lV361Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
      }
      else
      {
         GXv_int3[139] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV361Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) )
      {
         AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV361Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
      }
      else
      {
         GXv_int3[140] = 1;
      }
      // VIN match for filter 3 (slots 141 and 142).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV362Jsonvehiclesaleswwds_67_vsvtavin3)) ) )
      {
         AddWhere(sWhereString, "([VSvtaVin] like @lV362Jsonvehiclesaleswwds_67_vsvtavin3)");
      }
      else
      {
         GXv_int3[141] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV362Jsonvehiclesaleswwds_67_vsvtavin3)) ) )
      {
         AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV362Jsonvehiclesaleswwds_67_vsvtavin3)");
      }
      else
      {
         GXv_int3[142] = 1;
      }
      // Client RUT comparisons for filter 3 (slots 143-145).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRut] < @AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
      }
      else
      {
         GXv_int3[143] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRut] = @AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
      }
      else
      {
         GXv_int3[144] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRut] > @AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
      }
      else
      {
         GXv_int3[145] = 1;
      }
      // Company-name match for filter 3 (slots 146 and 147).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV364Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
      }
      else
      {
         GXv_int3[146] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV364Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
      }
      else
      {
         GXv_int3[147] = 1;
      }
      // [VSvtaHomologado] comparisons for filter 3 (slots 148-150).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV365Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
      {
         AddWhere(sWhereString, "([VSvtaHomologado] < @AV365Jsonvehiclesaleswwds_70_vsvtahomologado3)");
      }
      else
      {
         GXv_int3[148] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV365Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
      {
         AddWhere(sWhereString, "([VSvtaHomologado] = @AV365Jsonvehiclesaleswwds_70_vsvtahomologado3)");
      }
      else
      {
         GXv_int3[149] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV365Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
      {
         AddWhere(sWhereString, "([VSvtaHomologado] > @AV365Jsonvehiclesaleswwds_70_vsvtahomologado3)");
      }
      else
      {
         GXv_int3[150] = 1;
      }
      // Delivery-date block for filter 3 (slots 151-155).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
      }
      else
      {
         GXv_int3[151] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
      }
      else
      {
         GXv_int3[152] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
      }
      else
      {
         GXv_int3[153] = 1;
      }
      // Lower range bound for filter 3's delivery date.
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
      }
      else
      {
         GXv_int3[154] = 1;
      }
      // Upper range bound for filter 3's delivery date, tested on its own "_to" value.
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV367Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV367Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3)");
      }
      else
      {
         GXv_int3[155] = 1;
      }
      // Document-date block for filter 3 (slots 156-160).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
      }
      else
      {
         GXv_int3[156] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
      }
      else
      {
         GXv_int3[157] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
      }
      else
      {
         GXv_int3[158] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
      }
      else
      {
         GXv_int3[159] = 1;
      }
      // Upper range bound for filter 3's document date.
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV369Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3) ) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV369Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3)");
      }
      else
      {
         GXv_int3[160] = 1;
      }
      // Birth-date block for filter 3 (slots 161-165).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
      }
      else
      {
         GXv_int3[161] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
      }
      else
      {
         GXv_int3[162] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
      }
      else
      {
         GXv_int3[163] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
      }
      else
      {
         GXv_int3[164] = 1;
      }
      // Upper range bound for filter 3's birth date.
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV371Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV371Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3)");
      }
      else
      {
         GXv_int3[165] = 1;
      }
      // Send-date block for filter 3 (slots 166-170).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
      }
      else
      {
         GXv_int3[166] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
      }
      else
      {
         GXv_int3[167] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
      }
      else
      {
         GXv_int3[168] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
      }
      else
      {
         GXv_int3[169] = 1;
      }
      // Upper range bound for filter 3's send date.
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV373Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3) ) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV373Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3)");
      }
      else
      {
         GXv_int3[170] = 1;
      }
      // Reversal-date block for filter 3 (slots 171-175).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
      }
      else
      {
         GXv_int3[171] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
      }
      else
      {
         GXv_int3[172] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
      }
      else
      {
         GXv_int3[173] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
      }
      else
      {
         GXv_int3[174] = 1;
      }
      // Upper range bound for filter 3's reversal date.
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV375Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3) ) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV375Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3)");
      }
      else
      {
         GXv_int3[175] = 1;
      }
      // Load-date block for filter 3 (slots 176-180).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
      }
      else
      {
         GXv_int3[176] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
      }
      else
      {
         GXv_int3[177] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
      }
      else
      {
         GXv_int3[178] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
      }
      else
      {
         GXv_int3[179] = 1;
      }
      // Upper range bound for filter 3's load date.
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV377Jsonvehiclesaleswwds_82_vsvtacargafecha_to3) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV377Jsonvehiclesaleswwds_82_vsvtacargafecha_to3)");
      }
      else
      {
         GXv_int3[180] = 1;
      }
      // Hour text match for filter 3 (slots 181 and 182).
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV378Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaHora] like @lV378Jsonvehiclesaleswwds_83_vsvtacargahora3)");
      }
      else
      {
         GXv_int3[181] = 1;
      }
      if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV378Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV378Jsonvehiclesaleswwds_83_vsvtacargahora3)");
      }
      else
      {
         // Slot 182 ends the dynamic filters; per-column filters start at 183.
         GXv_int3[182] = 1;
      }
      // Per-column text filters come in pairs: a "_sel" exact value and a free pattern. The
      // pattern applies only while "_sel" is blank, so an exact selection overrides any typed
      // pattern for the same column.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV380Jsonvehiclesaleswwds_85_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV379Jsonvehiclesaleswwds_84_tftbcountry)) ) )
      {
         // Pattern match on tbCountry, reached only with no exact selection. These per-column
         // conditions have no enabled flag and combine with any dynamic filter that names the same
         // column.
         AddWhere(sWhereString, "([tbCountry] like @lV379Jsonvehiclesaleswwds_84_tftbcountry)");
      }
      else
      {
         // Slot 183 is set when the exact value is present or the pattern is blank.
         GXv_int3[183] = 1;
      }
      // The exact-value test depends only on "_sel". Example: _sel "CL" with pattern "C" adds only
      // "[tbCountry] = ..."; slot 183 becomes 1 and slot 184 stays 0.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV380Jsonvehiclesaleswwds_85_tftbcountry_sel)) )
      {
         // Equality, not LIKE, so wildcard characters in the selected value are compared
         // literally.
         AddWhere(sWhereString, "([tbCountry] = @AV380Jsonvehiclesaleswwds_85_tftbcountry_sel)");
      }
      else
      {
         // Slot 184 marks the exact-country condition as absent.
         GXv_int3[184] = 1;
      }
      // Same exact-over-pattern rule for [VELRANEXGrupoID] (slots 185 and 186).
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV382Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV381Jsonvehiclesaleswwds_86_tfccsgrupoid)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV381Jsonvehiclesaleswwds_86_tfccsgrupoid)");
      }
      else
      {
         GXv_int3[185] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV382Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV382Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)");
      }
      else
      {
         GXv_int3[186] = 1;
      }
      // Numeric per-column filters form an inclusive range. Each bound is added on its own when
      // nonzero, so a single bound gives an open range, and a bound equal to 0 cannot be
      // expressed. Example: from 3, to 0 yields only ">= 3".
      if ( ! (0==AV383Jsonvehiclesaleswwds_88_tfvsvtasucursalid) )
      {
         AddWhere(sWhereString, "([VSvtaSucursalId] >= @AV383Jsonvehiclesaleswwds_88_tfvsvtasucursalid)");
      }
      else
      {
         GXv_int3[187] = 1;
      }
      // Inclusive upper bound on the branch id; if it is below the lower bound, no rows match.
      if ( ! (0==AV384Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to) )
      {
         AddWhere(sWhereString, "([VSvtaSucursalId] <= @AV384Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to)");
      }
      else
      {
         GXv_int3[188] = 1;
      }
      // Exact-over-pattern pair for the branch name (slots 189 and 190).
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV386Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV385Jsonvehiclesaleswwds_90_tfvsvtasucursal)) ) )
      {
         AddWhere(sWhereString, "([VSvtaSucursal] like @lV385Jsonvehiclesaleswwds_90_tfvsvtasucursal)");
      }
      else
      {
         GXv_int3[189] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV386Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) )
      {
         AddWhere(sWhereString, "([VSvtaSucursal] = @AV386Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)");
      }
      else
      {
         GXv_int3[190] = 1;
      }
      // Exact-over-pattern pair for the record id (slots 191 and 192).
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV388Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV387Jsonvehiclesaleswwds_92_tfvsrecordid)) ) )
      {
         AddWhere(sWhereString, "([VSRecordId] like @lV387Jsonvehiclesaleswwds_92_tfvsrecordid)");
      }
      else
      {
         GXv_int3[191] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV388Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) )
      {
         AddWhere(sWhereString, "([VSRecordId] = @AV388Jsonvehiclesaleswwds_93_tfvsrecordid_sel)");
      }
      else
      {
         GXv_int3[192] = 1;
      }
      // Company-id range bounds, each optional (slots 193 and 194).
      if ( ! (0==AV389Jsonvehiclesaleswwds_94_tfvsvtaempresaid) )
      {
         AddWhere(sWhereString, "([VSvtaEmpresaId] >= @AV389Jsonvehiclesaleswwds_94_tfvsvtaempresaid)");
      }
      else
      {
         GXv_int3[193] = 1;
      }
      // Company-id upper bound.
      if ( ! (0==AV390Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to) )
      {
         AddWhere(sWhereString, "([VSvtaEmpresaId] <= @AV390Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to)");
      }
      else
      {
         GXv_int3[194] = 1;
      }
      // Seller-id range bounds (slots 195 and 196).
      if ( ! (0==AV391Jsonvehiclesaleswwds_96_tfvsvtavendedorid) )
      {
         AddWhere(sWhereString, "([VSvtaVendedorId] >= @AV391Jsonvehiclesaleswwds_96_tfvsvtavendedorid)");
      }
      else
      {
         GXv_int3[195] = 1;
      }
      if ( ! (0==AV392Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to) )
      {
         AddWhere(sWhereString, "([VSvtaVendedorId] <= @AV392Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to)");
      }
      else
      {
         GXv_int3[196] = 1;
      }
      // Exact-over-pattern pair for the brand id (slots 197 and 198).
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV394Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV393Jsonvehiclesaleswwds_98_tfvsvtamarcaid)) ) )
      {
         AddWhere(sWhereString, "([VSvtaMarcaId] like @lV393Jsonvehiclesaleswwds_98_tfvsvtamarcaid)");
      }
      else
      {
         GXv_int3[197] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV394Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) )
      {
         AddWhere(sWhereString, "([VSvtaMarcaId] = @AV394Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)");
      }
      else
      {
         GXv_int3[198] = 1;
      }
      // Exact-over-pattern pair for the VIN (slots 199 and 200).
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV396Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV395Jsonvehiclesaleswwds_100_tfvsvtavin)) ) )
      {
         AddWhere(sWhereString, "([VSvtaVin] like @lV395Jsonvehiclesaleswwds_100_tfvsvtavin)");
      }
      else
      {
         GXv_int3[199] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV396Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) )
      {
         AddWhere(sWhereString, "([VSvtaVin] = @AV396Jsonvehiclesaleswwds_101_tfvsvtavin_sel)");
      }
      else
      {
         GXv_int3[200] = 1;
      }
      // Client RUT range bounds (slots 201 and 202).
      if ( ! (0==AV397Jsonvehiclesaleswwds_102_tfvsvtaclienterut) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRut] >= @AV397Jsonvehiclesaleswwds_102_tfvsvtaclienterut)");
      }
      else
      {
         GXv_int3[201] = 1;
      }
      if ( ! (0==AV398Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRut] <= @AV398Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to)");
      }
      else
      {
         GXv_int3[202] = 1;
      }
      // Exact-over-pattern pair for the company name (slots 203 and 204).
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV400Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV399Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)) ) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV399Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)");
      }
      else
      {
         GXv_int3[203] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV400Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) )
      {
         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] = @AV400Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)");
      }
      else
      {
         GXv_int3[204] = 1;
      }
      // [VSvtaHomologado] range bounds (slots 205 and 206). A range meant to start at 0 is written
      // the same way as having no lower bound.
      if ( ! (0==AV401Jsonvehiclesaleswwds_106_tfvsvtahomologado) )
      {
         AddWhere(sWhereString, "([VSvtaHomologado] >= @AV401Jsonvehiclesaleswwds_106_tfvsvtahomologado)");
      }
      else
      {
         GXv_int3[205] = 1;
      }
      // Upper bound for [VSvtaHomologado].
      if ( ! (0==AV402Jsonvehiclesaleswwds_107_tfvsvtahomologado_to) )
      {
         AddWhere(sWhereString, "([VSvtaHomologado] <= @AV402Jsonvehiclesaleswwds_107_tfvsvtahomologado_to)");
      }
      else
      {
         GXv_int3[206] = 1;
      }
      // Date per-column filters are inclusive ranges whose bounds are each skipped when equal to
      // DateTime.MinValue (delivery date in slots 207 and 208).
      if ( ! (DateTime.MinValue==AV403Jsonvehiclesaleswwds_108_tfvsvtafechaentrega) )
      {
         AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV403Jsonvehiclesaleswwds_108_tfvsvtafechaentrega)");
      }
      else
      {
         GXv_int3[207] = 1;
      }
      // Upper bound on the delivery date. Both bounds set to the same date keep only rows whose
      // value equals that bound exactly.
      if ( ! (DateTime.MinValue==AV404Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to) )
      {
         AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV404Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to)");
      }
      else
      {
         GXv_int3[208] = 1;
      }
      // Document-date range (slots 209 and 210).
      if ( ! (DateTime.MinValue==AV405Jsonvehiclesaleswwds_110_tfvsvtafechadocumento) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV405Jsonvehiclesaleswwds_110_tfvsvtafechadocumento)");
      }
      else
      {
         GXv_int3[209] = 1;
      }
      if ( ! (DateTime.MinValue==AV406Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to) )
      {
         AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV406Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to)");
      }
      else
      {
         GXv_int3[210] = 1;
      }
      // Birth-date range (slots 211 and 212).
      if ( ! (DateTime.MinValue==AV407Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV407Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento)");
      }
      else
      {
         GXv_int3[211] = 1;
      }
      if ( ! (DateTime.MinValue==AV408Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to) )
      {
         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV408Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to)");
      }
      else
      {
         GXv_int3[212] = 1;
      }
      // Send-date range (slots 213 and 214).
      if ( ! (DateTime.MinValue==AV409Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV409Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio)");
      }
      else
      {
         GXv_int3[213] = 1;
      }
      if ( ! (DateTime.MinValue==AV410Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to) )
      {
         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV410Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to)");
      }
      else
      {
         GXv_int3[214] = 1;
      }
      // Reversal-date range (slots 215 and 216).
      if ( ! (DateTime.MinValue==AV411Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV411Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento)");
      }
      else
      {
         GXv_int3[215] = 1;
      }
      if ( ! (DateTime.MinValue==AV412Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to) )
      {
         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV412Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to)");
      }
      else
      {
         GXv_int3[216] = 1;
      }
      // Load-date range start (slot 217).
      if ( ! (DateTime.MinValue==AV413Jsonvehiclesaleswwds_118_tfvsvtacargafecha) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV413Jsonvehiclesaleswwds_118_tfvsvtacargafecha)");
      }
      else
      {
         GXv_int3[217] = 1;
      }
      // Load-date range end (slot 218).
      if ( ! (DateTime.MinValue==AV414Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to) )
      {
         AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV414Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to)");
      }
      else
      {
         GXv_int3[218] = 1;
      }
      // Hour text uses the exact-over-pattern pair rather than a range, because the column is
      // matched as a string (slots 219 and 220).
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV416Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV415Jsonvehiclesaleswwds_120_tfvsvtacargahora)) ) )
      {
         AddWhere(sWhereString, "([VSvtaCargaHora] like @lV415Jsonvehiclesaleswwds_120_tfvsvtacargahora)");
      }
      else
      {
         GXv_int3[219] = 1;
      }
      // Last optional condition; slot 220 is the highest index this method writes.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV416Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) )
      {
         AddWhere(sWhereString, "([VSvtaCargaHora] = @AV416Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)");
      }
      else
      {
         // After this point the flag array is complete; nothing below changes it.
         GXv_int3[220] = 1;
      }
      // AV14OrderedBy chooses one sort column from 1 to 19, and AV15OrderedDsc adds DESC. Exactly
      // one branch appends text. Any code outside 1-19, including 0, reaches the fallback.
      if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
      {
         // Code 1 sorts by [VSvtaEmpresaId], not by the first column of the select list.
         sOrderString += " ORDER BY [VSvtaEmpresaId]";
      }
      else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
      {
         // Descending form of code 1.
         sOrderString += " ORDER BY [VSvtaEmpresaId] DESC";
      }
      else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
      {
         // Code 2 sorts by [tbCountry].
         sOrderString += " ORDER BY [tbCountry]";
      }
      else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [tbCountry] DESC";
      }
      else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
      {
         // Code 3 sorts by [VELRANEXGrupoID].
         sOrderString += " ORDER BY [VELRANEXGrupoID]";
      }
      else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VELRANEXGrupoID] DESC";
      }
      else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
      {
         // Code 4 sorts by [VSvtaSucursalId].
         sOrderString += " ORDER BY [VSvtaSucursalId]";
      }
      else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaSucursalId] DESC";
      }
      else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
      {
         // Code 5 sorts by [VSvtaSucursal].
         sOrderString += " ORDER BY [VSvtaSucursal]";
      }
      else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaSucursal] DESC";
      }
      else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
      {
         sOrderString += " ORDER BY [VSRecordId]";
      }
      else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSRecordId] DESC";
      }
      else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
      {
         sOrderString += " ORDER BY [VSvtaVendedorId]";
      }
      else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaVendedorId] DESC";
      }
      else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
      {
         sOrderString += " ORDER BY [VSvtaMarcaId]";
      }
      else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaMarcaId] DESC";
      }
      else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
      {
         sOrderString += " ORDER BY [VSvtaVin]";
      }
      else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaVin] DESC";
      }
      else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
      {
         // Code 10 sorts by [VSvtaClienteRut].
         sOrderString += " ORDER BY [VSvtaClienteRut]";
      }
      else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaClienteRut] DESC";
      }
      else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
      {
         sOrderString += " ORDER BY [VSvtaClienteRazonSocial]";
      }
      else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaClienteRazonSocial] DESC";
      }
      else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
      {
         // Code 12 sorts by [VSvtaHomologado].
         sOrderString += " ORDER BY [VSvtaHomologado]";
      }
      else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaHomologado] DESC";
      }
      else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
      {
         // Codes 13 through 18 sort by the date columns, in the same order as the date filters
         // above.
         sOrderString += " ORDER BY [VSvtaFechaEntrega]";
      }
      else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaFechaEntrega] DESC";
      }
      else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
      {
         sOrderString += " ORDER BY [VSvtaFechaDocumento]";
      }
      else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaFechaDocumento] DESC";
      }
      else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
      {
         sOrderString += " ORDER BY [VSvtaClienteFechaNacimiento]";
      }
      else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaClienteFechaNacimiento] DESC";
      }
      else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
      {
         sOrderString += " ORDER BY [VSvtaProcesoFechaEnvio]";
      }
      else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaProcesoFechaEnvio] DESC";
      }
      else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
      {
         sOrderString += " ORDER BY [VSvtaReversaFechaDocumento]";
      }
      else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaReversaFechaDocumento] DESC";
      }
      else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
      {
         sOrderString += " ORDER BY [VSvtaCargaFecha]";
      }
      else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
      {
         sOrderString += " ORDER BY [VSvtaCargaFecha] DESC";
      }
      else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
      {
         sOrderString += " ORDER BY [VSvtaCargaHora]";
      }
      else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
      {
         // Code 19 descending, the last explicit sort choice.
         sOrderString += " ORDER BY [VSvtaCargaHora] DESC";
      }
      else
      {
         // Fallback sort over four columns. It ignores AV15OrderedDsc, so an out-of-range code
         // sorts ascending even when descending was asked for. An ORDER BY is always present
         // because SQL Server accepts OFFSET/FETCH only after an ORDER BY.
         sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaSucursalId], [VSRecordId]";
      }
      // @GXPagingFrom2 is the number of rows skipped, and @GXPagingTo2 is used as a row count
      // rather than an end position. Example: From2 = 20 and To2 = 10 returns rows 21-30 of the
      // sorted result. A To2 of 0 or less falls back to 1e9, cast to INTEGER as 1000000000, which
      // in practice means no limit. Parameter binding for these placeholders is not done in this
      // method.
      scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
      // Slot 0 holds the complete command, with only the placeholders of the conditions that were
      // added.
      GXv_Object4[0] = scmdbuf;
      // Slot 1 holds the flag array; slots left at 0 match the conditions present in the command
      // text.
      GXv_Object4[1] = GXv_int3;
      // A new array is built on every call, so callers do not share the result.
      return GXv_Object4 ;
   }

}

}
