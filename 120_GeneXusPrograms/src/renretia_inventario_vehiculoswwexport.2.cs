/*
 * Runs one filtered query over inventory records and writes the matching rows into a spreadsheet
 * held in AV11ExcelDocument. S161 first copies three dynamic filter groups and a set of per-column
 * filters into its own variables. It then turns the text filters into patterns ending in the "%"
 * wildcard, hands everything to cursor 0 and reads the result set one record at a time. For each
 * record it advances AV14CellRow, calls S172, and writes one cell for each visible column of
 * AV35ColumnsSelector, starting at AV15FirstColumn. It then calls S182 before reading the next
 * record. The loop depends on fields shared across the class: the document, the start column, the
 * column selector and returnInSub. It stops early, closing the cursor first, whenever S172 or S182
 * leave returnInSub set.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class renretia_inventario_vehiculoswwexport : GXProcedure
	{
      /// <summary>
      /// Builds the query from the current filter state, executes it and writes each returned
      /// record as one spreadsheet row. returnInSub is cleared first so that a value left over from
      /// an earlier routine cannot end the record loop at once. Inside the loop the flag is tested
      /// only after the S172 and S182 calls. When it reads true there, the method closes cursor 0
      /// and returns with the flag still true, so its own caller sees the stop too.
      /// </summary>
      protected void S161( )
      {
         /* 'FILTERSASWHERECLAUSES' Routine */
         returnInSub = false;
         // Every filter value is copied into a matching AV153–AV244 variable before anything else
         // uses it. From here on the method reads only these copies, so the dynParam call, the
         // pattern building and the execute arguments all see the same values. Changing a source
         // such as AV19DynamicFiltersSelector1 after this block would not change the query. Group
         // 1 runs from its selector and operator through the codes, names and date ranges, and
         // ends with CargaHora.
         AV153Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
         AV154Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
         AV155Renretia_inventario_vehiculoswwds_3_tbcountry1 = AV119tbCountry1;
         // Several copies carry a name that differs from their source. VELRANEXGrupoID feeds a
         // variable named ccsgrupoid, and NombreVELRANEX feeds one named nombreccs. Match sources
         // to copies by their position in this list, not by the words in the names.
         AV156Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 = AV97VELRANEXGrupoID1;
         AV157Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 = AV98IV_CodigoDealer1;
         AV158Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 = AV120IV_CodigoMarca1;
         AV159Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 = AV121IV_CodigoModelo1;
         AV160Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 = AV122IV_CodigoUnidad1;
         // VIN, the two names and the purchase document are plain text filters in every group.
         // Each later gets a trailing "%" pattern of its own, while the copy made here keeps the
         // value exactly as it was entered.
         AV161Renretia_inventario_vehiculoswwds_9_iv_vin1 = AV99IV_VIN1;
         AV162Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 = AV123IV_NombreVELRANEX1;
         AV163Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 = AV21IV_NombreEmpresa1;
         AV164Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 = AV124IV_DocumentoCompra1;
         AV165Renretia_inventario_vehiculoswwds_13_iv_homologado1 = AV104IV_Homologado1;
         // FechaCompra, FechaIngreso and CargaFecha each come as a start value and a _to value.
         // Both halves are copied, and both are passed to execute later as separate arguments. The
         // start value appears four times in that list and the _to value once.
         AV166Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 = AV125IV_FechaCompra1;
         AV167Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 = AV126IV_FechaCompra_To1;
         AV168Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 = AV127IV_FechaIngreso1;
         AV169Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 = AV128IV_FechaIngreso_To1;
         AV170Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 = AV101IV_CargaFecha1;
         AV171Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 = AV102IV_CargaFecha_To1;
         // CargaHora is the last field of group 1. Unlike the other time-like fields it has no _to
         // partner; it is later padded with "%" to a width of 8, the same way the fixed-width
         // codes are.
         AV172Renretia_inventario_vehiculoswwds_20_iv_cargahora1 = AV103IV_CargaHora1;
         // Group 2 starts with its own enabled flag, which group 1 does not have. The enabled
         // flag, the selector and the operator of each group are passed to dynParam but are not
         // among the execute arguments. Execute receives only the group's filter values and the
         // patterns built from them.
         AV173Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
         AV174Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
         AV175Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
         AV176Renretia_inventario_vehiculoswwds_24_tbcountry2 = AV129tbCountry2;
         AV177Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 = AV105VELRANEXGrupoID2;
         AV178Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 = AV106IV_CodigoDealer2;
         AV179Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 = AV130IV_CodigoMarca2;
         AV180Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 = AV131IV_CodigoModelo2;
         AV181Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 = AV132IV_CodigoUnidad2;
         AV182Renretia_inventario_vehiculoswwds_30_iv_vin2 = AV107IV_VIN2;
         AV183Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 = AV133IV_NombreVELRANEX2;
         AV184Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 = AV25IV_NombreEmpresa2;
         AV185Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 = AV134IV_DocumentoCompra2;
         AV186Renretia_inventario_vehiculoswwds_34_iv_homologado2 = AV111IV_Homologado2;
         AV187Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 = AV135IV_FechaCompra2;
         AV188Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 = AV136IV_FechaCompra_To2;
         AV189Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 = AV137IV_FechaIngreso2;
         AV190Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 = AV138IV_FechaIngreso_To2;
         AV191Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 = AV108IV_CargaFecha2;
         AV192Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 = AV109IV_CargaFecha_To2;
         AV193Renretia_inventario_vehiculoswwds_41_iv_cargahora2 = AV110IV_CargaHora2;
         // Group 3 copies the same fields in the same order as group 2, with its own enabled flag,
         // selector and operator. Its copies are numbered 42 to 62 in their names.
         AV194Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
         AV195Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
         AV196Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
         AV197Renretia_inventario_vehiculoswwds_45_tbcountry3 = AV139tbCountry3;
         AV198Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 = AV112VELRANEXGrupoID3;
         AV199Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 = AV113IV_CodigoDealer3;
         AV200Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 = AV140IV_CodigoMarca3;
         AV201Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 = AV141IV_CodigoModelo3;
         AV202Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 = AV142IV_CodigoUnidad3;
         AV203Renretia_inventario_vehiculoswwds_51_iv_vin3 = AV114IV_VIN3;
         AV204Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 = AV143IV_NombreVELRANEX3;
         AV205Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 = AV29IV_NombreEmpresa3;
         AV206Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 = AV144IV_DocumentoCompra3;
         AV207Renretia_inventario_vehiculoswwds_55_iv_homologado3 = AV118IV_Homologado3;
         AV208Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 = AV145IV_FechaCompra3;
         AV209Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 = AV146IV_FechaCompra_To3;
         AV210Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 = AV147IV_FechaIngreso3;
         AV211Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 = AV148IV_FechaIngreso_To3;
         AV212Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 = AV115IV_CargaFecha3;
         AV213Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 = AV116IV_CargaFecha_To3;
         AV214Renretia_inventario_vehiculoswwds_62_iv_cargahora3 = AV117IV_CargaHora3;
         // From here the per-column filters are copied. Text columns come as a pair of a typed
         // value and a _sel value. CodigoUnidad, Homologado and the three dates come as from/to
         // pairs instead. CargaHora, although stored as text, also has a _sel value next to its
         // typed value.
         AV215Renretia_inventario_vehiculoswwds_63_tftbcountry = AV46TFtbCountry;
         AV216Renretia_inventario_vehiculoswwds_64_tftbcountry_sel = AV47TFtbCountry_Sel;
         AV217Renretia_inventario_vehiculoswwds_65_tfccsgrupoid = AV48TFCCSGrupoID;
         AV218Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel = AV49TFCCSGrupoID_Sel;
         AV219Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer = AV50TFIV_CodigoDealer;
         AV220Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel = AV51TFIV_CodigoDealer_Sel;
         AV221Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca = AV62TFIV_CodigoMarca;
         AV222Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel = AV63TFIV_CodigoMarca_Sel;
         AV223Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo = AV66TFIV_CodigoModelo;
         AV224Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel = AV67TFIV_CodigoModelo_Sel;
         AV225Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad = AV72TFIV_CodigoUnidad;
         // CodigoUnidad is the first column filter given as a range rather than as text. Its from
         // and _to values go to execute unchanged, with no pattern built for them.
         AV226Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to = AV73TFIV_CodigoUnidad_To;
         AV227Renretia_inventario_vehiculoswwds_75_tfiv_vin = AV52TFIV_VIN;
         AV228Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel = AV53TFIV_VIN_Sel;
         AV229Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs = AV56TFIV_NombreVELRANEX;
         AV230Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel = AV57TFIV_NombreVELRANEX_Sel;
         AV231Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa = AV54TFIV_NombreEmpresa;
         AV232Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel = AV55TFIV_NombreEmpresa_Sel;
         AV233Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra = AV84TFIV_DocumentoCompra;
         AV234Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel = AV85TFIV_DocumentoCompra_Sel;
         AV235Renretia_inventario_vehiculoswwds_83_tfiv_homologado = AV95TFIV_Homologado;
         // Homologado's range, like CodigoUnidad's, is passed on as two plain values. The three
         // date ranges that follow are handled the same way.
         AV236Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to = AV96TFIV_Homologado_To;
         AV237Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra = AV86TFIV_FechaCompra;
         AV238Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to = AV87TFIV_FechaCompra_To;
         AV239Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso = AV88TFIV_FechaIngreso;
         AV240Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to = AV89TFIV_FechaIngreso_To;
         AV241Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha = AV91TFIV_CargaFecha;
         AV242Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to = AV92TFIV_CargaFecha_To;
         AV243Renretia_inventario_vehiculoswwds_91_tfiv_cargahora = AV93TFIV_CargaHora;
         AV244Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel = AV94TFIV_CargaHora_Sel;
         // Hands cursor 0 four kinds of values before it is executed: the filter copies, the
         // attribute fields from A1tbCountry to A1190IV_CargaHora, and the ordering pair
         // AV17OrderedBy and AV18OrderedDsc. The list is positional. Within each per-column pair
         // the _sel value comes before the typed value, which is the reverse of the copy order
         // above. Inserting, dropping or reordering an entry changes what the cursor receives at
         // every later position.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV153Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 ,
                                              AV154Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 ,
                                              AV155Renretia_inventario_vehiculoswwds_3_tbcountry1 ,
                                              AV156Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 ,
                                              AV157Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 ,
                                              AV158Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 ,
                                              AV159Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 ,
                                              AV160Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 ,
                                              AV161Renretia_inventario_vehiculoswwds_9_iv_vin1 ,
                                              AV162Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 ,
                                              AV163Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 ,
                                              AV164Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 ,
                                              AV165Renretia_inventario_vehiculoswwds_13_iv_homologado1 ,
                                              AV166Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 ,
                                              AV167Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 ,
                                              AV168Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 ,
                                              AV169Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 ,
                                              AV170Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 ,
                                              AV171Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 ,
                                              AV172Renretia_inventario_vehiculoswwds_20_iv_cargahora1 ,
                                              AV173Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ,
                                              AV174Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 ,
                                              AV175Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 ,
                                              AV176Renretia_inventario_vehiculoswwds_24_tbcountry2 ,
                                              AV177Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 ,
                                              AV178Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 ,
                                              AV179Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 ,
                                              AV180Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 ,
                                              AV181Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 ,
                                              AV182Renretia_inventario_vehiculoswwds_30_iv_vin2 ,
                                              AV183Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 ,
                                              AV184Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 ,
                                              AV185Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 ,
                                              AV186Renretia_inventario_vehiculoswwds_34_iv_homologado2 ,
                                              AV187Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 ,
                                              AV188Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 ,
                                              AV189Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 ,
                                              AV190Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 ,
                                              AV191Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 ,
                                              AV192Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 ,
                                              AV193Renretia_inventario_vehiculoswwds_41_iv_cargahora2 ,
                                              AV194Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ,
                                              AV195Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 ,
                                              AV196Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 ,
                                              AV197Renretia_inventario_vehiculoswwds_45_tbcountry3 ,
                                              AV198Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 ,
                                              AV199Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 ,
                                              AV200Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 ,
                                              AV201Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 ,
                                              AV202Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 ,
                                              AV203Renretia_inventario_vehiculoswwds_51_iv_vin3 ,
                                              AV204Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 ,
                                              AV205Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 ,
                                              AV206Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 ,
                                              AV207Renretia_inventario_vehiculoswwds_55_iv_homologado3 ,
                                              AV208Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 ,
                                              AV209Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 ,
                                              AV210Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 ,
                                              AV211Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 ,
                                              AV212Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 ,
                                              AV213Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 ,
                                              AV214Renretia_inventario_vehiculoswwds_62_iv_cargahora3 ,
                                              AV216Renretia_inventario_vehiculoswwds_64_tftbcountry_sel ,
                                              AV215Renretia_inventario_vehiculoswwds_63_tftbcountry ,
                                              AV218Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel ,
                                              AV217Renretia_inventario_vehiculoswwds_65_tfccsgrupoid ,
                                              AV220Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel ,
                                              AV219Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer ,
                                              AV222Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel ,
                                              AV221Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca ,
                                              AV224Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel ,
                                              AV223Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo ,
                                              AV225Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad ,
                                              AV226Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to ,
                                              AV228Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel ,
                                              AV227Renretia_inventario_vehiculoswwds_75_tfiv_vin ,
                                              AV230Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel ,
                                              AV229Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs ,
                                              AV232Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel ,
                                              AV231Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa ,
                                              AV234Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel ,
                                              AV233Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra ,
                                              AV235Renretia_inventario_vehiculoswwds_83_tfiv_homologado ,
                                              AV236Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to ,
                                              AV237Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra ,
                                              AV238Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to ,
                                              AV239Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso ,
                                              AV240Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to ,
                                              AV241Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha ,
                                              AV242Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to ,
                                              AV244Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel ,
                                              AV243Renretia_inventario_vehiculoswwds_91_tfiv_cargahora ,
                                              A1tbCountry ,
                                              A2VELRANEXGrupoID ,
                                              A505IV_CodigoDealer ,
                                              A511IV_CodigoMarca ,
                                              A513IV_CodigoModelo ,
                                              A401IV_CodigoUnidad ,
                                              A509IV_VIN ,
                                              A507IV_NombreVELRANEX ,
                                              A506IV_NombreEmpresa ,
                                              A406IV_DocumentoCompra ,
                                              A1191IV_Homologado ,
                                              A407IV_FechaCompra ,
                                              A541IV_FechaIngreso ,
                                              A1189IV_CargaFecha ,
                                              A1190IV_CargaHora ,
                                              AV17OrderedBy ,
                                              AV18OrderedDsc } ,
                                              new int[]{
                                              2, 3, 2, 8, 8, 8, 8, 8, 8, 10, 2, 3, 2, 8, 8, 8, 8, 8, 8, 10, 2, 3, 2, 8, 8, 8, 8, 8, 8, 3, 3, 2, 2, 8, 8, 8, 8, 8, 8, 10, 10, 3, 10, 10, 10, 10, 2, 10, 8, 10, 8, 10, 8, 10, 10, 2, 10
                                              }
         });
         // A fixed-width text filter becomes a pattern by trimming trailing blanks and padding
         // back to the column width with "%". A tbCountry filter "CL" gives "CL%", and an empty
         // filter gives "%%%". A full three-character value such as "ARG" gains no "%" at all, so
         // it can match only that exact code.
         lV155Renretia_inventario_vehiculoswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_3_tbcountry1), 3, "%");
         lV155Renretia_inventario_vehiculoswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_3_tbcountry1), 3, "%");
         // VELRANEXGrupoID is padded with "%" to its width of 20 in the same way, giving a prefix
         // match.
         lV156Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_4_ccsgrupoid1), 20, "%");
         lV156Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_4_ccsgrupoid1), 20, "%");
         // Variable-length text filters get a single "%" after the trimmed value instead of
         // padding. A dealer code "AB  " becomes "AB%", and an empty one becomes just "%". The
         // pattern is kept in an lV variable, so the AV copy that dynParam received still holds
         // the value as typed.
         lV157Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV157Renretia_inventario_vehiculoswwds_5_iv_codigodealer1), "%", "");
         lV157Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV157Renretia_inventario_vehiculoswwds_5_iv_codigodealer1), "%", "");
         lV158Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 = StringUtil.Concat( StringUtil.RTrim( AV158Renretia_inventario_vehiculoswwds_6_iv_codigomarca1), "%", "");
         lV158Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 = StringUtil.Concat( StringUtil.RTrim( AV158Renretia_inventario_vehiculoswwds_6_iv_codigomarca1), "%", "");
         lV159Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 = StringUtil.Concat( StringUtil.RTrim( AV159Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1), "%", "");
         lV159Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 = StringUtil.Concat( StringUtil.RTrim( AV159Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1), "%", "");
         // VIN, the two name filters and the purchase document use the same trailing "%" as the
         // dealer, brand and model codes. CodigoUnidad, Homologado and the date values of group 1
         // get no pattern and reach execute as their AV copies.
         lV161Renretia_inventario_vehiculoswwds_9_iv_vin1 = StringUtil.Concat( StringUtil.RTrim( AV161Renretia_inventario_vehiculoswwds_9_iv_vin1), "%", "");
         lV161Renretia_inventario_vehiculoswwds_9_iv_vin1 = StringUtil.Concat( StringUtil.RTrim( AV161Renretia_inventario_vehiculoswwds_9_iv_vin1), "%", "");
         lV162Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 = StringUtil.Concat( StringUtil.RTrim( AV162Renretia_inventario_vehiculoswwds_10_iv_nombreccs1), "%", "");
         lV162Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 = StringUtil.Concat( StringUtil.RTrim( AV162Renretia_inventario_vehiculoswwds_10_iv_nombreccs1), "%", "");
         lV163Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV163Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1), "%", "");
         lV163Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV163Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1), "%", "");
         lV164Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 = StringUtil.Concat( StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_12_iv_documentocompra1), "%", "");
         lV164Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 = StringUtil.Concat( StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_12_iv_documentocompra1), "%", "");
         // CargaHora is padded to a width of 8. For example, "10:" becomes "10:%%%%%", while a
         // full eight-character value such as "10:30:00" is left without a wildcard.
         lV172Renretia_inventario_vehiculoswwds_20_iv_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_20_iv_cargahora1), 8, "%");
         lV172Renretia_inventario_vehiculoswwds_20_iv_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_20_iv_cargahora1), 8, "%");
         // Group 2 follows group 1's rules field for field. tbCountry, VELRANEXGrupoID and
         // CargaHora are padded to 3, 20 and 8, and the other text codes and names get one
         // trailing "%".
         lV176Renretia_inventario_vehiculoswwds_24_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_24_tbcountry2), 3, "%");
         lV176Renretia_inventario_vehiculoswwds_24_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_24_tbcountry2), 3, "%");
         lV177Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_25_ccsgrupoid2), 20, "%");
         lV177Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_25_ccsgrupoid2), 20, "%");
         lV178Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV178Renretia_inventario_vehiculoswwds_26_iv_codigodealer2), "%", "");
         lV178Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV178Renretia_inventario_vehiculoswwds_26_iv_codigodealer2), "%", "");
         lV179Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 = StringUtil.Concat( StringUtil.RTrim( AV179Renretia_inventario_vehiculoswwds_27_iv_codigomarca2), "%", "");
         lV179Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 = StringUtil.Concat( StringUtil.RTrim( AV179Renretia_inventario_vehiculoswwds_27_iv_codigomarca2), "%", "");
         lV180Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 = StringUtil.Concat( StringUtil.RTrim( AV180Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2), "%", "");
         lV180Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 = StringUtil.Concat( StringUtil.RTrim( AV180Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2), "%", "");
         lV182Renretia_inventario_vehiculoswwds_30_iv_vin2 = StringUtil.Concat( StringUtil.RTrim( AV182Renretia_inventario_vehiculoswwds_30_iv_vin2), "%", "");
         lV182Renretia_inventario_vehiculoswwds_30_iv_vin2 = StringUtil.Concat( StringUtil.RTrim( AV182Renretia_inventario_vehiculoswwds_30_iv_vin2), "%", "");
         lV183Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 = StringUtil.Concat( StringUtil.RTrim( AV183Renretia_inventario_vehiculoswwds_31_iv_nombreccs2), "%", "");
         lV183Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 = StringUtil.Concat( StringUtil.RTrim( AV183Renretia_inventario_vehiculoswwds_31_iv_nombreccs2), "%", "");
         lV184Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV184Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2), "%", "");
         lV184Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV184Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2), "%", "");
         lV185Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 = StringUtil.Concat( StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_33_iv_documentocompra2), "%", "");
         lV185Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 = StringUtil.Concat( StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_33_iv_documentocompra2), "%", "");
         lV193Renretia_inventario_vehiculoswwds_41_iv_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_41_iv_cargahora2), 8, "%");
         lV193Renretia_inventario_vehiculoswwds_41_iv_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_41_iv_cargahora2), 8, "%");
         // Group 3 applies the same widths and trailing-wildcard rule to its own copies. Its
         // dates, CodigoUnidad and Homologado again pass through untouched.
         lV197Renretia_inventario_vehiculoswwds_45_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_45_tbcountry3), 3, "%");
         lV197Renretia_inventario_vehiculoswwds_45_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_45_tbcountry3), 3, "%");
         lV198Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_46_ccsgrupoid3), 20, "%");
         lV198Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_46_ccsgrupoid3), 20, "%");
         lV199Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV199Renretia_inventario_vehiculoswwds_47_iv_codigodealer3), "%", "");
         lV199Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV199Renretia_inventario_vehiculoswwds_47_iv_codigodealer3), "%", "");
         lV200Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 = StringUtil.Concat( StringUtil.RTrim( AV200Renretia_inventario_vehiculoswwds_48_iv_codigomarca3), "%", "");
         lV200Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 = StringUtil.Concat( StringUtil.RTrim( AV200Renretia_inventario_vehiculoswwds_48_iv_codigomarca3), "%", "");
         lV201Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 = StringUtil.Concat( StringUtil.RTrim( AV201Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3), "%", "");
         lV201Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 = StringUtil.Concat( StringUtil.RTrim( AV201Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3), "%", "");
         lV203Renretia_inventario_vehiculoswwds_51_iv_vin3 = StringUtil.Concat( StringUtil.RTrim( AV203Renretia_inventario_vehiculoswwds_51_iv_vin3), "%", "");
         lV203Renretia_inventario_vehiculoswwds_51_iv_vin3 = StringUtil.Concat( StringUtil.RTrim( AV203Renretia_inventario_vehiculoswwds_51_iv_vin3), "%", "");
         lV204Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 = StringUtil.Concat( StringUtil.RTrim( AV204Renretia_inventario_vehiculoswwds_52_iv_nombreccs3), "%", "");
         lV204Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 = StringUtil.Concat( StringUtil.RTrim( AV204Renretia_inventario_vehiculoswwds_52_iv_nombreccs3), "%", "");
         lV205Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV205Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3), "%", "");
         lV205Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV205Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3), "%", "");
         lV206Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 = StringUtil.Concat( StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_54_iv_documentocompra3), "%", "");
         lV206Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 = StringUtil.Concat( StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_54_iv_documentocompra3), "%", "");
         lV214Renretia_inventario_vehiculoswwds_62_iv_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_62_iv_cargahora3), 8, "%");
         lV214Renretia_inventario_vehiculoswwds_62_iv_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_62_iv_cargahora3), 8, "%");
         // Each per-column text filter is turned into a pattern under the same width rules: 3 for
         // tbCountry, 20 for VELRANEXGrupoID, 8 for CargaHora, and a trailing "%" for the others.
         // The matching _sel values are not changed. In the execute list each goes in as its AV
         // copy, directly after its pattern.
         lV215Renretia_inventario_vehiculoswwds_63_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV215Renretia_inventario_vehiculoswwds_63_tftbcountry), 3, "%");
         lV217Renretia_inventario_vehiculoswwds_65_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV217Renretia_inventario_vehiculoswwds_65_tfccsgrupoid), 20, "%");
         lV219Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer = StringUtil.Concat( StringUtil.RTrim( AV219Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer), "%", "");
         lV221Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca = StringUtil.Concat( StringUtil.RTrim( AV221Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca), "%", "");
         lV223Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo = StringUtil.Concat( StringUtil.RTrim( AV223Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo), "%", "");
         lV227Renretia_inventario_vehiculoswwds_75_tfiv_vin = StringUtil.Concat( StringUtil.RTrim( AV227Renretia_inventario_vehiculoswwds_75_tfiv_vin), "%", "");
         lV229Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs = StringUtil.Concat( StringUtil.RTrim( AV229Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs), "%", "");
         lV231Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV231Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa), "%", "");
         lV233Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra = StringUtil.Concat( StringUtil.RTrim( AV233Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra), "%", "");
         // CargaHora's column filter is the only per-column value padded to 8, and its _sel value
         // is the last execute argument. The execute list that follows is positional. Each pattern
         // or value appears as many times as it is listed, so adding or removing one occurrence
         // shifts every later argument.
         lV243Renretia_inventario_vehiculoswwds_91_tfiv_cargahora = StringUtil.PadR( StringUtil.RTrim( AV243Renretia_inventario_vehiculoswwds_91_tfiv_cargahora), 8, "%");
         /* Using cursor P00612 */
         pr_default.execute(0, new Object[] {lV155Renretia_inventario_vehiculoswwds_3_tbcountry1, lV155Renretia_inventario_vehiculoswwds_3_tbcountry1, lV156Renretia_inventario_vehiculoswwds_4_ccsgrupoid1, lV156Renretia_inventario_vehiculoswwds_4_ccsgrupoid1, lV157Renretia_inventario_vehiculoswwds_5_iv_codigodealer1, lV157Renretia_inventario_vehiculoswwds_5_iv_codigodealer1, lV158Renretia_inventario_vehiculoswwds_6_iv_codigomarca1, lV158Renretia_inventario_vehiculoswwds_6_iv_codigomarca1, lV159Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1, lV159Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1, AV160Renretia_inventario_vehiculoswwds_8_iv_codigounidad1, AV160Renretia_inventario_vehiculoswwds_8_iv_codigounidad1, AV160Renretia_inventario_vehiculoswwds_8_iv_codigounidad1, lV161Renretia_inventario_vehiculoswwds_9_iv_vin1, lV161Renretia_inventario_vehiculoswwds_9_iv_vin1, lV162Renretia_inventario_vehiculoswwds_10_iv_nombreccs1, lV162Renretia_inventario_vehiculoswwds_10_iv_nombreccs1, lV163Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1, lV163Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1, lV164Renretia_inventario_vehiculoswwds_12_iv_documentocompra1, lV164Renretia_inventario_vehiculoswwds_12_iv_documentocompra1, AV165Renretia_inventario_vehiculoswwds_13_iv_homologado1, AV165Renretia_inventario_vehiculoswwds_13_iv_homologado1, AV165Renretia_inventario_vehiculoswwds_13_iv_homologado1, AV166Renretia_inventario_vehiculoswwds_14_iv_fechacompra1, AV166Renretia_inventario_vehiculoswwds_14_iv_fechacompra1, AV166Renretia_inventario_vehiculoswwds_14_iv_fechacompra1, AV166Renretia_inventario_vehiculoswwds_14_iv_fechacompra1, AV167Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1, AV168Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1, AV168Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1, AV168Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1, AV168Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1, AV169Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1, AV170Renretia_inventario_vehiculoswwds_18_iv_cargafecha1, AV170Renretia_inventario_vehiculoswwds_18_iv_cargafecha1, AV170Renretia_inventario_vehiculoswwds_18_iv_cargafecha1, AV170Renretia_inventario_vehiculoswwds_18_iv_cargafecha1, AV171Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1, lV172Renretia_inventario_vehiculoswwds_20_iv_cargahora1, lV172Renretia_inventario_vehiculoswwds_20_iv_cargahora1, lV176Renretia_inventario_vehiculoswwds_24_tbcountry2, lV176Renretia_inventario_vehiculoswwds_24_tbcountry2, lV177Renretia_inventario_vehiculoswwds_25_ccsgrupoid2, lV177Renretia_inventario_vehiculoswwds_25_ccsgrupoid2, lV178Renretia_inventario_vehiculoswwds_26_iv_codigodealer2, lV178Renretia_inventario_vehiculoswwds_26_iv_codigodealer2, lV179Renretia_inventario_vehiculoswwds_27_iv_codigomarca2, lV179Renretia_inventario_vehiculoswwds_27_iv_codigomarca2, lV180Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2, lV180Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2, AV181Renretia_inventario_vehiculoswwds_29_iv_codigounidad2, AV181Renretia_inventario_vehiculoswwds_29_iv_codigounidad2, AV181Renretia_inventario_vehiculoswwds_29_iv_codigounidad2, lV182Renretia_inventario_vehiculoswwds_30_iv_vin2, lV182Renretia_inventario_vehiculoswwds_30_iv_vin2, lV183Renretia_inventario_vehiculoswwds_31_iv_nombreccs2, lV183Renretia_inventario_vehiculoswwds_31_iv_nombreccs2, lV184Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2, lV184Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2, lV185Renretia_inventario_vehiculoswwds_33_iv_documentocompra2, lV185Renretia_inventario_vehiculoswwds_33_iv_documentocompra2, AV186Renretia_inventario_vehiculoswwds_34_iv_homologado2, AV186Renretia_inventario_vehiculoswwds_34_iv_homologado2, AV186Renretia_inventario_vehiculoswwds_34_iv_homologado2, AV187Renretia_inventario_vehiculoswwds_35_iv_fechacompra2, AV187Renretia_inventario_vehiculoswwds_35_iv_fechacompra2, AV187Renretia_inventario_vehiculoswwds_35_iv_fechacompra2, AV187Renretia_inventario_vehiculoswwds_35_iv_fechacompra2, AV188Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2, AV189Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2, AV189Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2, AV189Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2, AV189Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2, AV190Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2, AV191Renretia_inventario_vehiculoswwds_39_iv_cargafecha2, AV191Renretia_inventario_vehiculoswwds_39_iv_cargafecha2, AV191Renretia_inventario_vehiculoswwds_39_iv_cargafecha2, AV191Renretia_inventario_vehiculoswwds_39_iv_cargafecha2, AV192Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2, lV193Renretia_inventario_vehiculoswwds_41_iv_cargahora2, lV193Renretia_inventario_vehiculoswwds_41_iv_cargahora2, lV197Renretia_inventario_vehiculoswwds_45_tbcountry3, lV197Renretia_inventario_vehiculoswwds_45_tbcountry3, lV198Renretia_inventario_vehiculoswwds_46_ccsgrupoid3, lV198Renretia_inventario_vehiculoswwds_46_ccsgrupoid3, lV199Renretia_inventario_vehiculoswwds_47_iv_codigodealer3, lV199Renretia_inventario_vehiculoswwds_47_iv_codigodealer3, lV200Renretia_inventario_vehiculoswwds_48_iv_codigomarca3, lV200Renretia_inventario_vehiculoswwds_48_iv_codigomarca3, lV201Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3, lV201Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3, AV202Renretia_inventario_vehiculoswwds_50_iv_codigounidad3, AV202Renretia_inventario_vehiculoswwds_50_iv_codigounidad3, AV202Renretia_inventario_vehiculoswwds_50_iv_codigounidad3, lV203Renretia_inventario_vehiculoswwds_51_iv_vin3, lV203Renretia_inventario_vehiculoswwds_51_iv_vin3, lV204Renretia_inventario_vehiculoswwds_52_iv_nombreccs3, lV204Renretia_inventario_vehiculoswwds_52_iv_nombreccs3, lV205Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3, lV205Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3, lV206Renretia_inventario_vehiculoswwds_54_iv_documentocompra3, lV206Renretia_inventario_vehiculoswwds_54_iv_documentocompra3, AV207Renretia_inventario_vehiculoswwds_55_iv_homologado3, AV207Renretia_inventario_vehiculoswwds_55_iv_homologado3, AV207Renretia_inventario_vehiculoswwds_55_iv_homologado3, AV208Renretia_inventario_vehiculoswwds_56_iv_fechacompra3, AV208Renretia_inventario_vehiculoswwds_56_iv_fechacompra3, AV208Renretia_inventario_vehiculoswwds_56_iv_fechacompra3, AV208Renretia_inventario_vehiculoswwds_56_iv_fechacompra3, AV209Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3, AV210Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3, AV210Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3, AV210Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3, AV210Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3, AV211Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3, AV212Renretia_inventario_vehiculoswwds_60_iv_cargafecha3, AV212Renretia_inventario_vehiculoswwds_60_iv_cargafecha3, AV212Renretia_inventario_vehiculoswwds_60_iv_cargafecha3, AV212Renretia_inventario_vehiculoswwds_60_iv_cargafecha3, AV213Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3, lV214Renretia_inventario_vehiculoswwds_62_iv_cargahora3, lV214Renretia_inventario_vehiculoswwds_62_iv_cargahora3, lV215Renretia_inventario_vehiculoswwds_63_tftbcountry, AV216Renretia_inventario_vehiculoswwds_64_tftbcountry_sel, lV217Renretia_inventario_vehiculoswwds_65_tfccsgrupoid, AV218Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel, lV219Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer, AV220Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel, lV221Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca, AV222Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel, lV223Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo, AV224Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel, AV225Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad, AV226Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to, lV227Renretia_inventario_vehiculoswwds_75_tfiv_vin, AV228Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel, lV229Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs, AV230Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel, lV231Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa, AV232Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel, lV233Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra, AV234Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel, AV235Renretia_inventario_vehiculoswwds_83_tfiv_homologado, AV236Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to, AV237Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra, AV238Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to, AV239Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso, AV240Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to, AV241Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha, AV242Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to, lV243Renretia_inventario_vehiculoswwds_91_tfiv_cargahora, AV244Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel});
         // Cursor 0 is read one record at a time until getStatus(0) returns 101. The status is
         // tested again after the readNext at the end of the body. A query with no matching
         // records therefore skips the body entirely and goes straight to the close below.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each P00612 buffer holds the current record in element 0. The block copies every
            // value, together with its n-prefixed null flag where one is read, into the A-prefixed
            // fields. The copy comes first in the body, so the cell writes below see this record's
            // values rather than the previous record's.
            A1190IV_CargaHora = P00612_A1190IV_CargaHora[0];
            n1190IV_CargaHora = P00612_n1190IV_CargaHora[0];
            A1189IV_CargaFecha = P00612_A1189IV_CargaFecha[0];
            n1189IV_CargaFecha = P00612_n1189IV_CargaFecha[0];
            A541IV_FechaIngreso = P00612_A541IV_FechaIngreso[0];
            n541IV_FechaIngreso = P00612_n541IV_FechaIngreso[0];
            A407IV_FechaCompra = P00612_A407IV_FechaCompra[0];
            n407IV_FechaCompra = P00612_n407IV_FechaCompra[0];
            A1191IV_Homologado = P00612_A1191IV_Homologado[0];
            n1191IV_Homologado = P00612_n1191IV_Homologado[0];
            A406IV_DocumentoCompra = P00612_A406IV_DocumentoCompra[0];
            n406IV_DocumentoCompra = P00612_n406IV_DocumentoCompra[0];
            A506IV_NombreEmpresa = P00612_A506IV_NombreEmpresa[0];
            n506IV_NombreEmpresa = P00612_n506IV_NombreEmpresa[0];
            A507IV_NombreVELRANEX = P00612_A507IV_NombreVELRANEX[0];
            n507IV_NombreVELRANEX = P00612_n507IV_NombreVELRANEX[0];
            // VIN, CodigoDealer, VELRANEXGrupoID and tbCountry have no null flag copied here.
            A509IV_VIN = P00612_A509IV_VIN[0];
            // CodigoUnidad is later written as a number. Its null flag is copied here like the
            // others, but the cell write reads only A401IV_CodigoUnidad.
            A401IV_CodigoUnidad = P00612_A401IV_CodigoUnidad[0];
            n401IV_CodigoUnidad = P00612_n401IV_CodigoUnidad[0];
            A513IV_CodigoModelo = P00612_A513IV_CodigoModelo[0];
            n513IV_CodigoModelo = P00612_n513IV_CodigoModelo[0];
            A511IV_CodigoMarca = P00612_A511IV_CodigoMarca[0];
            n511IV_CodigoMarca = P00612_n511IV_CodigoMarca[0];
            A505IV_CodigoDealer = P00612_A505IV_CodigoDealer[0];
            // VELRANEXGrupoID and tbCountry are the last of the fields that also appear in the
            // dynParam list. Everything copied after them is used only by the cell writes.
            A2VELRANEXGrupoID = P00612_A2VELRANEXGrupoID[0];
            A1tbCountry = P00612_A1tbCountry[0];
            // Condicion, Version, Patente, the three display names, the three cost figures and ANO
            // are not among the dynParam values or filters. Within this method they are read only
            // by their column branches below.
            A508IV_Condicion = P00612_A508IV_Condicion[0];
            n508IV_Condicion = P00612_n508IV_Condicion[0];
            A515IV_Version = P00612_A515IV_Version[0];
            n515IV_Version = P00612_n515IV_Version[0];
            A510IV_Patente = P00612_A510IV_Patente[0];
            n510IV_Patente = P00612_n510IV_Patente[0];
            A512IV_NombreMarca = P00612_A512IV_NombreMarca[0];
            n512IV_NombreMarca = P00612_n512IV_NombreMarca[0];
            A514IV_NombreModelo = P00612_A514IV_NombreModelo[0];
            n514IV_NombreModelo = P00612_n514IV_NombreModelo[0];
            A516IV_NombreColor = P00612_A516IV_NombreColor[0];
            n516IV_NombreColor = P00612_n516IV_NombreColor[0];
            // CostoCompra, Gastos and Bonos are copied with their null flags. Their branches below
            // write the A-values as numbers without consulting the flags.
            A402IV_CostoCompra = P00612_A402IV_CostoCompra[0];
            n402IV_CostoCompra = P00612_n402IV_CostoCompra[0];
            A403IV_Gastos = P00612_A403IV_Gastos[0];
            n403IV_Gastos = P00612_n403IV_Gastos[0];
            A404IV_Bonos = P00612_A404IV_Bonos[0];
            n404IV_Bonos = P00612_n404IV_Bonos[0];
            A405IV_ANO = P00612_A405IV_ANO[0];
            n405IV_ANO = P00612_n405IV_ANO[0];
            // The row counter is advanced before anything is written for the record, and the cell
            // writes below use the new value. With 1 on entry, the first record's cells land on
            // row 2 and the second record's on row 3.
            AV14CellRow = (int)(AV14CellRow+1);
            // S172 runs once per record, after the row has advanced and before any cell is
            // written. If it leaves returnInSub true, the export stops before this record's cells
            // are written.
            S172( ) ;
            if ( returnInSub )
            {
               // The cursor is closed before the early return, so it is not left open when S161
               // exits mid-loop. returnInSub is then set to true again, so the flag still reads
               // true when the method returns.
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // The visible-column counter restarts at zero for each record. It gives the offset of
            // a cell from AV15FirstColumn within the current row, not a running total across rows.
            AV43VisibleColumnCount = 0;
            // AV245GXV2 walks the selector's Columns collection by 1-based position, from 1 up to
            // and including Count, matching the Item index used below. An empty collection writes
            // no cells, though S172 and S182 still run for the record.
            AV245GXV2 = 1;
            while ( AV245GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
            {
               // Columns are visited in collection order. That order, not the order of the name
               // branches below, sets the left-to-right order of the spreadsheet columns.
               AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV245GXV2));
               // Hidden columns are skipped and take no spreadsheet column. For example, take
               // AV15FirstColumn of 1 and a collection of tbCountry (visible), IV_VIN (hidden) and
               // IV_Patente (visible). tbCountry goes to column 1 and IV_Patente to column 2.
               if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // The column is identified by comparing its name with StrCmp against 25 known
                  // names, one branch each. A visible column whose name matches none of them
                  // writes nothing. It still advances AV43VisibleColumnCount, so its cell is left
                  // unwritten and the next column keeps its place.
                  if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
                  {
                     GXt_char1 = "";
                     // Text values pass through wwp_export_securetext, and the cell receives its
                     // output rather than the raw field. GXt_char1 is shared scratch for every
                     // text branch, so each branch clears it before the call and uses it right
                     // after.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1tbCountry, out  GXt_char1) ;
                     // The target column is AV15FirstColumn plus the number of visible columns
                     // already handled for this record. The row is the value AV14CellRow was given
                     // at the top of the loop body.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A2VELRANEXGrupoID, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_CodigoDealer") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A505IV_CodigoDealer, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_CodigoMarca") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A511IV_CodigoMarca, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_CodigoModelo") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A513IV_CodigoModelo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_CodigoUnidad") == 0 )
                  {
                     // CodigoUnidad is written as a number rather than through the text helper, so
                     // it is cast to double for the Number property. Homologado, CostoCompra,
                     // Gastos, Bonos and ANO are written the same way below.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A401IV_CodigoUnidad);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_VIN") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A509IV_VIN, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_NombreVELRANEX") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A507IV_NombreVELRANEX, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_NombreEmpresa") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A506IV_NombreEmpresa, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_DocumentoCompra") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A406IV_DocumentoCompra, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_Homologado") == 0 )
                  {
                     // Homologado is also filtered as a from/to range above. Here it is exported
                     // as a plain number.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1191IV_Homologado);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_FechaCompra") == 0 )
                  {
                     // Dates are written through the Date property after ResetTime strips the time
                     // of day, so a value that carries a time lands at midnight of the same day.
                     // GXt_dtime2 is shared scratch for the three date branches.
                     GXt_dtime2 = DateTimeUtil.ResetTime( A407IV_FechaCompra ) ;
                     // SetDateFormat is called before the Date assignment in each of the three
                     // date branches, with the same arguments every time.
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_FechaIngreso") == 0 )
                  {
                     GXt_dtime2 = DateTimeUtil.ResetTime( A541IV_FechaIngreso ) ;
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_CargaFecha") == 0 )
                  {
                     GXt_dtime2 = DateTimeUtil.ResetTime( A1189IV_CargaFecha ) ;
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_CargaHora") == 0 )
                  {
                     // CargaHora is stored and exported as text through the helper, even though it
                     // is filtered with the width-8 padding used for fixed-width codes.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1190IV_CargaHora, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_Condicion") == 0 )
                  {
                     // Condicion, Version, Patente and the display names follow the same text
                     // path: clear GXt_char1, call the helper, then write its output as the cell
                     // text.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A508IV_Condicion, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_Version") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A515IV_Version, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_Patente") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A510IV_Patente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_NombreMarca") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A512IV_NombreMarca, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_NombreModelo") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A514IV_NombreModelo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_NombreColor") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A516IV_NombreColor, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_CostoCompra") == 0 )
                  {
                     // Cost figures are written as doubles, so a value is stored in the
                     // spreadsheet with double precision, whatever its field type.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A402IV_CostoCompra);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_Gastos") == 0 )
                  {
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A403IV_Gastos);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_Bonos") == 0 )
                  {
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A404IV_Bonos);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IV_ANO") == 0 )
                  {
                     // ANO is the last branch. As in every numeric branch, the A-value is written
                     // without any check of the null flag copied above.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A405IV_ANO);
                  }
                  // The counter advances for every visible column, matched or not, and only for
                  // visible ones. This is what keeps each later column in its own slot.
                  AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
               }
               // The index advances for every column, visible or not, so the loop ends after Count
               // steps.
               AV245GXV2 = (int)(AV245GXV2+1);
            }
            // S182 runs after the record's cells are written and before the next read. If it
            // leaves returnInSub true, the cells already written for this record stay in place,
            // but no further records are read.
            S182( ) ;
            if ( returnInSub )
            {
               // Same early exit as after S172: the cursor is closed and the flag is kept true for
               // the caller before returning.
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // Fetches the next record into the P00612 buffers. The while condition then tests for
            // status 101 again.
            pr_default.readNext(0);
         }
         // Reached when the loop ends at status 101. Both early exits close the cursor themselves
         // before returning.
         pr_default.close(0);
      }

	}
}
