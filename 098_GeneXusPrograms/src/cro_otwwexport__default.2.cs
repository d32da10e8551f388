/*
 * Builds the text of one SELECT over [TORVALIX], plus a matching array of parameter-omission
 * flags, so that one parameterised command carries only the conditions whose input values are set.
 * Control runs through fixed stages. First comes the column list. Then up to three dynamic
 * filters, each a selector, an operator and a value; the first is always tested and the second and
 * third only when their enabled flag is true. Then come the per-column filters, and last one ORDER
 * BY picked from a sort code and a direction. Each optional condition owns one position in the
 * flag array, in source order, and that array and the StringBuilder of conditions are the only
 * state the stages share. Nothing is executed here: only parameter names go into the text, so the
 * values bound to them must come from whoever runs the command.
 */
using System;
using System.Text;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class cro_otwwexport__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the SELECT over [TORVALIX] for the work-order export from three dynamic filters, the
      /// per-column filters and the chosen sort. Returns a two-slot array: slot 0 holds the command
      /// text and slot 1 holds a short[209] of flags. Each flag index belongs to exactly one
      /// optional condition below. A flag is set to 1 when its condition is left out, which marks
      /// the matching parameter as unused. Adding, removing or reordering a condition therefore
      /// shifts every later index, so the flag layout must be kept in step with the parameter list
      /// the command is run with.
      /// </summary>
      protected Object[] conditional_P00B42( IGxContext context ,
                                             string AV162Cro_otwwds_1_dynamicfiltersselector1 ,
                                             short AV163Cro_otwwds_2_dynamicfiltersoperator1 ,
                                             string AV164Cro_otwwds_3_cro_velranex1 ,
                                             string AV165Cro_otwwds_4_cro_numot1 ,
                                             string AV166Cro_otwwds_5_cro_tipoot1 ,
                                             string AV167Cro_otwwds_6_cro_cliente1 ,
                                             string AV168Cro_otwwds_7_cro_patente1 ,
                                             string AV169Cro_otwwds_8_cro_marcacomp1 ,
                                             string AV170Cro_otwwds_9_cro_modelocod1 ,
                                             string AV171Cro_otwwds_10_cro_totalreb1 ,
                                             string AV172Cro_otwwds_11_cro_totalren1 ,
                                             string AV173Cro_otwwds_12_cro_foliointerno1 ,
                                             short AV174Cro_otwwds_13_cro_homologado1 ,
                                             DateTime AV175Cro_otwwds_14_cro_fechadev1 ,
                                             DateTime AV176Cro_otwwds_15_cro_fechadev_to1 ,
                                             DateTime AV177Cro_otwwds_16_cro_fechafact1 ,
                                             DateTime AV178Cro_otwwds_17_cro_fechafact_to1 ,
                                             DateTime AV179Cro_otwwds_18_cro_fechafactgar1 ,
                                             DateTime AV180Cro_otwwds_19_cro_fechafactgar_to1 ,
                                             DateTime AV181Cro_otwwds_20_cro_fechagdd1 ,
                                             DateTime AV182Cro_otwwds_21_cro_fechagdd_to1 ,
                                             DateTime AV183Cro_otwwds_22_cro_fechaorden1 ,
                                             DateTime AV184Cro_otwwds_23_cro_fechaorden_to1 ,
                                             DateTime AV185Cro_otwwds_24_cro_cargafecha1 ,
                                             DateTime AV186Cro_otwwds_25_cro_cargafecha_to1 ,
                                             string AV187Cro_otwwds_26_cro_cargahora1 ,
                                             string AV188Cro_otwwds_27_cro_cargausuario1 ,
                                             bool AV189Cro_otwwds_28_dynamicfiltersenabled2 ,
                                             string AV190Cro_otwwds_29_dynamicfiltersselector2 ,
                                             short AV191Cro_otwwds_30_dynamicfiltersoperator2 ,
                                             string AV192Cro_otwwds_31_cro_velranex2 ,
                                             string AV193Cro_otwwds_32_cro_numot2 ,
                                             string AV194Cro_otwwds_33_cro_tipoot2 ,
                                             string AV195Cro_otwwds_34_cro_cliente2 ,
                                             string AV196Cro_otwwds_35_cro_patente2 ,
                                             string AV197Cro_otwwds_36_cro_marcacomp2 ,
                                             string AV198Cro_otwwds_37_cro_modelocod2 ,
                                             string AV199Cro_otwwds_38_cro_totalreb2 ,
                                             string AV200Cro_otwwds_39_cro_totalren2 ,
                                             string AV201Cro_otwwds_40_cro_foliointerno2 ,
                                             short AV202Cro_otwwds_41_cro_homologado2 ,
                                             DateTime AV203Cro_otwwds_42_cro_fechadev2 ,
                                             DateTime AV204Cro_otwwds_43_cro_fechadev_to2 ,
                                             DateTime AV205Cro_otwwds_44_cro_fechafact2 ,
                                             DateTime AV206Cro_otwwds_45_cro_fechafact_to2 ,
                                             DateTime AV207Cro_otwwds_46_cro_fechafactgar2 ,
                                             DateTime AV208Cro_otwwds_47_cro_fechafactgar_to2 ,
                                             DateTime AV209Cro_otwwds_48_cro_fechagdd2 ,
                                             DateTime AV210Cro_otwwds_49_cro_fechagdd_to2 ,
                                             DateTime AV211Cro_otwwds_50_cro_fechaorden2 ,
                                             DateTime AV212Cro_otwwds_51_cro_fechaorden_to2 ,
                                             DateTime AV213Cro_otwwds_52_cro_cargafecha2 ,
                                             DateTime AV214Cro_otwwds_53_cro_cargafecha_to2 ,
                                             string AV215Cro_otwwds_54_cro_cargahora2 ,
                                             string AV216Cro_otwwds_55_cro_cargausuario2 ,
                                             bool AV217Cro_otwwds_56_dynamicfiltersenabled3 ,
                                             string AV218Cro_otwwds_57_dynamicfiltersselector3 ,
                                             short AV219Cro_otwwds_58_dynamicfiltersoperator3 ,
                                             string AV220Cro_otwwds_59_cro_velranex3 ,
                                             string AV221Cro_otwwds_60_cro_numot3 ,
                                             string AV222Cro_otwwds_61_cro_tipoot3 ,
                                             string AV223Cro_otwwds_62_cro_cliente3 ,
                                             string AV224Cro_otwwds_63_cro_patente3 ,
                                             string AV225Cro_otwwds_64_cro_marcacomp3 ,
                                             string AV226Cro_otwwds_65_cro_modelocod3 ,
                                             string AV227Cro_otwwds_66_cro_totalreb3 ,
                                             string AV228Cro_otwwds_67_cro_totalren3 ,
                                             string AV229Cro_otwwds_68_cro_foliointerno3 ,
                                             short AV230Cro_otwwds_69_cro_homologado3 ,
                                             DateTime AV231Cro_otwwds_70_cro_fechadev3 ,
                                             DateTime AV232Cro_otwwds_71_cro_fechadev_to3 ,
                                             DateTime AV233Cro_otwwds_72_cro_fechafact3 ,
                                             DateTime AV234Cro_otwwds_73_cro_fechafact_to3 ,
                                             DateTime AV235Cro_otwwds_74_cro_fechafactgar3 ,
                                             DateTime AV236Cro_otwwds_75_cro_fechafactgar_to3 ,
                                             DateTime AV237Cro_otwwds_76_cro_fechagdd3 ,
                                             DateTime AV238Cro_otwwds_77_cro_fechagdd_to3 ,
                                             DateTime AV239Cro_otwwds_78_cro_fechaorden3 ,
                                             DateTime AV240Cro_otwwds_79_cro_fechaorden_to3 ,
                                             DateTime AV241Cro_otwwds_80_cro_cargafecha3 ,
                                             DateTime AV242Cro_otwwds_81_cro_cargafecha_to3 ,
                                             string AV243Cro_otwwds_82_cro_cargahora3 ,
                                             string AV244Cro_otwwds_83_cro_cargausuario3 ,
                                             string AV246Cro_otwwds_85_tfcro_velranex_sel ,
                                             string AV245Cro_otwwds_84_tfcro_velranex ,
                                             string AV248Cro_otwwds_87_tfcro_numot_sel ,
                                             string AV247Cro_otwwds_86_tfcro_numot ,
                                             string AV250Cro_otwwds_89_tfcro_tipoot_sel ,
                                             string AV249Cro_otwwds_88_tfcro_tipoot ,
                                             string AV252Cro_otwwds_91_tfcro_cliente_sel ,
                                             string AV251Cro_otwwds_90_tfcro_cliente ,
                                             string AV254Cro_otwwds_93_tfcro_patente_sel ,
                                             string AV253Cro_otwwds_92_tfcro_patente ,
                                             string AV256Cro_otwwds_95_tfcro_marcacomp_sel ,
                                             string AV255Cro_otwwds_94_tfcro_marcacomp ,
                                             string AV258Cro_otwwds_97_tfcro_modelocod_sel ,
                                             string AV257Cro_otwwds_96_tfcro_modelocod ,
                                             string AV260Cro_otwwds_99_tfcro_totalreb_sel ,
                                             string AV259Cro_otwwds_98_tfcro_totalreb ,
                                             string AV262Cro_otwwds_101_tfcro_totalren_sel ,
                                             string AV261Cro_otwwds_100_tfcro_totalren ,
                                             string AV264Cro_otwwds_103_tfcro_foliointerno_sel ,
                                             string AV263Cro_otwwds_102_tfcro_foliointerno ,
                                             short AV265Cro_otwwds_104_tfcro_homologado ,
                                             short AV266Cro_otwwds_105_tfcro_homologado_to ,
                                             DateTime AV267Cro_otwwds_106_tfcro_fechadev ,
                                             DateTime AV268Cro_otwwds_107_tfcro_fechadev_to ,
                                             DateTime AV269Cro_otwwds_108_tfcro_fechafact ,
                                             DateTime AV270Cro_otwwds_109_tfcro_fechafact_to ,
                                             DateTime AV271Cro_otwwds_110_tfcro_fechafactgar ,
                                             DateTime AV272Cro_otwwds_111_tfcro_fechafactgar_to ,
                                             DateTime AV273Cro_otwwds_112_tfcro_fechagdd ,
                                             DateTime AV274Cro_otwwds_113_tfcro_fechagdd_to ,
                                             DateTime AV275Cro_otwwds_114_tfcro_fechaorden ,
                                             DateTime AV276Cro_otwwds_115_tfcro_fechaorden_to ,
                                             DateTime AV277Cro_otwwds_116_tfcro_cargafecha ,
                                             DateTime AV278Cro_otwwds_117_tfcro_cargafecha_to ,
                                             string AV280Cro_otwwds_119_tfcro_cargahora_sel ,
                                             string AV279Cro_otwwds_118_tfcro_cargahora ,
                                             string AV282Cro_otwwds_121_tfcro_cargausuario_sel ,
                                             string AV281Cro_otwwds_120_tfcro_cargausuario ,
                                             string A582CRO_VELRANEX ,
                                             string A583CRO_NumOT ,
                                             string A584CRO_TipoOT ,
                                             string A585CRO_Cliente ,
                                             string A586CRO_Patente ,
                                             string A587CRO_MarcaComp ,
                                             string A819CRO_ModeloCod ,
                                             string A589CRO_TotalREB ,
                                             string A590CRO_TotalREN ,
                                             string A963CRO_FolioInterno ,
                                             short A979CRO_Homologado ,
                                             DateTime A858CRO_FechaDev ,
                                             DateTime A859CRO_FechaFact ,
                                             DateTime A860CRO_FechaFactGar ,
                                             DateTime A861CRO_FechaGdd ,
                                             DateTime A862CRO_FechaOrden ,
                                             DateTime A1003CRO_CargaFecha ,
                                             string A1004CRO_CargaHora ,
                                             string A1002CRO_CargaUsuario ,
                                             short AV17OrderedBy ,
                                             bool AV18OrderedDsc )
      {
         // Collects the conditions that pass their tests; AddWhere, inherited from the base class,
         // is the only code here that writes to it. The fragments passed in carry no WHERE or AND
         // keyword of their own, so joining them into one clause is left to AddWhere. The builder
         // is appended to the command once, after every test has run.
         StringBuilder sWhereString = new StringBuilder();
         // Grows in three fixed stages: the select list with FROM, then the collected conditions,
         // then at most one ORDER BY. The stages cannot be swapped, because SQL needs the
         // condition part before the sort clause.
         string scmdbuf;
         // C# zero-fills a new short array, so any slot that no branch touches reads 0, which
         // keeps its parameter in use. The length 209 is the total number of optional conditions:
         // 57 in each dynamic filter (slots 0–56, 57–113, 114–170) and 38 column filters (slots
         // 171–208). Writing index 209 or higher throws IndexOutOfRangeException, so a new
         // condition also needs a larger array.
         short[] GXv_int1 = new short[209] ;
         // The two results have different types, so they travel together as plain objects; a
         // caller has to cast slot 0 back to string and slot 1 back to short[].
         Object[] GXv_Object2 = new Object[2] ;
         // The column list is split across two literals joined with +. The first ends with a comma
         // and the second begins with a space, which yields "[CRO_EmpLeasing],
         // [CRO_EncabCostoVenta]" when joined. Every column tested by the filters below, from
         // CRO_VELRANEX to CRO_CargaUsuario, lies in this first literal, so each exported row
         // carries the values it was filtered on.
         scmdbuf = "SELECT [CRO_NumFactCL], [CRO_NumFactGar], [CRO_NumGDD], [CRO_NumOrdenVU], [CRO_NumPedido], [CRO_NumPTExterno], [CRO_NumRepExterno], [CRO_NumSolicGar], [CRO_NoNumeros], [CRO_NombreAs], [CRO_NumFactInt], [CRO_OrigenOrden], [CRO_PaqAhorro], [CRO_PC], [CRO_Pos], [CRO_PosBruta], [CRO_PosNeta], [CRO_PosSumaFacInt], [CRO_PosCostoVenta], [CRO_PosTablaPT], [CRO_PosSumREPCLBruta], [CRO_PosSumREPCLNeta], [CRO_PosSumREPGar], [CRO_PrecioPrestPTIG], [CRO_Proveedor], [CRO_PV], [CRO_PVOrigen], [CRO_RazonTransfHist], [CRO_Recepcion], [CRO_ReceptorFact], [CRO_Reclamo], [CRO_Registro], [CRO_SE], [CRO_Seguro], [CRO_SUB], [CRO_SubCostoVenta], [CRO_SubSumaFacInt], [CRO_SubSumaRepCLBruta], [CRO_SubSumaRepCLNeta], [CRO_SubSumaRepGAR], [CRO_SumaMat], [CRO_SumaTrab], [CRO_SumaTotalRepSubBruta], [CRO_SumaTotalRepSubNeta], [CRO_Texto], [CRO_TiempoObj], [CRO_TipoAcc], [CRO_TipoRecep], [CRO_TipoDev], [CRO_TipoMov], [CRO_TipoProd], [CRO_TrabINT], [CRO_Usuario], [CRO_ValoracionREPPVS], [CRO_CargaUsuario], [CRO_CargaHora], [CRO_CargaFecha], [CRO_FechaOrden], [CRO_FechaGdd], [CRO_FechaFactGar], [CRO_FechaFact], [CRO_FechaDev], [CRO_Homologado], [CRO_FolioInterno], [CRO_TotalREN], [CRO_TotalREB], [CRO_ModeloCod], [CRO_MarcaComp], [CRO_Patente], [CRO_Cliente], [CRO_TipoOT], [CRO_NumOT], [CRO_VELRANEX], [CRO_AAIC], [CRO_Agente], [CRO_Agregado], [CRO_ASRec], [CRO_ASDev], [CRO_ASInt], [CRO_Cant], [CRO_CantEntrega], [CRO_CarpNum], [CRO_CasoPres], [CRO_CatOrden], [CRO_CHRACLI], [CRO_CHRAINT], [CRO_CLTrab], [CRO_TasaComp], [CRO_Departamento], [CRO_Descripcion], [CRO_SistemaAnt], [CRO_DsctoEncabCL], [CRO_DsctoEncabGar], [CRO_DsctoEncabInt], [CRO_DsctoEncabTotal], [CRO_DsctoPosCL], [CRO_DsctoPosGarl], [CRO_DsctoPosInt], [CRO_DsctoPosTotal], [CRO_DsctoSubTotal], [CRO_DsctoSubCL], [CRO_DsctoSubGar], [CRO_DsctoSubInt], [CRO_EmpLeasing],";
         // The base text ends at FROM [TORVALIX] with no condition of its own. If every test below
         // fails, sWhereString stays empty, appending it adds nothing, and the command returns
         // every row of the table, in the order the sort code sets.
         scmdbuf = scmdbuf + " [CRO_EncabCostoVenta], [CRO_EncabSumaFacInt], [CRO_EncabSumaRepCLBruta], [CRO_EncabSumaRepCLNeta], [CRO_EncabSumaRepGar], [CRO_EnvioGrpCliente], [CRO_EstadoGDD], [CRO_EstadoFact], [CRO_EstadoImprGar], [CRO_EstadoRep], [CRO_EstadoSub], [CRO_EstadoOrden], [CRO_FacColecSN], [CRO_FechadeFact], [CRO_FormaPago], [CRO_GarTrab], [CRO_GM], [CRO_GrpCLFact], [CRO_GrpCliente], [CRO_GrpDscto], [CRO_GrpCLEfectivo], [CRO_ID], [CRO_IDIVA], [CRO_InformeCF], [CRO_InformeNora], [CRO_IVACL], [CRO_Leas], [CRO_LeasGrpCliente], [CRO_LecturaKM], [CRO_LimitePedido], [CRO_LimiteInt], [CRO_ListoHasta], [CRO_MandanteVNVU], [CRO_ManejoImp], [CRO_MarcaDesc], [CRO_MarcaCod], [CRO_MatCL], [CRO_MatGar], [CRO_MatInt], [CRO_MatPintura], [CRO_Mecanico], [CRO_MKB], [CRO_ModeloDesc], [CRO_ModoOrden], [CRO_ModoTipoOrden], [CRO_ModuloVNVU], [CRO_NumAS], [CRO_NumCF], [CRO_NumComisVN], [CRO_NumChasis] FROM [TORVALIX]";
         // The first dynamic filter owns slots 0–56. Unlike the second and third filters it has no
         // enabled flag, so it applies whenever its selector names a tested column and the
         // matching value is set. RTrim before IsNullOrEmpty makes a value of only spaces count as
         // empty: "   " trims to "" and sets slot 0 to 1, while " A" keeps its leading space and
         // is used.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_3_cro_velranex1))) ) )
         {
            // Operator 0 compares with LIKE against @lV164Cro_otwwds_3_cro_velranex1. That name
            // differs from the argument AV164Cro_otwwds_3_cro_velranex1, and only the name goes
            // into the text, never the value; the value read here decides only whether the
            // condition is kept.
            AddWhere(sWhereString, "([CRO_VELRANEX] like @lV164Cro_otwwds_3_cro_velranex1)");
         }
         else
         {
            // Setting slot 0 to 1 marks @lV164 as absent from the text. The same name is also used
            // under slot 1, so with selector CRO_VELRANEX, operator 0 or 1 and a set value,
            // exactly one of slots 0 and 1 stays 0.
            GXv_int1[0] = 1;
         }
         // Operator 1 has SQL concatenate '%' in front of the parameter, so the column only has to
         // end with the bound text. If the bound value is exactly "123", the column value "A123"
         // matches and "123A" does not.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_3_cro_velranex1))) ) )
         {
            AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV164Cro_otwwds_3_cro_velranex1)");
         }
         else
         {
            // Text columns offer only operators 0 and 1. With selector CRO_VELRANEX and operator 2
            // or 3, both slot 0 and slot 1 end up as 1 and the first filter adds no condition.
            GXv_int1[1] = 1;
         }
         // The same two-operator text pattern as CRO_VELRANEX, applied to CRO_NumOT, using slots 2 and
         // 3.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_4_cro_numot1))) ) )
         {
            AddWhere(sWhereString, "([CRO_NumOT] like @lV165Cro_otwwds_4_cro_numot1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_4_cro_numot1))) ) )
         {
            AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV165Cro_otwwds_4_cro_numot1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Count the text columns of a filter from CRO_VELRANEX as 0. Column k then owns slot 2k
         // for operator 0 and slot 2k+1 for operator 1 in the first filter. CRO_TipoOT is k = 2,
         // so it uses slots 4 and 5 and reads AV166.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Cro_otwwds_5_cro_tipoot1))) ) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] like @lV166Cro_otwwds_5_cro_tipoot1)");
         }
         else
         {
            // Slot 4 flags @lV166 as unused. This happens whenever the selector is some other
            // column, the operator is not 0, or AV166 trims to empty.
            GXv_int1[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Cro_otwwds_5_cro_tipoot1))) ) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV166Cro_otwwds_5_cro_tipoot1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // CRO_Cliente is k = 3, so it uses slots 6 and 7. The same column is the one behind sort
         // code 1 at the end. Filtering and sorting are chosen separately, so a filter on one
         // column combines with an ORDER BY on another.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Cro_otwwds_6_cro_cliente1))) ) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] like @lV167Cro_otwwds_6_cro_cliente1)");
         }
         else
         {
            // Slot 6 set to 1 frees @lV167; the paired operator-1 form below reads the same
            // argument and owns slot 7.
            GXv_int1[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Cro_otwwds_6_cro_cliente1))) ) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV167Cro_otwwds_6_cro_cliente1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // CRO_Patente, k = 4, owns slots 8 and 9. If the selector names Patente but AV168 is
         // empty, both slots are set to 1. A chosen column with no value therefore behaves exactly
         // as if no column had been chosen.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Cro_otwwds_7_cro_patente1))) ) )
         {
            AddWhere(sWhereString, "([CRO_Patente] like @lV168Cro_otwwds_7_cro_patente1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Cro_otwwds_7_cro_patente1))) ) )
         {
            AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV168Cro_otwwds_7_cro_patente1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // StrCmp must return 0 against the fixed text "CRO_MARCACOMP" before slots 10 and 11 are
         // considered. A selector holding any text not tested in this filter matches no branch,
         // and all 57 slots 0–56 end as 1.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Cro_otwwds_8_cro_marcacomp1))) ) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] like @lV169Cro_otwwds_8_cro_marcacomp1)");
         }
         else
         {
            // Slot 10 is the operator-0 form for CRO_MarcaComp; it is set to 1 for every other
            // selector, operator or an empty AV169.
            GXv_int1[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Cro_otwwds_8_cro_marcacomp1))) ) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV169Cro_otwwds_8_cro_marcacomp1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         // CRO_ModeloCod, k = 6, owns slots 12 and 13 and reads AV170. The same column drives sort
         // code 7 at the end.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Cro_otwwds_9_cro_modelocod1))) ) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] like @lV170Cro_otwwds_9_cro_modelocod1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Cro_otwwds_9_cro_modelocod1))) ) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV170Cro_otwwds_9_cro_modelocod1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // CRO_TotalREB, k = 7, owns slots 14 and 15. Only LIKE conditions exist for it, never <,
         // = or >, so in every filter it is matched as text.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Cro_otwwds_10_cro_totalreb1))) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] like @lV171Cro_otwwds_10_cro_totalreb1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Cro_otwwds_10_cro_totalreb1))) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV171Cro_otwwds_10_cro_totalreb1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         // CRO_TotalREN, k = 8, owns slots 16 and 17 and reads AV172. It has the same two LIKE
         // forms as TotalREB.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Cro_otwwds_11_cro_totalren1))) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] like @lV172Cro_otwwds_11_cro_totalren1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Cro_otwwds_11_cro_totalren1))) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV172Cro_otwwds_11_cro_totalren1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         // CRO_FolioInterno, k = 9, owns slots 18 and 19 and closes the run of paired text slots.
         // From slot 20 on, the layout changes, because Homologado has three operators and each
         // date column has five slots.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Cro_otwwds_12_cro_foliointerno1))) ) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] like @lV173Cro_otwwds_12_cro_foliointerno1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Cro_otwwds_12_cro_foliointerno1))) ) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV173Cro_otwwds_12_cro_foliointerno1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         // CRO_Homologado is the only short column. It offers operators 0, 1 and 2 as <, = and >,
         // in slots 20, 21 and 22. The test 0==value treats 0 as unset, so a value of 0 sets all
         // three slots to 1. With operator 2 and value 3, only [CRO_Homologado] > 3 is kept, in
         // slot 22.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV174Cro_otwwds_13_cro_homologado1) ) )
         {
            // Comparison conditions use the argument's own name for the parameter (@AV174...),
            // while the LIKE conditions above use names starting with lV.
            AddWhere(sWhereString, "([CRO_Homologado] < @AV174Cro_otwwds_13_cro_homologado1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV174Cro_otwwds_13_cro_homologado1) ) )
         {
            // Because 0 stands for unset, no dynamic filter can produce [CRO_Homologado] = 0; a
            // value of 0 never reaches this branch.
            AddWhere(sWhereString, "([CRO_Homologado] = @AV174Cro_otwwds_13_cro_homologado1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV174Cro_otwwds_13_cro_homologado1) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] > @AV174Cro_otwwds_13_cro_homologado1)");
         }
         else
         {
            // Operator 3 is tested for the date columns but not for Homologado. Homologado with
            // operator 3 sets slots 20–22 to 1 and adds nothing.
            GXv_int1[22] = 1;
         }
         // Date columns take four operators: 0 is <, 1 is =, 2 is >, and 3 is a range that reads
         // two values. DateTime.MinValue stands for unset. CRO_FechaDev uses slots 23 to 27: 23 <,
         // 24 =, 25 >, 26 range start and 27 range end.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_14_cro_fechadev1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] < @AV175Cro_otwwds_14_cro_fechadev1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_14_cro_fechadev1) ) )
         {
            // Equality compares the whole DateTime parameter with the column, so the two values
            // must be equal in every part the column stores.
            AddWhere(sWhereString, "([CRO_FechaDev] = @AV175Cro_otwwds_14_cro_fechadev1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_14_cro_fechadev1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] > @AV175Cro_otwwds_14_cro_fechadev1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         // Operator 3 splits into two independent conditions: slot 26 tests the from-value AV175
         // and slot 27 the to-value AV176. Either end can be left open. A set AV175 with AV176 at
         // MinValue keeps only the >= condition: slot 26 stays 0 and slot 27 becomes 1. Both
         // bounds are inclusive.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV175Cro_otwwds_14_cro_fechadev1) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] >= @AV175Cro_otwwds_14_cro_fechadev1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         // AV176 is read only under operator 3; for operators 0–2 it is ignored even when set, and
         // slot 27 is 1. The two bounds are not compared with each other here, so a from-value
         // later than the to-value yields two conditions that no single date satisfies.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV176Cro_otwwds_15_cro_fechadev_to1) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] <= @AV176Cro_otwwds_15_cro_fechadev_to1)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         // Number the date columns d: FechaDev 0, FechaFact 1, FechaFactGar 2, FechaGdd 3,
         // FechaOrden 4 and CargaFecha 5. Column d starts at slot 23 + 5d in the first filter.
         // CRO_FechaFact is d = 1, so it uses slots 28–32.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_16_cro_fechafact1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] < @AV177Cro_otwwds_16_cro_fechafact1)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_16_cro_fechafact1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] = @AV177Cro_otwwds_16_cro_fechafact1)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_16_cro_fechafact1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] > @AV177Cro_otwwds_16_cro_fechafact1)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         // AV177 feeds four conditions, slots 28 to 31, and each asks for a different operator, so
         // at most one of them is kept. Slot 32, the line below, alone reads the to-value AV178.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV177Cro_otwwds_16_cro_fechafact1) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] >= @AV177Cro_otwwds_16_cro_fechafact1)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV178Cro_otwwds_17_cro_fechafact_to1) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] <= @AV178Cro_otwwds_17_cro_fechafact_to1)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         // CRO_FechaFactGar is d = 2, so 23 + 10 gives slots 33–37. It reads AV179, and AV180 for
         // the range end.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV179Cro_otwwds_18_cro_fechafactgar1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV179Cro_otwwds_18_cro_fechafactgar1)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV179Cro_otwwds_18_cro_fechafactgar1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV179Cro_otwwds_18_cro_fechafactgar1)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV179Cro_otwwds_18_cro_fechafactgar1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV179Cro_otwwds_18_cro_fechafactgar1)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // If AV179 and AV180 are both MinValue under operator 3, slots 36 and 37 are both 1. The
         // range then adds nothing, so the query is not narrowed at all.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV179Cro_otwwds_18_cro_fechafactgar1) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV179Cro_otwwds_18_cro_fechafactgar1)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV180Cro_otwwds_19_cro_fechafactgar_to1) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV180Cro_otwwds_19_cro_fechafactgar_to1)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         // CRO_FechaGdd is d = 3, so 23 + 15 gives slots 38–42. It reads AV181 and, for the range
         // end, AV182.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV181Cro_otwwds_20_cro_fechagdd1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] < @AV181Cro_otwwds_20_cro_fechagdd1)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV181Cro_otwwds_20_cro_fechagdd1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] = @AV181Cro_otwwds_20_cro_fechagdd1)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV181Cro_otwwds_20_cro_fechagdd1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] > @AV181Cro_otwwds_20_cro_fechagdd1)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         // This is the range start on FechaGdd, slot 41. Its end, slot 42, can be kept while the
         // start is unset, which gives a range that is open at the bottom and bounded only by <=.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV181Cro_otwwds_20_cro_fechagdd1) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV181Cro_otwwds_20_cro_fechagdd1)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV182Cro_otwwds_21_cro_fechagdd_to1) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV182Cro_otwwds_21_cro_fechagdd_to1)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         // CRO_FechaOrden is d = 4, so 23 + 20 gives slots 43–47. The same column is the target of
         // sort code 16.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV183Cro_otwwds_22_cro_fechaorden1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] < @AV183Cro_otwwds_22_cro_fechaorden1)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV183Cro_otwwds_22_cro_fechaorden1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] = @AV183Cro_otwwds_22_cro_fechaorden1)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV183Cro_otwwds_22_cro_fechaorden1) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] > @AV183Cro_otwwds_22_cro_fechaorden1)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         // Range on FechaOrden: slot 46 uses the from-value AV183 and slot 47 the to-value AV184.
         // With both set, the rows kept are those whose value lies between the two, ends included.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV183Cro_otwwds_22_cro_fechaorden1) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV183Cro_otwwds_22_cro_fechaorden1)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV184Cro_otwwds_23_cro_fechaorden_to1) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV184Cro_otwwds_23_cro_fechaorden_to1)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         // CRO_CargaFecha is d = 5, so 23 + 25 gives slots 48–52. It is the last date column of
         // the first filter.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV185Cro_otwwds_24_cro_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] < @AV185Cro_otwwds_24_cro_cargafecha1)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV185Cro_otwwds_24_cro_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] = @AV185Cro_otwwds_24_cro_cargafecha1)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV185Cro_otwwds_24_cro_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] > @AV185Cro_otwwds_24_cro_cargafecha1)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV185Cro_otwwds_24_cro_cargafecha1) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV185Cro_otwwds_24_cro_cargafecha1)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         // Slot 52, the range end on CargaFecha, is the highest date slot of the first filter; the
         // two remaining text columns follow in slots 53–56.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV186Cro_otwwds_25_cro_cargafecha_to1) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV186Cro_otwwds_25_cro_cargafecha_to1)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         // CRO_CargaHora sits next to CargaFecha but is handled as text. It has the LIKE operators
         // 0 and 1 in slots 53 and 54, not the date operators.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_26_cro_cargahora1))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like @lV187Cro_otwwds_26_cro_cargahora1)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_26_cro_cargahora1))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV187Cro_otwwds_26_cro_cargahora1)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         // CRO_CargaUsuario owns slots 55 and 56. Slot 56 is the 57th and last slot of the first
         // filter.
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_27_cro_cargausuario1))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV188Cro_otwwds_27_cro_cargausuario1)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         if ( ( StringUtil.StrCmp(AV162Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV163Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_27_cro_cargausuario1))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV188Cro_otwwds_27_cro_cargausuario1)");
         }
         else
         {
            // The first filter is now complete. It keeps at most two conditions, and two only for
            // a date range, so at least 55 of slots 0–56 are 1 after any call.
            GXv_int1[56] = 1;
         }
         // The second dynamic filter owns slots 57–113. It tests the same columns and operators in
         // the same order, and each slot sits exactly 57 above its counterpart in the first
         // filter: VELRANEX with operator 0 moves from slot 0 to slot 57. It is gated by AV189.
         // When that is false, && stops before the selector is compared, and every slot from 57 to
         // 113 is set to 1.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_31_cro_velranex2))) ) )
         {
            AddWhere(sWhereString, "([CRO_VELRANEX] like @lV192Cro_otwwds_31_cro_velranex2)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         // Slot 58 is the counterpart of slot 1: LIKE with a leading '%' on the second filter's
         // VELRANEX value, AV192.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_31_cro_velranex2))) ) )
         {
            AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV192Cro_otwwds_31_cro_velranex2)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         // NumOT in the second filter uses slots 59 and 60, that is 2 + 57 and 3 + 57, and reads
         // AV193.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_32_cro_numot2))) ) )
         {
            AddWhere(sWhereString, "([CRO_NumOT] like @lV193Cro_otwwds_32_cro_numot2)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_32_cro_numot2))) ) )
         {
            AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV193Cro_otwwds_32_cro_numot2)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         // TipoOT uses slots 61 and 62, that is 4 + 57 and 5 + 57. The parameter names carry the
         // number of their argument, so @lV194 here cannot clash with @lV166 in the first filter.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Cro_otwwds_33_cro_tipoot2))) ) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] like @lV194Cro_otwwds_33_cro_tipoot2)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Cro_otwwds_33_cro_tipoot2))) ) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV194Cro_otwwds_33_cro_tipoot2)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         // Cliente uses slots 63 and 64. If the first and second filters both target CRO_Cliente,
         // both conditions are added to sWhereString, and nothing here merges or removes either
         // one.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Cro_otwwds_34_cro_cliente2))) ) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] like @lV195Cro_otwwds_34_cro_cliente2)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Cro_otwwds_34_cro_cliente2))) ) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV195Cro_otwwds_34_cro_cliente2)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         // Patente uses slots 65 and 66 and reads AV196. As in the first filter, an empty value
         // sets both slots to 1.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Cro_otwwds_35_cro_patente2))) ) )
         {
            AddWhere(sWhereString, "([CRO_Patente] like @lV196Cro_otwwds_35_cro_patente2)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Cro_otwwds_35_cro_patente2))) ) )
         {
            AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV196Cro_otwwds_35_cro_patente2)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         // MarcaComp uses slots 67 and 68 and reads AV197 through the same two LIKE forms.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Cro_otwwds_36_cro_marcacomp2))) ) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] like @lV197Cro_otwwds_36_cro_marcacomp2)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Cro_otwwds_36_cro_marcacomp2))) ) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV197Cro_otwwds_36_cro_marcacomp2)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         // ModeloCod uses slots 69 and 70 and reads AV198.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Cro_otwwds_37_cro_modelocod2))) ) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] like @lV198Cro_otwwds_37_cro_modelocod2)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Cro_otwwds_37_cro_modelocod2))) ) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV198Cro_otwwds_37_cro_modelocod2)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         // TotalREB uses slots 71 and 72. As in the first filter, only LIKE applies to it.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Cro_otwwds_38_cro_totalreb2))) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] like @lV199Cro_otwwds_38_cro_totalreb2)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Cro_otwwds_38_cro_totalreb2))) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV199Cro_otwwds_38_cro_totalreb2)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         // TotalREN uses slots 73 and 74 and reads AV200.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Cro_otwwds_39_cro_totalren2))) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] like @lV200Cro_otwwds_39_cro_totalren2)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Cro_otwwds_39_cro_totalren2))) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV200Cro_otwwds_39_cro_totalren2)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         // FolioInterno uses slots 75 and 76, the last paired text slots of the second filter
         // before the three Homologado slots.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Cro_otwwds_40_cro_foliointerno2))) ) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] like @lV201Cro_otwwds_40_cro_foliointerno2)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Cro_otwwds_40_cro_foliointerno2))) ) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV201Cro_otwwds_40_cro_foliointerno2)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         // Homologado in the second filter uses slots 77, 78 and 79 for <, = and >. A 0 in AV202
         // means unset, exactly as in slots 20–22.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV202Cro_otwwds_41_cro_homologado2) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] < @AV202Cro_otwwds_41_cro_homologado2)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV202Cro_otwwds_41_cro_homologado2) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] = @AV202Cro_otwwds_41_cro_homologado2)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV202Cro_otwwds_41_cro_homologado2) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] > @AV202Cro_otwwds_41_cro_homologado2)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         // FechaDev in the second filter uses slots 80–84, since 23 + 57 = 80. Together with the
         // first filter this allows a window: FechaDev > a in the first filter and FechaDev < b in
         // the second keeps both conditions, in slots 25 and 80.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_42_cro_fechadev2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] < @AV203Cro_otwwds_42_cro_fechadev2)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_42_cro_fechadev2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] = @AV203Cro_otwwds_42_cro_fechadev2)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_42_cro_fechadev2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] > @AV203Cro_otwwds_42_cro_fechadev2)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         // This is the range start on FechaDev for the second filter, slot 83. It pairs with the
         // range end in slot 84, which reads AV204.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV203Cro_otwwds_42_cro_fechadev2) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] >= @AV203Cro_otwwds_42_cro_fechadev2)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV204Cro_otwwds_43_cro_fechadev_to2) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] <= @AV204Cro_otwwds_43_cro_fechadev_to2)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         // FechaFact uses slots 85–89. It reads AV205, and AV206 for a range end.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_44_cro_fechafact2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] < @AV205Cro_otwwds_44_cro_fechafact2)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_44_cro_fechafact2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] = @AV205Cro_otwwds_44_cro_fechafact2)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_44_cro_fechafact2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] > @AV205Cro_otwwds_44_cro_fechafact2)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV205Cro_otwwds_44_cro_fechafact2) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] >= @AV205Cro_otwwds_44_cro_fechafact2)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV206Cro_otwwds_45_cro_fechafact_to2) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] <= @AV206Cro_otwwds_45_cro_fechafact_to2)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         // FechaFactGar uses slots 90–94, that is 33 + 57. It reads AV207 and AV208.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV207Cro_otwwds_46_cro_fechafactgar2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV207Cro_otwwds_46_cro_fechafactgar2)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV207Cro_otwwds_46_cro_fechafactgar2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV207Cro_otwwds_46_cro_fechafactgar2)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV207Cro_otwwds_46_cro_fechafactgar2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV207Cro_otwwds_46_cro_fechafactgar2)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV207Cro_otwwds_46_cro_fechafactgar2) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV207Cro_otwwds_46_cro_fechafactgar2)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV208Cro_otwwds_47_cro_fechafactgar_to2) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV208Cro_otwwds_47_cro_fechafactgar_to2)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         // FechaGdd uses slots 95–99, that is 38 + 57. It reads AV209 and AV210.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV209Cro_otwwds_48_cro_fechagdd2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] < @AV209Cro_otwwds_48_cro_fechagdd2)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV209Cro_otwwds_48_cro_fechagdd2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] = @AV209Cro_otwwds_48_cro_fechagdd2)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV209Cro_otwwds_48_cro_fechagdd2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] > @AV209Cro_otwwds_48_cro_fechagdd2)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV209Cro_otwwds_48_cro_fechagdd2) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV209Cro_otwwds_48_cro_fechagdd2)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV210Cro_otwwds_49_cro_fechagdd_to2) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV210Cro_otwwds_49_cro_fechagdd_to2)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         // FechaOrden uses slots 100–104, that is 43 + 57. It reads AV211 and AV212.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV211Cro_otwwds_50_cro_fechaorden2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] < @AV211Cro_otwwds_50_cro_fechaorden2)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV211Cro_otwwds_50_cro_fechaorden2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] = @AV211Cro_otwwds_50_cro_fechaorden2)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV211Cro_otwwds_50_cro_fechaorden2) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] > @AV211Cro_otwwds_50_cro_fechaorden2)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV211Cro_otwwds_50_cro_fechaorden2) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV211Cro_otwwds_50_cro_fechaorden2)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV212Cro_otwwds_51_cro_fechaorden_to2) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV212Cro_otwwds_51_cro_fechaorden_to2)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         // CargaFecha uses slots 105–109, that is 48 + 57. It reads AV213 and AV214.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV213Cro_otwwds_52_cro_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] < @AV213Cro_otwwds_52_cro_cargafecha2)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV213Cro_otwwds_52_cro_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] = @AV213Cro_otwwds_52_cro_cargafecha2)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV213Cro_otwwds_52_cro_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] > @AV213Cro_otwwds_52_cro_cargafecha2)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV213Cro_otwwds_52_cro_cargafecha2) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV213Cro_otwwds_52_cro_cargafecha2)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV214Cro_otwwds_53_cro_cargafecha_to2) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV214Cro_otwwds_53_cro_cargafecha_to2)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         // CargaHora uses slots 110 and 111 with the text LIKE forms, as in the first filter.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_54_cro_cargahora2))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like @lV215Cro_otwwds_54_cro_cargahora2)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_54_cro_cargahora2))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV215Cro_otwwds_54_cro_cargahora2)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         // CargaUsuario uses slots 112 and 113. Slot 113 closes the second filter's range of
         // 57–113.
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_55_cro_cargausuario2))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV216Cro_otwwds_55_cro_cargausuario2)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         if ( AV189Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV190Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV191Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_55_cro_cargausuario2))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV216Cro_otwwds_55_cro_cargausuario2)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         // The third dynamic filter owns slots 114–170, each 114 above its counterpart in the
         // first filter. It is gated only by AV217; AV189 is not checked, so the third filter
         // applies even when the second is disabled.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_59_cro_velranex3))) ) )
         {
            AddWhere(sWhereString, "([CRO_VELRANEX] like @lV220Cro_otwwds_59_cro_velranex3)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         // Slot 115 is the operator-1 form for VELRANEX in the third filter, the counterpart of
         // slots 1 and 58.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_59_cro_velranex3))) ) )
         {
            AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV220Cro_otwwds_59_cro_velranex3)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         // NumOT uses slots 116 and 117, that is 2 + 114 and 3 + 114, and reads AV221.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_60_cro_numot3))) ) )
         {
            AddWhere(sWhereString, "([CRO_NumOT] like @lV221Cro_otwwds_60_cro_numot3)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_60_cro_numot3))) ) )
         {
            AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV221Cro_otwwds_60_cro_numot3)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         // TipoOT uses slots 118 and 119 and reads AV222.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Cro_otwwds_61_cro_tipoot3))) ) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] like @lV222Cro_otwwds_61_cro_tipoot3)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Cro_otwwds_61_cro_tipoot3))) ) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV222Cro_otwwds_61_cro_tipoot3)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         // Cliente uses slots 120 and 121. All three filters may target this column, and each kept
         // condition is added separately.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Cro_otwwds_62_cro_cliente3))) ) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] like @lV223Cro_otwwds_62_cro_cliente3)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Cro_otwwds_62_cro_cliente3))) ) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV223Cro_otwwds_62_cro_cliente3)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         // Patente uses slots 122 and 123 and reads AV224.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Cro_otwwds_63_cro_patente3))) ) )
         {
            AddWhere(sWhereString, "([CRO_Patente] like @lV224Cro_otwwds_63_cro_patente3)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Cro_otwwds_63_cro_patente3))) ) )
         {
            AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV224Cro_otwwds_63_cro_patente3)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         // MarcaComp uses slots 124 and 125 and reads AV225.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Cro_otwwds_64_cro_marcacomp3))) ) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] like @lV225Cro_otwwds_64_cro_marcacomp3)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Cro_otwwds_64_cro_marcacomp3))) ) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV225Cro_otwwds_64_cro_marcacomp3)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         // ModeloCod uses slots 126 and 127 and reads AV226.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Cro_otwwds_65_cro_modelocod3))) ) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] like @lV226Cro_otwwds_65_cro_modelocod3)");
         }
         else
         {
            GXv_int1[126] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Cro_otwwds_65_cro_modelocod3))) ) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV226Cro_otwwds_65_cro_modelocod3)");
         }
         else
         {
            GXv_int1[127] = 1;
         }
         // TotalREB uses slots 128 and 129, LIKE only.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Cro_otwwds_66_cro_totalreb3))) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] like @lV227Cro_otwwds_66_cro_totalreb3)");
         }
         else
         {
            GXv_int1[128] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Cro_otwwds_66_cro_totalreb3))) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV227Cro_otwwds_66_cro_totalreb3)");
         }
         else
         {
            GXv_int1[129] = 1;
         }
         // TotalREN uses slots 130 and 131 and reads AV228.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Cro_otwwds_67_cro_totalren3))) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] like @lV228Cro_otwwds_67_cro_totalren3)");
         }
         else
         {
            GXv_int1[130] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Cro_otwwds_67_cro_totalren3))) ) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV228Cro_otwwds_67_cro_totalren3)");
         }
         else
         {
            GXv_int1[131] = 1;
         }
         // FolioInterno uses slots 132 and 133, the last text pair before Homologado.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Cro_otwwds_68_cro_foliointerno3))) ) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] like @lV229Cro_otwwds_68_cro_foliointerno3)");
         }
         else
         {
            GXv_int1[132] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Cro_otwwds_68_cro_foliointerno3))) ) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV229Cro_otwwds_68_cro_foliointerno3)");
         }
         else
         {
            GXv_int1[133] = 1;
         }
         // Homologado uses slots 134 to 136. A 0 in AV230 sets all three to 1.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV230Cro_otwwds_69_cro_homologado3) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] < @AV230Cro_otwwds_69_cro_homologado3)");
         }
         else
         {
            GXv_int1[134] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV230Cro_otwwds_69_cro_homologado3) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] = @AV230Cro_otwwds_69_cro_homologado3)");
         }
         else
         {
            GXv_int1[135] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV230Cro_otwwds_69_cro_homologado3) ) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] > @AV230Cro_otwwds_69_cro_homologado3)");
         }
         else
         {
            GXv_int1[136] = 1;
         }
         // FechaDev uses slots 137 to 141, that is 23 + 114. It reads AV231 and, for the range
         // end, AV232.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_70_cro_fechadev3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] < @AV231Cro_otwwds_70_cro_fechadev3)");
         }
         else
         {
            GXv_int1[137] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_70_cro_fechadev3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] = @AV231Cro_otwwds_70_cro_fechadev3)");
         }
         else
         {
            GXv_int1[138] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_70_cro_fechadev3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] > @AV231Cro_otwwds_70_cro_fechadev3)");
         }
         else
         {
            GXv_int1[139] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV231Cro_otwwds_70_cro_fechadev3) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] >= @AV231Cro_otwwds_70_cro_fechadev3)");
         }
         else
         {
            GXv_int1[140] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV232Cro_otwwds_71_cro_fechadev_to3) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] <= @AV232Cro_otwwds_71_cro_fechadev_to3)");
         }
         else
         {
            GXv_int1[141] = 1;
         }
         // FechaFact uses slots 142 to 146 and reads AV233 and AV234.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_72_cro_fechafact3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] < @AV233Cro_otwwds_72_cro_fechafact3)");
         }
         else
         {
            GXv_int1[142] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_72_cro_fechafact3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] = @AV233Cro_otwwds_72_cro_fechafact3)");
         }
         else
         {
            GXv_int1[143] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_72_cro_fechafact3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] > @AV233Cro_otwwds_72_cro_fechafact3)");
         }
         else
         {
            GXv_int1[144] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV233Cro_otwwds_72_cro_fechafact3) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] >= @AV233Cro_otwwds_72_cro_fechafact3)");
         }
         else
         {
            GXv_int1[145] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV234Cro_otwwds_73_cro_fechafact_to3) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] <= @AV234Cro_otwwds_73_cro_fechafact_to3)");
         }
         else
         {
            GXv_int1[146] = 1;
         }
         // FechaFactGar uses slots 147 to 151 and reads AV235 and AV236.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV235Cro_otwwds_74_cro_fechafactgar3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV235Cro_otwwds_74_cro_fechafactgar3)");
         }
         else
         {
            GXv_int1[147] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV235Cro_otwwds_74_cro_fechafactgar3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV235Cro_otwwds_74_cro_fechafactgar3)");
         }
         else
         {
            GXv_int1[148] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV235Cro_otwwds_74_cro_fechafactgar3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV235Cro_otwwds_74_cro_fechafactgar3)");
         }
         else
         {
            GXv_int1[149] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV235Cro_otwwds_74_cro_fechafactgar3) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV235Cro_otwwds_74_cro_fechafactgar3)");
         }
         else
         {
            GXv_int1[150] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV236Cro_otwwds_75_cro_fechafactgar_to3) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV236Cro_otwwds_75_cro_fechafactgar_to3)");
         }
         else
         {
            GXv_int1[151] = 1;
         }
         // FechaGdd uses slots 152 to 156 and reads AV237 and AV238.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV237Cro_otwwds_76_cro_fechagdd3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] < @AV237Cro_otwwds_76_cro_fechagdd3)");
         }
         else
         {
            GXv_int1[152] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV237Cro_otwwds_76_cro_fechagdd3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] = @AV237Cro_otwwds_76_cro_fechagdd3)");
         }
         else
         {
            GXv_int1[153] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV237Cro_otwwds_76_cro_fechagdd3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] > @AV237Cro_otwwds_76_cro_fechagdd3)");
         }
         else
         {
            GXv_int1[154] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV237Cro_otwwds_76_cro_fechagdd3) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV237Cro_otwwds_76_cro_fechagdd3)");
         }
         else
         {
            GXv_int1[155] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV238Cro_otwwds_77_cro_fechagdd_to3) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV238Cro_otwwds_77_cro_fechagdd_to3)");
         }
         else
         {
            GXv_int1[156] = 1;
         }
         // FechaOrden uses slots 157 to 161 and reads AV239 and AV240.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV239Cro_otwwds_78_cro_fechaorden3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] < @AV239Cro_otwwds_78_cro_fechaorden3)");
         }
         else
         {
            GXv_int1[157] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV239Cro_otwwds_78_cro_fechaorden3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] = @AV239Cro_otwwds_78_cro_fechaorden3)");
         }
         else
         {
            GXv_int1[158] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV239Cro_otwwds_78_cro_fechaorden3) ) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] > @AV239Cro_otwwds_78_cro_fechaorden3)");
         }
         else
         {
            GXv_int1[159] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV239Cro_otwwds_78_cro_fechaorden3) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV239Cro_otwwds_78_cro_fechaorden3)");
         }
         else
         {
            GXv_int1[160] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV240Cro_otwwds_79_cro_fechaorden_to3) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV240Cro_otwwds_79_cro_fechaorden_to3)");
         }
         else
         {
            GXv_int1[161] = 1;
         }
         // CargaFecha uses slots 162 to 166 and reads AV241 and AV242.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV241Cro_otwwds_80_cro_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] < @AV241Cro_otwwds_80_cro_cargafecha3)");
         }
         else
         {
            GXv_int1[162] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV241Cro_otwwds_80_cro_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] = @AV241Cro_otwwds_80_cro_cargafecha3)");
         }
         else
         {
            GXv_int1[163] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV241Cro_otwwds_80_cro_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] > @AV241Cro_otwwds_80_cro_cargafecha3)");
         }
         else
         {
            GXv_int1[164] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV241Cro_otwwds_80_cro_cargafecha3) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV241Cro_otwwds_80_cro_cargafecha3)");
         }
         else
         {
            GXv_int1[165] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV242Cro_otwwds_81_cro_cargafecha_to3) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV242Cro_otwwds_81_cro_cargafecha_to3)");
         }
         else
         {
            GXv_int1[166] = 1;
         }
         // CargaHora uses slots 167 and 168, as text.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_82_cro_cargahora3))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like @lV243Cro_otwwds_82_cro_cargahora3)");
         }
         else
         {
            GXv_int1[167] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_82_cro_cargahora3))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV243Cro_otwwds_82_cro_cargahora3)");
         }
         else
         {
            GXv_int1[168] = 1;
         }
         // CargaUsuario uses slots 169 and 170, the last slots of the dynamic filters.
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_83_cro_cargausuario3))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV244Cro_otwwds_83_cro_cargausuario3)");
         }
         else
         {
            GXv_int1[169] = 1;
         }
         if ( AV217Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV218Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV219Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_83_cro_cargausuario3))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV244Cro_otwwds_83_cro_cargausuario3)");
         }
         else
         {
            // After slot 170 all three dynamic filters are done. Together they keep at most six
            // conditions, two per filter.
            GXv_int1[170] = 1;
         }
         // The column filters start here and apply on top of the dynamic filters. Each text column
         // has a LIKE value and a "_sel" exact value. The LIKE condition is used only while "_sel"
         // is empty, so a selected value always wins and the two never combine. For example, sel
         // "A" with LIKE "B" gives only [CRO_VELRANEX] = 'A'.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_85_tfcro_velranex_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Cro_otwwds_84_tfcro_velranex))) ) )
         {
            // The column filters own slots 171–208 and are gated by no enabled flag and no
            // operator. Number their text columns j from VELRANEX as 0: column j uses slot 171 +
            // 2j for LIKE and 172 + 2j for the exact value. Unlike operator 1 above, this LIKE
            // puts no '%' in front in SQL.
            AddWhere(sWhereString, "([CRO_VELRANEX] like @lV245Cro_otwwds_84_tfcro_velranex)");
         }
         else
         {
            GXv_int1[171] = 1;
         }
         // When either value is set, exactly one of slots 171 and 172 stays 0: a set _sel value
         // keeps slot 172, and otherwise a set LIKE value keeps slot 171. When both are empty,
         // both slots are 1.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_85_tfcro_velranex_sel))) )
         {
            AddWhere(sWhereString, "([CRO_VELRANEX] = @AV246Cro_otwwds_85_tfcro_velranex_sel)");
         }
         else
         {
            GXv_int1[172] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_87_tfcro_numot_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Cro_otwwds_86_tfcro_numot))) ) )
         {
            // NumOT is j = 1, so it uses slot 173 for LIKE on AV247 and slot 174 for the exact
            // match on AV248.
            AddWhere(sWhereString, "([CRO_NumOT] like @lV247Cro_otwwds_86_tfcro_numot)");
         }
         else
         {
            GXv_int1[173] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_87_tfcro_numot_sel))) )
         {
            // An exact match on NumOT can sit alongside a dynamic filter on the same column; both
            // conditions are added.
            AddWhere(sWhereString, "([CRO_NumOT] = @AV248Cro_otwwds_87_tfcro_numot_sel)");
         }
         else
         {
            GXv_int1[174] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_89_tfcro_tipoot_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Cro_otwwds_88_tfcro_tipoot))) ) )
         {
            // TipoOT is j = 2, so it uses slots 175 and 176.
            AddWhere(sWhereString, "([CRO_TipoOT] like @lV249Cro_otwwds_88_tfcro_tipoot)");
         }
         else
         {
            GXv_int1[175] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_89_tfcro_tipoot_sel))) )
         {
            AddWhere(sWhereString, "([CRO_TipoOT] = @AV250Cro_otwwds_89_tfcro_tipoot_sel)");
         }
         else
         {
            GXv_int1[176] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_91_tfcro_cliente_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Cro_otwwds_90_tfcro_cliente))) ) )
         {
            // Cliente is j = 3, so it uses slots 177 and 178.
            AddWhere(sWhereString, "([CRO_Cliente] like @lV251Cro_otwwds_90_tfcro_cliente)");
         }
         else
         {
            GXv_int1[177] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_91_tfcro_cliente_sel))) )
         {
            AddWhere(sWhereString, "([CRO_Cliente] = @AV252Cro_otwwds_91_tfcro_cliente_sel)");
         }
         else
         {
            GXv_int1[178] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_93_tfcro_patente_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Cro_otwwds_92_tfcro_patente))) ) )
         {
            // Patente is j = 4, so it uses slots 179 and 180.
            AddWhere(sWhereString, "([CRO_Patente] like @lV253Cro_otwwds_92_tfcro_patente)");
         }
         else
         {
            GXv_int1[179] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_93_tfcro_patente_sel))) )
         {
            AddWhere(sWhereString, "([CRO_Patente] = @AV254Cro_otwwds_93_tfcro_patente_sel)");
         }
         else
         {
            GXv_int1[180] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_95_tfcro_marcacomp_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Cro_otwwds_94_tfcro_marcacomp))) ) )
         {
            // MarcaComp is j = 5, so it uses slots 181 and 182.
            AddWhere(sWhereString, "([CRO_MarcaComp] like @lV255Cro_otwwds_94_tfcro_marcacomp)");
         }
         else
         {
            GXv_int1[181] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_95_tfcro_marcacomp_sel))) )
         {
            AddWhere(sWhereString, "([CRO_MarcaComp] = @AV256Cro_otwwds_95_tfcro_marcacomp_sel)");
         }
         else
         {
            GXv_int1[182] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Cro_otwwds_97_tfcro_modelocod_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Cro_otwwds_96_tfcro_modelocod))) ) )
         {
            // ModeloCod is j = 6, so it uses slots 183 and 184.
            AddWhere(sWhereString, "([CRO_ModeloCod] like @lV257Cro_otwwds_96_tfcro_modelocod)");
         }
         else
         {
            GXv_int1[183] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Cro_otwwds_97_tfcro_modelocod_sel))) )
         {
            AddWhere(sWhereString, "([CRO_ModeloCod] = @AV258Cro_otwwds_97_tfcro_modelocod_sel)");
         }
         else
         {
            GXv_int1[184] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Cro_otwwds_99_tfcro_totalreb_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Cro_otwwds_98_tfcro_totalreb))) ) )
         {
            // TotalREB is j = 7, so it uses slots 185 and 186.
            AddWhere(sWhereString, "([CRO_TotalREB] like @lV259Cro_otwwds_98_tfcro_totalreb)");
         }
         else
         {
            GXv_int1[185] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Cro_otwwds_99_tfcro_totalreb_sel))) )
         {
            AddWhere(sWhereString, "([CRO_TotalREB] = @AV260Cro_otwwds_99_tfcro_totalreb_sel)");
         }
         else
         {
            GXv_int1[186] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV262Cro_otwwds_101_tfcro_totalren_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Cro_otwwds_100_tfcro_totalren))) ) )
         {
            // TotalREN is j = 8, so it uses slots 187 and 188.
            AddWhere(sWhereString, "([CRO_TotalREN] like @lV261Cro_otwwds_100_tfcro_totalren)");
         }
         else
         {
            GXv_int1[187] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Cro_otwwds_101_tfcro_totalren_sel))) )
         {
            AddWhere(sWhereString, "([CRO_TotalREN] = @AV262Cro_otwwds_101_tfcro_totalren_sel)");
         }
         else
         {
            GXv_int1[188] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV264Cro_otwwds_103_tfcro_foliointerno_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV263Cro_otwwds_102_tfcro_foliointerno))) ) )
         {
            // FolioInterno is j = 9, so it uses slots 189 and 190, the last text pair before the
            // numeric and date ranges.
            AddWhere(sWhereString, "([CRO_FolioInterno] like @lV263Cro_otwwds_102_tfcro_foliointerno)");
         }
         else
         {
            GXv_int1[189] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Cro_otwwds_103_tfcro_foliointerno_sel))) )
         {
            AddWhere(sWhereString, "([CRO_FolioInterno] = @AV264Cro_otwwds_103_tfcro_foliointerno_sel)");
         }
         else
         {
            GXv_int1[190] = 1;
         }
         // Homologado has only a range here: slot 191 for >= on AV265 and slot 192 for <= on
         // AV266. Each end is judged on its own, with 0 as unset. From 2 with to 0 keeps only >=
         // 2. From 2 with to 5 keeps both and selects values 2 to 5.
         if ( ! (0==AV265Cro_otwwds_104_tfcro_homologado) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] >= @AV265Cro_otwwds_104_tfcro_homologado)");
         }
         else
         {
            GXv_int1[191] = 1;
         }
         // Since 0 means unset, a range ending at 0 cannot be expressed through AV266; setting it
         // to 0 simply drops the upper bound.
         if ( ! (0==AV266Cro_otwwds_105_tfcro_homologado_to) )
         {
            AddWhere(sWhereString, "([CRO_Homologado] <= @AV266Cro_otwwds_105_tfcro_homologado_to)");
         }
         else
         {
            GXv_int1[192] = 1;
         }
         // The date ranges fill slots 193–204. Date column d, from FechaDev 0 to CargaFecha 5,
         // uses slot 193 + 2d for >= and slot 194 + 2d for <=. FechaDev is d = 0, so it uses 193
         // and 194. MinValue leaves that end open.
         if ( ! (DateTime.MinValue==AV267Cro_otwwds_106_tfcro_fechadev) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] >= @AV267Cro_otwwds_106_tfcro_fechadev)");
         }
         else
         {
            GXv_int1[193] = 1;
         }
         if ( ! (DateTime.MinValue==AV268Cro_otwwds_107_tfcro_fechadev_to) )
         {
            AddWhere(sWhereString, "([CRO_FechaDev] <= @AV268Cro_otwwds_107_tfcro_fechadev_to)");
         }
         else
         {
            GXv_int1[194] = 1;
         }
         // FechaFact is d = 1, so it uses slots 195 and 196.
         if ( ! (DateTime.MinValue==AV269Cro_otwwds_108_tfcro_fechafact) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] >= @AV269Cro_otwwds_108_tfcro_fechafact)");
         }
         else
         {
            GXv_int1[195] = 1;
         }
         if ( ! (DateTime.MinValue==AV270Cro_otwwds_109_tfcro_fechafact_to) )
         {
            AddWhere(sWhereString, "([CRO_FechaFact] <= @AV270Cro_otwwds_109_tfcro_fechafact_to)");
         }
         else
         {
            GXv_int1[196] = 1;
         }
         // FechaFactGar is d = 2, so it uses slots 197 and 198.
         if ( ! (DateTime.MinValue==AV271Cro_otwwds_110_tfcro_fechafactgar) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV271Cro_otwwds_110_tfcro_fechafactgar)");
         }
         else
         {
            GXv_int1[197] = 1;
         }
         if ( ! (DateTime.MinValue==AV272Cro_otwwds_111_tfcro_fechafactgar_to) )
         {
            AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV272Cro_otwwds_111_tfcro_fechafactgar_to)");
         }
         else
         {
            GXv_int1[198] = 1;
         }
         // FechaGdd is d = 3, so it uses slots 199 and 200.
         if ( ! (DateTime.MinValue==AV273Cro_otwwds_112_tfcro_fechagdd) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV273Cro_otwwds_112_tfcro_fechagdd)");
         }
         else
         {
            GXv_int1[199] = 1;
         }
         if ( ! (DateTime.MinValue==AV274Cro_otwwds_113_tfcro_fechagdd_to) )
         {
            AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV274Cro_otwwds_113_tfcro_fechagdd_to)");
         }
         else
         {
            GXv_int1[200] = 1;
         }
         // FechaOrden is d = 4, so it uses slots 201 and 202.
         if ( ! (DateTime.MinValue==AV275Cro_otwwds_114_tfcro_fechaorden) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV275Cro_otwwds_114_tfcro_fechaorden)");
         }
         else
         {
            GXv_int1[201] = 1;
         }
         if ( ! (DateTime.MinValue==AV276Cro_otwwds_115_tfcro_fechaorden_to) )
         {
            AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV276Cro_otwwds_115_tfcro_fechaorden_to)");
         }
         else
         {
            GXv_int1[202] = 1;
         }
         // CargaFecha is d = 5, so it uses slots 203 and 204.
         if ( ! (DateTime.MinValue==AV277Cro_otwwds_116_tfcro_cargafecha) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV277Cro_otwwds_116_tfcro_cargafecha)");
         }
         else
         {
            GXv_int1[203] = 1;
         }
         if ( ! (DateTime.MinValue==AV278Cro_otwwds_117_tfcro_cargafecha_to) )
         {
            AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV278Cro_otwwds_117_tfcro_cargafecha_to)");
         }
         else
         {
            GXv_int1[204] = 1;
         }
         // After the date ranges, CargaHora goes back to the text pattern, in slots 205 and 206.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV280Cro_otwwds_119_tfcro_cargahora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV279Cro_otwwds_118_tfcro_cargahora))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] like @lV279Cro_otwwds_118_tfcro_cargahora)");
         }
         else
         {
            GXv_int1[205] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Cro_otwwds_119_tfcro_cargahora_sel))) )
         {
            AddWhere(sWhereString, "([CRO_CargaHora] = @AV280Cro_otwwds_119_tfcro_cargahora_sel)");
         }
         else
         {
            GXv_int1[206] = 1;
         }
         // CargaUsuario uses slots 207 and 208. Slot 208 is the last index of the 209-element
         // array, so any condition added after it needs a larger array and a matching change to
         // the parameter list the command runs with.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Cro_otwwds_121_tfcro_cargausuario_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Cro_otwwds_120_tfcro_cargausuario))) ) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV281Cro_otwwds_120_tfcro_cargausuario)");
         }
         else
         {
            GXv_int1[207] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Cro_otwwds_121_tfcro_cargausuario_sel))) )
         {
            AddWhere(sWhereString, "([CRO_CargaUsuario] = @AV282Cro_otwwds_121_tfcro_cargausuario_sel)");
         }
         else
         {
            GXv_int1[208] = 1;
         }
         // Appending turns the builder into text. Conditions appear in the same order as their
         // slots, because every test runs in source order.
         scmdbuf += sWhereString;
         // Sort codes 1 to 19 each pick one column, and AV18 chooses DESC. Any other code, such as
         // 0 or 20, matches no branch, so no ORDER BY is added and the database may return rows in
         // any order. Ascending adds no ASC keyword, since SQL sorts ascending by default.
         if ( ( AV17OrderedBy == 1 ) && ! AV18OrderedDsc )
         {
            // Code 1 is CRO_Cliente. From code 2 on, the columns follow the order of the dynamic
            // filter tests with Cliente taken out: VELRANEX, NumOT, TipoOT, Patente, and so on.
            scmdbuf += " ORDER BY [CRO_Cliente]";
         }
         else if ( ( AV17OrderedBy == 1 ) && ( AV18OrderedDsc ) )
         {
            // Each sort uses a single column with no second key, so rows with the same CRO_Cliente
            // value have no fixed order among themselves.
            scmdbuf += " ORDER BY [CRO_Cliente] DESC";
         }
         else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
         {
            // Code 2 is CRO_VELRANEX, ascending here; with AV18 true it takes the DESC form below.
            scmdbuf += " ORDER BY [CRO_VELRANEX]";
         }
         else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_VELRANEX] DESC";
         }
         else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
         {
            // Code 3 sorts on CRO_NumOT.
            scmdbuf += " ORDER BY [CRO_NumOT]";
         }
         else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_NumOT] DESC";
         }
         else if ( ( AV17OrderedBy == 4 ) && ! AV18OrderedDsc )
         {
            // Code 4 sorts on CRO_TipoOT.
            scmdbuf += " ORDER BY [CRO_TipoOT]";
         }
         else if ( ( AV17OrderedBy == 4 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_TipoOT] DESC";
         }
         else if ( ( AV17OrderedBy == 5 ) && ! AV18OrderedDsc )
         {
            // Code 5 sorts on CRO_Patente. CRO_Cliente is skipped in this run because code 1
            // already uses it.
            scmdbuf += " ORDER BY [CRO_Patente]";
         }
         else if ( ( AV17OrderedBy == 5 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_Patente] DESC";
         }
         else if ( ( AV17OrderedBy == 6 ) && ! AV18OrderedDsc )
         {
            // Code 6 sorts on CRO_MarcaComp.
            scmdbuf += " ORDER BY [CRO_MarcaComp]";
         }
         else if ( ( AV17OrderedBy == 6 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_MarcaComp] DESC";
         }
         else if ( ( AV17OrderedBy == 7 ) && ! AV18OrderedDsc )
         {
            // Code 7 sorts on CRO_ModeloCod.
            scmdbuf += " ORDER BY [CRO_ModeloCod]";
         }
         else if ( ( AV17OrderedBy == 7 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_ModeloCod] DESC";
         }
         else if ( ( AV17OrderedBy == 8 ) && ! AV18OrderedDsc )
         {
            // Code 8 sorts on CRO_TotalREB, and code 9 on CRO_TotalREN.
            scmdbuf += " ORDER BY [CRO_TotalREB]";
         }
         else if ( ( AV17OrderedBy == 8 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_TotalREB] DESC";
         }
         else if ( ( AV17OrderedBy == 9 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [CRO_TotalREN]";
         }
         else if ( ( AV17OrderedBy == 9 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_TotalREN] DESC";
         }
         else if ( ( AV17OrderedBy == 10 ) && ! AV18OrderedDsc )
         {
            // Code 10 sorts on CRO_FolioInterno, the last text column in the filter order.
            scmdbuf += " ORDER BY [CRO_FolioInterno]";
         }
         else if ( ( AV17OrderedBy == 10 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_FolioInterno] DESC";
         }
         else if ( ( AV17OrderedBy == 11 ) && ! AV18OrderedDsc )
         {
            // Code 11 sorts on the short column CRO_Homologado.
            scmdbuf += " ORDER BY [CRO_Homologado]";
         }
         else if ( ( AV17OrderedBy == 11 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_Homologado] DESC";
         }
         else if ( ( AV17OrderedBy == 12 ) && ! AV18OrderedDsc )
         {
            // Codes 12 to 17 sort on the six date columns in the same order as the date filters:
            // FechaDev, FechaFact, FechaFactGar, FechaGdd, FechaOrden, CargaFecha.
            scmdbuf += " ORDER BY [CRO_FechaDev]";
         }
         else if ( ( AV17OrderedBy == 12 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_FechaDev] DESC";
         }
         else if ( ( AV17OrderedBy == 13 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [CRO_FechaFact]";
         }
         else if ( ( AV17OrderedBy == 13 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_FechaFact] DESC";
         }
         else if ( ( AV17OrderedBy == 14 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [CRO_FechaFactGar]";
         }
         else if ( ( AV17OrderedBy == 14 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_FechaFactGar] DESC";
         }
         else if ( ( AV17OrderedBy == 15 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [CRO_FechaGdd]";
         }
         else if ( ( AV17OrderedBy == 15 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_FechaGdd] DESC";
         }
         else if ( ( AV17OrderedBy == 16 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [CRO_FechaOrden]";
         }
         else if ( ( AV17OrderedBy == 16 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_FechaOrden] DESC";
         }
         else if ( ( AV17OrderedBy == 17 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [CRO_CargaFecha]";
         }
         else if ( ( AV17OrderedBy == 17 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_CargaFecha] DESC";
         }
         else if ( ( AV17OrderedBy == 18 ) && ! AV18OrderedDsc )
         {
            // Code 18 sorts on CRO_CargaHora.
            scmdbuf += " ORDER BY [CRO_CargaHora]";
         }
         else if ( ( AV17OrderedBy == 18 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_CargaHora] DESC";
         }
         else if ( ( AV17OrderedBy == 19 ) && ! AV18OrderedDsc )
         {
            // Code 19 sorts on CRO_CargaUsuario; it is the highest code handled.
            scmdbuf += " ORDER BY [CRO_CargaUsuario]";
         }
         else if ( ( AV17OrderedBy == 19 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [CRO_CargaUsuario] DESC";
         }
         // Slot 0 receives the command only now, so it holds the conditions and the sort clause
         // too.
         GXv_Object2[0] = scmdbuf;
         // The flag array is stored as a reference, not copied. It has one entry for every slot,
         // whether or not that condition was kept.
         GXv_Object2[1] = GXv_int1;
         // Both arrays are created inside this call, so separate calls share no state, and the
         // same inputs always give the same text and flags.
         return GXv_Object2 ;
      }
   }

}
