/*
 * Runs a filtered query on cursor 0 of pr_default and writes each row it returns into
 * AV11ExcelDocument, one spreadsheet row per record. S161 copies the three dynamic filter rows and
 * the per-column filters into a parallel set of AV variables, turns the text ones into wildcard
 * patterns ending in %, and passes them to dynParam and execute. For each fetched row it loads the
 * A attributes, advances AV14CellRow, calls S172, writes one cell per visible entry of
 * AV35ColumnsSelector starting at AV15FirstColumn, then calls S182. Either hook can set
 * returnInSub, which closes the cursor and ends the routine early.
 */
using GeneXus.Configuration;

#pragma warning disable CS0162
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
#pragma warning restore CS0162
using GeneXus.Programs.wwpbaseobjects;

namespace GeneXus.Programs {
public partial class renretia_ventas_mostradorwwexport:GXProcedure
{
   /// <summary>
   /// Loads the data rows of the export. The filter fields, AV35ColumnsSelector, AV11ExcelDocument,
   /// AV15FirstColumn and AV14CellRow must already hold their values when this runs, because every
   /// one is read here and none is set up here. Rows go below whatever row AV14CellRow points at on
   /// entry. The routine ends in one of three ways: the cursor runs out of rows, or S172 or S182
   /// sets returnInSub. Each of the three closes cursor 0 before leaving, so a caller can run a new
   /// query on the same cursor afterwards.
   /// </summary>
   protected void S161( )
   {
      /* 'LOADCOLUMNSDATA' Routine */
      returnInSub = false;
      // Copies the first dynamic filter row into the variables that are handed to the query.
      // Unlike rows two and three, row one has no enabled flag among these copies. Its selector
      // and operator are later passed only to dynParam and never to execute, so they take no bind
      // position in the value list. Only the field values of the row end up as execute parameters.
      AV151Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
      AV152Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
      AV153Renretia_ventas_mostradorwwds_3_tbcountry1 = AV132tbCountry1;
      // The value held in AV107VELRANEXGrupoID1 goes into the variable whose name ends in
      // ccsgrupoid1. The same cross-naming repeats for rows two and three and for the column
      // filter, so search by these exact names when tracing a value.
      AV154Renretia_ventas_mostradorwwds_4_ccsgrupoid1 = AV107VELRANEXGrupoID1;
      AV155Renretia_ventas_mostradorwwds_5_vm_codigodealer1 = AV108VM_CodigoDealer1;
      AV156Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 = AV109VM_CodigoAlmacen1;
      AV157Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 = AV133VM_NombreEmpresa1;
      AV158Renretia_ventas_mostradorwwds_8_vm_serienumero1 = AV110VM_SerieNumero1;
      AV159Renretia_ventas_mostradorwwds_9_vm_rutcliente1 = AV134VM_RutCliente1;
      AV160Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 = AV135VM_Codigorepuesto1;
      AV161Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 = AV136VM_AutorizacionTDP1;
      AV162Renretia_ventas_mostradorwwds_12_vm_homologado1 = AV115VM_Homologado1;
      AV163Renretia_ventas_mostradorwwds_13_vm_cargafecha1 = AV112VM_CargaFecha1;
      AV164Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1 = AV113VM_CargaFecha_To1;
      AV165Renretia_ventas_mostradorwwds_15_vm_cargahora1 = AV114VM_CargaHora1;
      // The second filter row begins with its enabled flag. The flag, like the selector and the
      // operator, is passed to dynParam only. The field values that follow it mirror those of row
      // one, field for field and in the same order.
      AV166Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
      AV167Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
      AV168Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
      AV169Renretia_ventas_mostradorwwds_19_tbcountry2 = AV137tbCountry2;
      AV170Renretia_ventas_mostradorwwds_20_ccsgrupoid2 = AV116VELRANEXGrupoID2;
      AV171Renretia_ventas_mostradorwwds_21_vm_codigodealer2 = AV117VM_CodigoDealer2;
      AV172Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 = AV118VM_CodigoAlmacen2;
      AV173Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 = AV138VM_NombreEmpresa2;
      AV174Renretia_ventas_mostradorwwds_24_vm_serienumero2 = AV119VM_SerieNumero2;
      AV175Renretia_ventas_mostradorwwds_25_vm_rutcliente2 = AV139VM_RutCliente2;
      AV176Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 = AV140VM_Codigorepuesto2;
      AV177Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 = AV141VM_AutorizacionTDP2;
      AV178Renretia_ventas_mostradorwwds_28_vm_homologado2 = AV123VM_Homologado2;
      AV179Renretia_ventas_mostradorwwds_29_vm_cargafecha2 = AV120VM_CargaFecha2;
      AV180Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2 = AV121VM_CargaFecha_To2;
      AV181Renretia_ventas_mostradorwwds_31_vm_cargahora2 = AV122VM_CargaHora2;
      // The third filter row has the same layout as the second: enabled flag, selector and
      // operator first, then the same fields in the same order.
      AV182Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
      AV183Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
      AV184Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
      AV185Renretia_ventas_mostradorwwds_35_tbcountry3 = AV142tbCountry3;
      AV186Renretia_ventas_mostradorwwds_36_ccsgrupoid3 = AV124VELRANEXGrupoID3;
      AV187Renretia_ventas_mostradorwwds_37_vm_codigodealer3 = AV125VM_CodigoDealer3;
      AV188Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 = AV126VM_CodigoAlmacen3;
      AV189Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 = AV143VM_NombreEmpresa3;
      AV190Renretia_ventas_mostradorwwds_40_vm_serienumero3 = AV127VM_SerieNumero3;
      AV191Renretia_ventas_mostradorwwds_41_vm_rutcliente3 = AV144VM_RutCliente3;
      AV192Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 = AV145VM_Codigorepuesto3;
      AV193Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 = AV146VM_AutorizacionTDP3;
      AV194Renretia_ventas_mostradorwwds_44_vm_homologado3 = AV131VM_Homologado3;
      AV195Renretia_ventas_mostradorwwds_45_vm_cargafecha3 = AV128VM_CargaFecha3;
      AV196Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3 = AV129VM_CargaFecha_To3;
      AV197Renretia_ventas_mostradorwwds_47_vm_cargahora3 = AV130VM_CargaHora3;
      // Column filters come in pairs. The plain value is turned into a wildcard pattern further
      // down. The _Sel value is passed to execute as it stands, right after its pattern.
      // Homologado and CargaFecha are the exceptions: instead of a _Sel value each has a _To
      // value, so they act as ranges.
      AV198Renretia_ventas_mostradorwwds_48_tftbcountry = AV46TFtbCountry;
      AV199Renretia_ventas_mostradorwwds_49_tftbcountry_sel = AV47TFtbCountry_Sel;
      AV200Renretia_ventas_mostradorwwds_50_tfccsgrupoid = AV48TFCCSGrupoID;
      AV201Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel = AV49TFCCSGrupoID_Sel;
      AV202Renretia_ventas_mostradorwwds_52_tfvm_codigodealer = AV50TFVM_CodigoDealer;
      AV203Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel = AV51TFVM_CodigoDealer_Sel;
      AV204Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen = AV52TFVM_CodigoAlmacen;
      AV205Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel = AV53TFVM_CodigoAlmacen_Sel;
      AV206Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa = AV66TFVM_NombreEmpresa;
      AV207Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel = AV67TFVM_NombreEmpresa_Sel;
      AV208Renretia_ventas_mostradorwwds_58_tfvm_serienumero = AV58TFVM_SerieNumero;
      AV209Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel = AV59TFVM_SerieNumero_Sel;
      AV210Renretia_ventas_mostradorwwds_60_tfvm_rutcliente = AV86TFVM_RutCliente;
      AV211Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel = AV87TFVM_RutCliente_Sel;
      AV212Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto = AV90TFVM_Codigorepuesto;
      AV213Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel = AV91TFVM_Codigorepuesto_Sel;
      AV214Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp = AV88TFVM_AutorizacionTDP;
      AV215Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel = AV89TFVM_AutorizacionTDP_Sel;
      // The Homologado column filter is a from/to pair and gets no pattern. Both ends go to
      // execute as they are.
      AV216Renretia_ventas_mostradorwwds_66_tfvm_homologado = AV105TFVM_Homologado;
      AV217Renretia_ventas_mostradorwwds_67_tfvm_homologado_to = AV106TFVM_Homologado_To;
      // The CargaFecha column filter is also a from/to pair of raw values. CargaHora, on the other
      // hand, is text and gets a pattern plus a _Sel value, like the other text columns.
      AV218Renretia_ventas_mostradorwwds_68_tfvm_cargafecha = AV101TFVM_CargaFecha;
      AV219Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to = AV102TFVM_CargaFecha_To;
      AV220Renretia_ventas_mostradorwwds_70_tfvm_cargahora = AV103TFVM_CargaHora;
      AV221Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel = AV104TFVM_CargaHora_Sel;
      // Registers the dynamic parameters of cursor 0. The list holds every filter copy, then the
      // current A attribute values, then AV17OrderedBy and AV18OrderedDsc. For the column filters
      // this list puts each _Sel value ahead of its plain value, while the execute call puts the
      // plain value first. Each list has to keep its own order, because the receiving code matches
      // entries by position. The integer array is passed exactly as written. Its length differs
      // from the object list, so do not reorder either one while editing.
      pr_default.dynParam(0, new Object[]{ new Object[]{
                                           AV151Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1 ,
                                           AV152Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 ,
                                           AV153Renretia_ventas_mostradorwwds_3_tbcountry1 ,
                                           AV154Renretia_ventas_mostradorwwds_4_ccsgrupoid1 ,
                                           AV155Renretia_ventas_mostradorwwds_5_vm_codigodealer1 ,
                                           AV156Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 ,
                                           AV157Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 ,
                                           AV158Renretia_ventas_mostradorwwds_8_vm_serienumero1 ,
                                           AV159Renretia_ventas_mostradorwwds_9_vm_rutcliente1 ,
                                           AV160Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 ,
                                           AV161Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 ,
                                           AV162Renretia_ventas_mostradorwwds_12_vm_homologado1 ,
                                           AV163Renretia_ventas_mostradorwwds_13_vm_cargafecha1 ,
                                           AV164Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1 ,
                                           AV165Renretia_ventas_mostradorwwds_15_vm_cargahora1 ,
                                           AV166Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ,
                                           AV167Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2 ,
                                           AV168Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 ,
                                           AV169Renretia_ventas_mostradorwwds_19_tbcountry2 ,
                                           AV170Renretia_ventas_mostradorwwds_20_ccsgrupoid2 ,
                                           AV171Renretia_ventas_mostradorwwds_21_vm_codigodealer2 ,
                                           AV172Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 ,
                                           AV173Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 ,
                                           AV174Renretia_ventas_mostradorwwds_24_vm_serienumero2 ,
                                           AV175Renretia_ventas_mostradorwwds_25_vm_rutcliente2 ,
                                           AV176Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 ,
                                           AV177Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 ,
                                           AV178Renretia_ventas_mostradorwwds_28_vm_homologado2 ,
                                           AV179Renretia_ventas_mostradorwwds_29_vm_cargafecha2 ,
                                           AV180Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2 ,
                                           AV181Renretia_ventas_mostradorwwds_31_vm_cargahora2 ,
                                           AV182Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ,
                                           AV183Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3 ,
                                           AV184Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 ,
                                           AV185Renretia_ventas_mostradorwwds_35_tbcountry3 ,
                                           AV186Renretia_ventas_mostradorwwds_36_ccsgrupoid3 ,
                                           AV187Renretia_ventas_mostradorwwds_37_vm_codigodealer3 ,
                                           AV188Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 ,
                                           AV189Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 ,
                                           AV190Renretia_ventas_mostradorwwds_40_vm_serienumero3 ,
                                           AV191Renretia_ventas_mostradorwwds_41_vm_rutcliente3 ,
                                           AV192Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 ,
                                           AV193Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 ,
                                           AV194Renretia_ventas_mostradorwwds_44_vm_homologado3 ,
                                           AV195Renretia_ventas_mostradorwwds_45_vm_cargafecha3 ,
                                           AV196Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3 ,
                                           AV197Renretia_ventas_mostradorwwds_47_vm_cargahora3 ,
                                           AV199Renretia_ventas_mostradorwwds_49_tftbcountry_sel ,
                                           AV198Renretia_ventas_mostradorwwds_48_tftbcountry ,
                                           AV201Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel ,
                                           AV200Renretia_ventas_mostradorwwds_50_tfccsgrupoid ,
                                           AV203Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel ,
                                           AV202Renretia_ventas_mostradorwwds_52_tfvm_codigodealer ,
                                           AV205Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel ,
                                           AV204Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen ,
                                           AV207Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel ,
                                           AV206Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa ,
                                           AV209Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel ,
                                           AV208Renretia_ventas_mostradorwwds_58_tfvm_serienumero ,
                                           AV211Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel ,
                                           AV210Renretia_ventas_mostradorwwds_60_tfvm_rutcliente ,
                                           AV213Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel ,
                                           AV212Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto ,
                                           AV215Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel ,
                                           AV214Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp ,
                                           AV216Renretia_ventas_mostradorwwds_66_tfvm_homologado ,
                                           AV217Renretia_ventas_mostradorwwds_67_tfvm_homologado_to ,
                                           AV218Renretia_ventas_mostradorwwds_68_tfvm_cargafecha ,
                                           AV219Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to ,
                                           AV221Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel ,
                                           AV220Renretia_ventas_mostradorwwds_70_tfvm_cargahora ,
                                           A1tbCountry ,
                                           A2VELRANEXGrupoID ,
                                           A456VM_CodigoDealer ,
                                           A337VM_CodigoAlmacen ,
                                           A460VM_NombreEmpresa ,
                                           A340VM_SerieNumero ,
                                           A469VM_RutCliente ,
                                           A356VM_Codigorepuesto ,
                                           A470VM_AutorizacionTDP ,
                                           A1186VM_Homologado ,
                                           A1184VM_CargaFecha ,
                                           A1185VM_CargaHora ,
                                           AV17OrderedBy ,
                                           AV18OrderedDsc } ,
                                           new int[]{
                                           2, 2, 8, 8, 10, 2, 2, 8, 8, 10, 2, 2, 8, 8, 2, 2, 8, 8, 10, 10, 10, 10, 2, 10, 8, 10, 10, 2, 10
                                           }
                                           });
      // Builds a fixed-width pattern. RTrim drops trailing blanks, then PadR fills with % up to
      // three characters. For example, "CL" becomes "CL%", "C  " becomes "C%%", and an empty value
      // becomes "%%%". A value that is already three characters long gets no wildcard at all. The
      // same code is computed again on the next line, which leaves the same result.
      lV153Renretia_ventas_mostradorwwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_3_tbcountry1), 3, "%");
      lV153Renretia_ventas_mostradorwwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV153Renretia_ventas_mostradorwwds_3_tbcountry1), 3, "%");
      // Same scheme, but twenty characters wide. "AB" becomes "AB" followed by eighteen % signs,
      // and a blank value turns into twenty of them.
      lV154Renretia_ventas_mostradorwwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV154Renretia_ventas_mostradorwwds_4_ccsgrupoid1), 20, "%");
      lV154Renretia_ventas_mostradorwwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV154Renretia_ventas_mostradorwwds_4_ccsgrupoid1), 20, "%");
      // Concat appends exactly one % after the trimmed value, whatever its length, with an empty
      // separator. For example, "D12  " becomes "D12%" and an empty value becomes "%". This
      // differs from the fixed-width PadR patterns used for tbCountry, the group id,
      // AutorizacionTDP and CargaHora.
      lV155Renretia_ventas_mostradorwwds_5_vm_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV155Renretia_ventas_mostradorwwds_5_vm_codigodealer1), "%", "");
      lV155Renretia_ventas_mostradorwwds_5_vm_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV155Renretia_ventas_mostradorwwds_5_vm_codigodealer1), "%", "");
      lV156Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 = StringUtil.Concat( StringUtil.RTrim( AV156Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1), "%", "");
      lV156Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 = StringUtil.Concat( StringUtil.RTrim( AV156Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1), "%", "");
      lV157Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_7_vm_nombreempresa1), "%", "");
      lV157Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV157Renretia_ventas_mostradorwwds_7_vm_nombreempresa1), "%", "");
      lV158Renretia_ventas_mostradorwwds_8_vm_serienumero1 = StringUtil.Concat( StringUtil.RTrim( AV158Renretia_ventas_mostradorwwds_8_vm_serienumero1), "%", "");
      lV158Renretia_ventas_mostradorwwds_8_vm_serienumero1 = StringUtil.Concat( StringUtil.RTrim( AV158Renretia_ventas_mostradorwwds_8_vm_serienumero1), "%", "");
      lV159Renretia_ventas_mostradorwwds_9_vm_rutcliente1 = StringUtil.Concat( StringUtil.RTrim( AV159Renretia_ventas_mostradorwwds_9_vm_rutcliente1), "%", "");
      lV159Renretia_ventas_mostradorwwds_9_vm_rutcliente1 = StringUtil.Concat( StringUtil.RTrim( AV159Renretia_ventas_mostradorwwds_9_vm_rutcliente1), "%", "");
      lV160Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 = StringUtil.Concat( StringUtil.RTrim( AV160Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1), "%", "");
      lV160Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 = StringUtil.Concat( StringUtil.RTrim( AV160Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1), "%", "");
      // Width one: any non-blank value already fills the width, so it receives no %. A blank value
      // becomes a lone "%".
      lV161Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 = StringUtil.PadR( StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1), 1, "%");
      lV161Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 = StringUtil.PadR( StringUtil.RTrim( AV161Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1), 1, "%");
      // CargaHora is padded to eight characters. For example, "10:" has three characters and gains
      // five % signs, giving "10:%%%%%".
      lV165Renretia_ventas_mostradorwwds_15_vm_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_15_vm_cargahora1), 8, "%");
      lV165Renretia_ventas_mostradorwwds_15_vm_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV165Renretia_ventas_mostradorwwds_15_vm_cargahora1), 8, "%");
      // Row two patterns use the same widths and functions as row one: 3, 20, appended %, 1 and 8.
      lV169Renretia_ventas_mostradorwwds_19_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_19_tbcountry2), 3, "%");
      lV169Renretia_ventas_mostradorwwds_19_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_19_tbcountry2), 3, "%");
      lV170Renretia_ventas_mostradorwwds_20_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV170Renretia_ventas_mostradorwwds_20_ccsgrupoid2), 20, "%");
      lV170Renretia_ventas_mostradorwwds_20_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV170Renretia_ventas_mostradorwwds_20_ccsgrupoid2), 20, "%");
      lV171Renretia_ventas_mostradorwwds_21_vm_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV171Renretia_ventas_mostradorwwds_21_vm_codigodealer2), "%", "");
      lV171Renretia_ventas_mostradorwwds_21_vm_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV171Renretia_ventas_mostradorwwds_21_vm_codigodealer2), "%", "");
      lV172Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 = StringUtil.Concat( StringUtil.RTrim( AV172Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2), "%", "");
      lV172Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 = StringUtil.Concat( StringUtil.RTrim( AV172Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2), "%", "");
      lV173Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_23_vm_nombreempresa2), "%", "");
      lV173Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_23_vm_nombreempresa2), "%", "");
      lV174Renretia_ventas_mostradorwwds_24_vm_serienumero2 = StringUtil.Concat( StringUtil.RTrim( AV174Renretia_ventas_mostradorwwds_24_vm_serienumero2), "%", "");
      lV174Renretia_ventas_mostradorwwds_24_vm_serienumero2 = StringUtil.Concat( StringUtil.RTrim( AV174Renretia_ventas_mostradorwwds_24_vm_serienumero2), "%", "");
      lV175Renretia_ventas_mostradorwwds_25_vm_rutcliente2 = StringUtil.Concat( StringUtil.RTrim( AV175Renretia_ventas_mostradorwwds_25_vm_rutcliente2), "%", "");
      lV175Renretia_ventas_mostradorwwds_25_vm_rutcliente2 = StringUtil.Concat( StringUtil.RTrim( AV175Renretia_ventas_mostradorwwds_25_vm_rutcliente2), "%", "");
      lV176Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 = StringUtil.Concat( StringUtil.RTrim( AV176Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2), "%", "");
      lV176Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 = StringUtil.Concat( StringUtil.RTrim( AV176Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2), "%", "");
      lV177Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 = StringUtil.PadR( StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2), 1, "%");
      lV177Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 = StringUtil.PadR( StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2), 1, "%");
      lV181Renretia_ventas_mostradorwwds_31_vm_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_31_vm_cargahora2), 8, "%");
      lV181Renretia_ventas_mostradorwwds_31_vm_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_31_vm_cargahora2), 8, "%");
      // Row three patterns repeat the same widths and functions once more.
      lV185Renretia_ventas_mostradorwwds_35_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_35_tbcountry3), 3, "%");
      lV185Renretia_ventas_mostradorwwds_35_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_35_tbcountry3), 3, "%");
      lV186Renretia_ventas_mostradorwwds_36_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV186Renretia_ventas_mostradorwwds_36_ccsgrupoid3), 20, "%");
      lV186Renretia_ventas_mostradorwwds_36_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV186Renretia_ventas_mostradorwwds_36_ccsgrupoid3), 20, "%");
      lV187Renretia_ventas_mostradorwwds_37_vm_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV187Renretia_ventas_mostradorwwds_37_vm_codigodealer3), "%", "");
      lV187Renretia_ventas_mostradorwwds_37_vm_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV187Renretia_ventas_mostradorwwds_37_vm_codigodealer3), "%", "");
      lV188Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 = StringUtil.Concat( StringUtil.RTrim( AV188Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3), "%", "");
      lV188Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 = StringUtil.Concat( StringUtil.RTrim( AV188Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3), "%", "");
      lV189Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_39_vm_nombreempresa3), "%", "");
      lV189Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_39_vm_nombreempresa3), "%", "");
      lV190Renretia_ventas_mostradorwwds_40_vm_serienumero3 = StringUtil.Concat( StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_40_vm_serienumero3), "%", "");
      lV190Renretia_ventas_mostradorwwds_40_vm_serienumero3 = StringUtil.Concat( StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_40_vm_serienumero3), "%", "");
      lV191Renretia_ventas_mostradorwwds_41_vm_rutcliente3 = StringUtil.Concat( StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_41_vm_rutcliente3), "%", "");
      lV191Renretia_ventas_mostradorwwds_41_vm_rutcliente3 = StringUtil.Concat( StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_41_vm_rutcliente3), "%", "");
      lV192Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 = StringUtil.Concat( StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3), "%", "");
      lV192Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 = StringUtil.Concat( StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3), "%", "");
      lV193Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 = StringUtil.PadR( StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3), 1, "%");
      lV193Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 = StringUtil.PadR( StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3), 1, "%");
      lV197Renretia_ventas_mostradorwwds_47_vm_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_47_vm_cargahora3), 8, "%");
      lV197Renretia_ventas_mostradorwwds_47_vm_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_47_vm_cargahora3), 8, "%");
      // Column filter patterns are built once each, with the same widths as the dynamic rows.
      // Their _Sel partners need no pattern.
      lV198Renretia_ventas_mostradorwwds_48_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV198Renretia_ventas_mostradorwwds_48_tftbcountry), 3, "%");
      lV200Renretia_ventas_mostradorwwds_50_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV200Renretia_ventas_mostradorwwds_50_tfccsgrupoid), 20, "%");
      lV202Renretia_ventas_mostradorwwds_52_tfvm_codigodealer = StringUtil.Concat( StringUtil.RTrim( AV202Renretia_ventas_mostradorwwds_52_tfvm_codigodealer), "%", "");
      lV204Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen = StringUtil.Concat( StringUtil.RTrim( AV204Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen), "%", "");
      lV206Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV206Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa), "%", "");
      lV208Renretia_ventas_mostradorwwds_58_tfvm_serienumero = StringUtil.Concat( StringUtil.RTrim( AV208Renretia_ventas_mostradorwwds_58_tfvm_serienumero), "%", "");
      lV210Renretia_ventas_mostradorwwds_60_tfvm_rutcliente = StringUtil.Concat( StringUtil.RTrim( AV210Renretia_ventas_mostradorwwds_60_tfvm_rutcliente), "%", "");
      lV212Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto = StringUtil.Concat( StringUtil.RTrim( AV212Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto), "%", "");
      lV214Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp = StringUtil.PadR( StringUtil.RTrim( AV214Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp), 1, "%");
      // This is the last pattern built. The execute call that follows sends every pattern and raw
      // value positionally. Each dynamic-row text pattern is sent twice. Each Homologado value is
      // sent three times. Each CargaFecha value is sent four times, followed by its _To bound
      // once.
      lV220Renretia_ventas_mostradorwwds_70_tfvm_cargahora = StringUtil.PadR( StringUtil.RTrim( AV220Renretia_ventas_mostradorwwds_70_tfvm_cargahora), 8, "%");
      /* Using cursor P005P2 */
      pr_default.execute(0, new Object[] {lV153Renretia_ventas_mostradorwwds_3_tbcountry1, lV153Renretia_ventas_mostradorwwds_3_tbcountry1, lV154Renretia_ventas_mostradorwwds_4_ccsgrupoid1, lV154Renretia_ventas_mostradorwwds_4_ccsgrupoid1, lV155Renretia_ventas_mostradorwwds_5_vm_codigodealer1, lV155Renretia_ventas_mostradorwwds_5_vm_codigodealer1, lV156Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1, lV156Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1, lV157Renretia_ventas_mostradorwwds_7_vm_nombreempresa1, lV157Renretia_ventas_mostradorwwds_7_vm_nombreempresa1, lV158Renretia_ventas_mostradorwwds_8_vm_serienumero1, lV158Renretia_ventas_mostradorwwds_8_vm_serienumero1, lV159Renretia_ventas_mostradorwwds_9_vm_rutcliente1, lV159Renretia_ventas_mostradorwwds_9_vm_rutcliente1, lV160Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1, lV160Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1, lV161Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1, lV161Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1, AV162Renretia_ventas_mostradorwwds_12_vm_homologado1, AV162Renretia_ventas_mostradorwwds_12_vm_homologado1, AV162Renretia_ventas_mostradorwwds_12_vm_homologado1, AV163Renretia_ventas_mostradorwwds_13_vm_cargafecha1, AV163Renretia_ventas_mostradorwwds_13_vm_cargafecha1, AV163Renretia_ventas_mostradorwwds_13_vm_cargafecha1, AV163Renretia_ventas_mostradorwwds_13_vm_cargafecha1, AV164Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1, lV165Renretia_ventas_mostradorwwds_15_vm_cargahora1, lV165Renretia_ventas_mostradorwwds_15_vm_cargahora1, lV169Renretia_ventas_mostradorwwds_19_tbcountry2, lV169Renretia_ventas_mostradorwwds_19_tbcountry2, lV170Renretia_ventas_mostradorwwds_20_ccsgrupoid2, lV170Renretia_ventas_mostradorwwds_20_ccsgrupoid2, lV171Renretia_ventas_mostradorwwds_21_vm_codigodealer2, lV171Renretia_ventas_mostradorwwds_21_vm_codigodealer2, lV172Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2, lV172Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2, lV173Renretia_ventas_mostradorwwds_23_vm_nombreempresa2, lV173Renretia_ventas_mostradorwwds_23_vm_nombreempresa2, lV174Renretia_ventas_mostradorwwds_24_vm_serienumero2, lV174Renretia_ventas_mostradorwwds_24_vm_serienumero2, lV175Renretia_ventas_mostradorwwds_25_vm_rutcliente2, lV175Renretia_ventas_mostradorwwds_25_vm_rutcliente2, lV176Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2, lV176Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2, lV177Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2, lV177Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2, AV178Renretia_ventas_mostradorwwds_28_vm_homologado2, AV178Renretia_ventas_mostradorwwds_28_vm_homologado2, AV178Renretia_ventas_mostradorwwds_28_vm_homologado2, AV179Renretia_ventas_mostradorwwds_29_vm_cargafecha2, AV179Renretia_ventas_mostradorwwds_29_vm_cargafecha2, AV179Renretia_ventas_mostradorwwds_29_vm_cargafecha2, AV179Renretia_ventas_mostradorwwds_29_vm_cargafecha2, AV180Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2, lV181Renretia_ventas_mostradorwwds_31_vm_cargahora2, lV181Renretia_ventas_mostradorwwds_31_vm_cargahora2, lV185Renretia_ventas_mostradorwwds_35_tbcountry3, lV185Renretia_ventas_mostradorwwds_35_tbcountry3, lV186Renretia_ventas_mostradorwwds_36_ccsgrupoid3, lV186Renretia_ventas_mostradorwwds_36_ccsgrupoid3, lV187Renretia_ventas_mostradorwwds_37_vm_codigodealer3, lV187Renretia_ventas_mostradorwwds_37_vm_codigodealer3, lV188Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3, lV188Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3, lV189Renretia_ventas_mostradorwwds_39_vm_nombreempresa3, lV189Renretia_ventas_mostradorwwds_39_vm_nombreempresa3, lV190Renretia_ventas_mostradorwwds_40_vm_serienumero3, lV190Renretia_ventas_mostradorwwds_40_vm_serienumero3, lV191Renretia_ventas_mostradorwwds_41_vm_rutcliente3, lV191Renretia_ventas_mostradorwwds_41_vm_rutcliente3, lV192Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3, lV192Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3, lV193Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3, lV193Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3, AV194Renretia_ventas_mostradorwwds_44_vm_homologado3, AV194Renretia_ventas_mostradorwwds_44_vm_homologado3, AV194Renretia_ventas_mostradorwwds_44_vm_homologado3, AV195Renretia_ventas_mostradorwwds_45_vm_cargafecha3, AV195Renretia_ventas_mostradorwwds_45_vm_cargafecha3, AV195Renretia_ventas_mostradorwwds_45_vm_cargafecha3, AV195Renretia_ventas_mostradorwwds_45_vm_cargafecha3, AV196Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3, lV197Renretia_ventas_mostradorwwds_47_vm_cargahora3, lV197Renretia_ventas_mostradorwwds_47_vm_cargahora3, lV198Renretia_ventas_mostradorwwds_48_tftbcountry, AV199Renretia_ventas_mostradorwwds_49_tftbcountry_sel, lV200Renretia_ventas_mostradorwwds_50_tfccsgrupoid, AV201Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel, lV202Renretia_ventas_mostradorwwds_52_tfvm_codigodealer, AV203Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel, lV204Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen, AV205Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel, lV206Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa, AV207Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel, lV208Renretia_ventas_mostradorwwds_58_tfvm_serienumero, AV209Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel, lV210Renretia_ventas_mostradorwwds_60_tfvm_rutcliente, AV211Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel, lV212Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto, AV213Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel, lV214Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp, AV215Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel, AV216Renretia_ventas_mostradorwwds_66_tfvm_homologado, AV217Renretia_ventas_mostradorwwds_67_tfvm_homologado_to, AV218Renretia_ventas_mostradorwwds_68_tfvm_cargafecha, AV219Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to, lV220Renretia_ventas_mostradorwwds_70_tfvm_cargahora, AV221Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel});
      // Loops over the result rows of cursor 0 until getStatus reports 101. readNext at the bottom
      // of the body moves to the next row. If the query returns no rows, the body never runs: no
      // row number is advanced and no cell is written.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Moves the current row from the P005P2 buffers, at element zero, into the A attributes
         // and their n null flags. SerieNumero, CodigoAlmacen, CodigoDealer, VELRANEXGrupoID and
         // tbCountry arrive without an n flag. The cell writes below read only the A values, and
         // this routine never reads the n flags.
         A1185VM_CargaHora = P005P2_A1185VM_CargaHora[0];
         n1185VM_CargaHora = P005P2_n1185VM_CargaHora[0];
         A1184VM_CargaFecha = P005P2_A1184VM_CargaFecha[0];
         n1184VM_CargaFecha = P005P2_n1184VM_CargaFecha[0];
         A1186VM_Homologado = P005P2_A1186VM_Homologado[0];
         n1186VM_Homologado = P005P2_n1186VM_Homologado[0];
         A470VM_AutorizacionTDP = P005P2_A470VM_AutorizacionTDP[0];
         n470VM_AutorizacionTDP = P005P2_n470VM_AutorizacionTDP[0];
         A356VM_Codigorepuesto = P005P2_A356VM_Codigorepuesto[0];
         n356VM_Codigorepuesto = P005P2_n356VM_Codigorepuesto[0];
         A469VM_RutCliente = P005P2_A469VM_RutCliente[0];
         n469VM_RutCliente = P005P2_n469VM_RutCliente[0];
         A340VM_SerieNumero = P005P2_A340VM_SerieNumero[0];
         A460VM_NombreEmpresa = P005P2_A460VM_NombreEmpresa[0];
         n460VM_NombreEmpresa = P005P2_n460VM_NombreEmpresa[0];
         A337VM_CodigoAlmacen = P005P2_A337VM_CodigoAlmacen[0];
         A456VM_CodigoDealer = P005P2_A456VM_CodigoDealer[0];
         A2VELRANEXGrupoID = P005P2_A2VELRANEXGrupoID[0];
         A1tbCountry = P005P2_A1tbCountry[0];
         // From here on the attributes appear only in the cell writes. They are never filter
         // inputs to dynParam or execute.
         A338VM_NombreAlmacen = P005P2_A338VM_NombreAlmacen[0];
         n338VM_NombreAlmacen = P005P2_n338VM_NombreAlmacen[0];
         A339VM_ImporteTotal = P005P2_A339VM_ImporteTotal[0];
         n339VM_ImporteTotal = P005P2_n339VM_ImporteTotal[0];
         A457VM_NombreCliente = P005P2_A457VM_NombreCliente[0];
         n457VM_NombreCliente = P005P2_n457VM_NombreCliente[0];
         A458VM_PrimerApellido = P005P2_A458VM_PrimerApellido[0];
         n458VM_PrimerApellido = P005P2_n458VM_PrimerApellido[0];
         A459VM_SegundoApellido = P005P2_A459VM_SegundoApellido[0];
         n459VM_SegundoApellido = P005P2_n459VM_SegundoApellido[0];
         A461VM_DireccionCompleta = P005P2_A461VM_DireccionCompleta[0];
         n461VM_DireccionCompleta = P005P2_n461VM_DireccionCompleta[0];
         A346VM_CP = P005P2_A346VM_CP[0];
         n346VM_CP = P005P2_n346VM_CP[0];
         A462VM_Comuna = P005P2_A462VM_Comuna[0];
         n462VM_Comuna = P005P2_n462VM_Comuna[0];
         A463VM_Localidad = P005P2_A463VM_Localidad[0];
         n463VM_Localidad = P005P2_n463VM_Localidad[0];
         A464VM_Provincia = P005P2_A464VM_Provincia[0];
         n464VM_Provincia = P005P2_n464VM_Provincia[0];
         A465VM_Pais = P005P2_A465VM_Pais[0];
         n465VM_Pais = P005P2_n465VM_Pais[0];
         A466VM_TelefonoFijoCliente = P005P2_A466VM_TelefonoFijoCliente[0];
         n466VM_TelefonoFijoCliente = P005P2_n466VM_TelefonoFijoCliente[0];
         A467VM_TelefonoMovilCliente = P005P2_A467VM_TelefonoMovilCliente[0];
         n467VM_TelefonoMovilCliente = P005P2_n467VM_TelefonoMovilCliente[0];
         A468VM_EmailCliente = P005P2_A468VM_EmailCliente[0];
         n468VM_EmailCliente = P005P2_n468VM_EmailCliente[0];
         A357VM_NombreRepuesto = P005P2_A357VM_NombreRepuesto[0];
         n357VM_NombreRepuesto = P005P2_n357VM_NombreRepuesto[0];
         A358VM_FamiliaRepuesto = P005P2_A358VM_FamiliaRepuesto[0];
         n358VM_FamiliaRepuesto = P005P2_n358VM_FamiliaRepuesto[0];
         A331VM_Cantidad = P005P2_A331VM_Cantidad[0];
         n331VM_Cantidad = P005P2_n331VM_Cantidad[0];
         A359VM_PrecioUnitario = P005P2_A359VM_PrecioUnitario[0];
         n359VM_PrecioUnitario = P005P2_n359VM_PrecioUnitario[0];
         // Advances the sheet row before anything is written for the record, so each record lands
         // one row below the previous one. For example, if AV14CellRow is 5 on entry, the first
         // record goes to row 6 and the second to row 7.
         AV14CellRow = (int)(AV14CellRow+1);
         // S172 runs once the row number is set but before any cell of this record is written. If
         // it sets returnInSub, the record gets no cells, even though the row number has already
         // moved on.
         S172( ) ;
         if ( returnInSub )
         {
            // Closes the cursor before the early return. Otherwise cursor 0 would be left open
            // mid-fetch.
            pr_default.close(0);
            // Keeps returnInSub true on the way out, so the flag still shows the early stop after
            // this routine returns.
            returnInSub = true;
            if (true) return;
         }
         // Resets for each record, so every row starts again at AV15FirstColumn.
         AV43VisibleColumnCount = 0;
         // The column collection is read with a 1-based index that runs up to and including Count.
         // If the collection is empty, no cell is written, but AV14CellRow still advances for each
         // record.
         AV222GXV2 = 1;
         while ( AV222GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
         {
            // Fetches the selector entry at the current index and casts it to the column type so
            // its name and visibility flag can be read.
            AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV222GXV2));
            // A hidden entry skips both the cell write and the count increment, so it takes up no
            // sheet column.
            if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // Compares the entry's name with each known column name in turn. The first branch
               // that matches decides which attribute is written and whether the cell gets text, a
               // number or a date.
               if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
               {
                  // GXt_char1 is cleared and then filled through the out parameter of
                  // wwp_export_securetext. The result is stored as cell text. Every text column
                  // below follows this same three-step pattern.
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1tbCountry, out  GXt_char1) ;
                  // The target column is AV15FirstColumn plus the number of visible entries
                  // already handled for this row. For example, with AV15FirstColumn set to 2 and
                  // tbCountry as the first visible entry, tbCountry goes to column 2.
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A2VELRANEXGrupoID, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_CodigoDealer") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A456VM_CodigoDealer, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_CodigoAlmacen") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A337VM_CodigoAlmacen, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_NombreEmpresa") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A460VM_NombreEmpresa, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_SerieNumero") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A340VM_SerieNumero, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_RutCliente") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A469VM_RutCliente, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_Codigorepuesto") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A356VM_Codigorepuesto, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_AutorizacionTDP") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A470VM_AutorizacionTDP, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_Homologado") == 0 )
               {
                  // Homologado is cast to double and written as a number, not passed through the
                  // text routine. This matches the numeric range filter it gets in the query.
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1186VM_Homologado);
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_CargaFecha") == 0 )
               {
                  // ResetTime turns CargaFecha into a datetime with its time part reset, and that
                  // value is stored through the cell's Date property.
                  GXt_dtime2 = DateTimeUtil.ResetTime( A1184VM_CargaFecha ) ;
                  // The date format, with "/", ":" and " " as separators, is applied to the
                  // document each time a CargaFecha cell is written, which means once per exported
                  // row. The numeric arguments are passed exactly as written.
                  AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_CargaHora") == 0 )
               {
                  // CargaHora is written as text through the same text routine. This matches the
                  // pattern-based filter it gets in the query.
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1185VM_CargaHora, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_NombreAlmacen") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A338VM_NombreAlmacen, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_ImporteTotal") == 0 )
               {
                  // ImporteTotal is written as a number, so the spreadsheet can work with it as a
                  // value.
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A339VM_ImporteTotal);
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_NombreCliente") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A457VM_NombreCliente, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_PrimerApellido") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A458VM_PrimerApellido, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_SegundoApellido") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A459VM_SegundoApellido, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_DireccionCompleta") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A461VM_DireccionCompleta, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_CP") == 0 )
               {
                  // CP is written through the Number property after a cast to double.
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A346VM_CP);
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_Comuna") == 0 )
               {
                  // Comuna also goes through the Number path, unlike Localidad and Provincia,
                  // which go through the text routine.
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A462VM_Comuna);
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_Localidad") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A463VM_Localidad, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_Provincia") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A464VM_Provincia, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_Pais") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A465VM_Pais, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_TelefonoFijoCliente") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A466VM_TelefonoFijoCliente, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_TelefonoMovilCliente") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A467VM_TelefonoMovilCliente, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_EmailCliente") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A468VM_EmailCliente, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_NombreRepuesto") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A357VM_NombreRepuesto, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_FamiliaRepuesto") == 0 )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A358VM_FamiliaRepuesto, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_Cantidad") == 0 )
               {
                  // Cantidad is written as a number.
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A331VM_Cantidad);
               }
               else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VM_PrecioUnitario") == 0 )
               {
                  // PrecioUnitario is written as a number. No total is derived here; each cell
                  // holds only the stored value.
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A359VM_PrecioUnitario);
               }
               // The increment sits after the whole name chain but inside the visibility check. A
               // visible entry whose name matches no branch still uses up a column and leaves that
               // cell empty. For example, with AV15FirstColumn set to 1 and visible entries
               // tbCountry, an unknown name and VM_CP, the cells go to columns 1, (empty) 2 and 3.
               AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
            }
            // Moves to the next selector entry whether the current one was visible or not.
            AV222GXV2 = (int)(AV222GXV2+1);
         }
         // S182 runs after every cell of the record has been written. It uses the same early-exit
         // handling as S172: close the cursor, keep the flag set, return.
         S182( ) ;
         if ( returnInSub )
         {
            pr_default.close(0);
            returnInSub = true;
            if (true) return;
         }
         // Fetches the next row only after this record is fully written, because the fetch refills
         // the P005P2 buffers that the next pass copies from.
         pr_default.readNext(0);
      }
      // Closes the cursor after the last row. The two early exits close it at their own return
      // points, so every path out of this routine leaves cursor 0 closed.
      pr_default.close(0);
   }

}

}
