/*
 * Exports inventory rows into a spreadsheet document. S161 copies the grid's filter values into a
 * parallel set of fields and registers them with cursor 0 through pr_default.dynParam. It then
 * turns the text filters into %-padded patterns and executes the cursor with them. For each
 * fetched row it copies the P00672 buffers into the A attribute fields, advances AV14CellRow, and
 * writes the columns marked visible in AV35ColumnsSelector into AV11ExcelDocument, left to right
 * from AV15FirstColumn. S172 runs before a row's cells are written and S182 after; either can end
 * the export through the shared returnInSub flag, and the cursor is closed on each of the three
 * ways out of the read loop.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using System;

namespace GeneXus.Programs {
   public partial class renretia_inventario_piezaswwexport : GXProcedure {
      /// <summary>
      /// Runs the whole row export in one pass. It reads AV14CellRow, AV15FirstColumn,
      /// AV11ExcelDocument and AV35ColumnsSelector without initialising them, so the caller must
      /// have prepared the document, the starting row and column, and the column selection
      /// beforehand. The AV filter fields must already hold the values chosen on the grid, because
      /// they are only copied and passed on here.
      /// </summary>
      protected void S161( )
      {
         // Cleared first because the flag is only tested after S172 and S182 below. A true value
         // left over from an earlier subroutine would otherwise stop the export after the first
         // row before any cell was written.
         returnInSub = false;
         // Copies dynamic filter group 1: its selector, its operator and one value per filterable
         // attribute. Group 1 has no enabled flag among these copies, while groups 2 and 3 each
         // start with one. Adding a filter takes three coordinated edits: a copy in this block, a
         // slot in the dynParam list and the matching slot or slots in the execute list.
         AV131Renretia_inventario_piezaswwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
         AV132Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
         // The country value for group 1 is later padded to 3 characters with %, and the group ID
         // below is padded to 20.
         AV133Renretia_inventario_piezaswwds_3_tbcountry1 = AV103tbCountry1;
         AV134Renretia_inventario_piezaswwds_4_ccsgrupoid1 = AV81VELRANEXGrupoID1;
         AV135Renretia_inventario_piezaswwds_5_ip_codigodealer1 = AV82IP_CodigoDealer1;
         AV136Renretia_inventario_piezaswwds_6_ip_codigoarticulo1 = AV83IP_CodigoArticulo1;
         AV137Renretia_inventario_piezaswwds_7_ip_nombrearticulo1 = AV104IP_NombreArticulo1;
         AV138Renretia_inventario_piezaswwds_8_ip_nombreccs1 = AV21IP_NombreVELRANEX1;
         AV139Renretia_inventario_piezaswwds_9_ip_codigobodega1 = AV105IP_CodigoBodega1;
         AV140Renretia_inventario_piezaswwds_10_ip_nombremarca1 = AV106IP_NombreMarca1;
         // Homologado is a plain value, passed to the cursor unchanged three times. It is not
         // turned into a pattern like the text filters.
         AV141Renretia_inventario_piezaswwds_11_ip_homologado1 = AV88IP_Homologado1;
         // The last-purchase date and its _To partner form a from/to pair. The from value is
         // passed to execute four times and the _To value once, so both must keep their positions
         // if either is moved.
         AV142Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1 = AV107IP_FechaUltimaCompra1;
         AV143Renretia_inventario_piezaswwds_13_ip_fechaultimacompra_to1 = AV108IP_FechaUltimaCompra_To1;
         AV144Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1 = AV109IP_FechaUltimaVenta1;
         AV145Renretia_inventario_piezaswwds_15_ip_fechaultimaventa_to1 = AV110IP_FechaUltimaVenta_To1;
         // The load date pair follows the same from/to layout as the purchase and sale dates. Load
         // time is kept as text and padded later to 8 characters with %.
         AV146Renretia_inventario_piezaswwds_16_ip_cargafecha1 = AV85IP_CargaFecha1;
         AV147Renretia_inventario_piezaswwds_17_ip_cargafecha_to1 = AV86IP_CargaFecha_To1;
         AV148Renretia_inventario_piezaswwds_18_ip_cargahora1 = AV87IP_CargaHora1;
         // Dynamic filter group 2 begins with its enabled flag AV22DynamicFiltersEnabled2,
         // followed by the same selector, operator and per-attribute values as group 1, in the
         // same order.
         AV149Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
         AV150Renretia_inventario_piezaswwds_20_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
         AV151Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
         AV152Renretia_inventario_piezaswwds_22_tbcountry2 = AV111tbCountry2;
         AV153Renretia_inventario_piezaswwds_23_ccsgrupoid2 = AV89VELRANEXGrupoID2;
         AV154Renretia_inventario_piezaswwds_24_ip_codigodealer2 = AV90IP_CodigoDealer2;
         AV155Renretia_inventario_piezaswwds_25_ip_codigoarticulo2 = AV91IP_CodigoArticulo2;
         AV156Renretia_inventario_piezaswwds_26_ip_nombrearticulo2 = AV112IP_NombreArticulo2;
         AV157Renretia_inventario_piezaswwds_27_ip_nombreccs2 = AV25IP_NombreVELRANEX2;
         AV158Renretia_inventario_piezaswwds_28_ip_codigobodega2 = AV113IP_CodigoBodega2;
         AV159Renretia_inventario_piezaswwds_29_ip_nombremarca2 = AV114IP_NombreMarca2;
         AV160Renretia_inventario_piezaswwds_30_ip_homologado2 = AV95IP_Homologado2;
         AV161Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2 = AV115IP_FechaUltimaCompra2;
         AV162Renretia_inventario_piezaswwds_32_ip_fechaultimacompra_to2 = AV116IP_FechaUltimaCompra_To2;
         AV163Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2 = AV117IP_FechaUltimaVenta2;
         AV164Renretia_inventario_piezaswwds_34_ip_fechaultimaventa_to2 = AV118IP_FechaUltimaVenta_To2;
         AV165Renretia_inventario_piezaswwds_35_ip_cargafecha2 = AV92IP_CargaFecha2;
         AV166Renretia_inventario_piezaswwds_36_ip_cargafecha_to2 = AV93IP_CargaFecha_To2;
         AV167Renretia_inventario_piezaswwds_37_ip_cargahora2 = AV94IP_CargaHora2;
         // Dynamic filter group 3 mirrors group 2, with its own enabled flag
         // AV26DynamicFiltersEnabled3 followed by selector, operator and per-attribute values.
         AV168Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
         AV169Renretia_inventario_piezaswwds_39_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
         AV170Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
         AV171Renretia_inventario_piezaswwds_41_tbcountry3 = AV119tbCountry3;
         AV172Renretia_inventario_piezaswwds_42_ccsgrupoid3 = AV96VELRANEXGrupoID3;
         AV173Renretia_inventario_piezaswwds_43_ip_codigodealer3 = AV97IP_CodigoDealer3;
         AV174Renretia_inventario_piezaswwds_44_ip_codigoarticulo3 = AV98IP_CodigoArticulo3;
         AV175Renretia_inventario_piezaswwds_45_ip_nombrearticulo3 = AV120IP_NombreArticulo3;
         AV176Renretia_inventario_piezaswwds_46_ip_nombreccs3 = AV29IP_NombreVELRANEX3;
         AV177Renretia_inventario_piezaswwds_47_ip_codigobodega3 = AV121IP_CodigoBodega3;
         AV178Renretia_inventario_piezaswwds_48_ip_nombremarca3 = AV122IP_NombreMarca3;
         AV179Renretia_inventario_piezaswwds_49_ip_homologado3 = AV102IP_Homologado3;
         AV180Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3 = AV123IP_FechaUltimaCompra3;
         AV181Renretia_inventario_piezaswwds_51_ip_fechaultimacompra_to3 = AV124IP_FechaUltimaCompra_To3;
         AV182Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3 = AV125IP_FechaUltimaVenta3;
         AV183Renretia_inventario_piezaswwds_53_ip_fechaultimaventa_to3 = AV126IP_FechaUltimaVenta_To3;
         AV184Renretia_inventario_piezaswwds_54_ip_cargafecha3 = AV99IP_CargaFecha3;
         AV185Renretia_inventario_piezaswwds_55_ip_cargafecha_to3 = AV100IP_CargaFecha_To3;
         AV186Renretia_inventario_piezaswwds_56_ip_cargahora3 = AV101IP_CargaHora3;
         // The column (TF) filters begin here. Each text column has a typed value, which later
         // becomes a pattern, and a _Sel value, which is passed as it is. The AV46 to AV80 sources
         // are the column-level filter inputs.
         AV187Renretia_inventario_piezaswwds_57_tftbcountry = AV46TFtbCountry;
         AV188Renretia_inventario_piezaswwds_58_tftbcountry_sel = AV47TFtbCountry_Sel;
         AV189Renretia_inventario_piezaswwds_59_tfccsgrupoid = AV48TFCCSGrupoID;
         AV190Renretia_inventario_piezaswwds_60_tfccsgrupoid_sel = AV49TFCCSGrupoID_Sel;
         AV191Renretia_inventario_piezaswwds_61_tfip_codigodealer = AV50TFIP_CodigoDealer;
         AV192Renretia_inventario_piezaswwds_62_tfip_codigodealer_sel = AV51TFIP_CodigoDealer_Sel;
         AV193Renretia_inventario_piezaswwds_63_tfip_codigoarticulo = AV52TFIP_CodigoArticulo;
         AV194Renretia_inventario_piezaswwds_64_tfip_codigoarticulo_sel = AV53TFIP_CodigoArticulo_Sel;
         AV195Renretia_inventario_piezaswwds_65_tfip_nombrearticulo = AV60TFIP_NombreArticulo;
         AV196Renretia_inventario_piezaswwds_66_tfip_nombrearticulo_sel = AV61TFIP_NombreArticulo_Sel;
         AV197Renretia_inventario_piezaswwds_67_tfip_nombreccs = AV54TFIP_NombreVELRANEX;
         AV198Renretia_inventario_piezaswwds_68_tfip_nombreccs_sel = AV55TFIP_NombreVELRANEX_Sel;
         AV199Renretia_inventario_piezaswwds_69_tfip_codigobodega = AV56TFIP_CodigoBodega;
         AV200Renretia_inventario_piezaswwds_70_tfip_codigobodega_sel = AV57TFIP_CodigoBodega_Sel;
         AV201Renretia_inventario_piezaswwds_71_tfip_nombremarca = AV66TFIP_NombreMarca;
         AV202Renretia_inventario_piezaswwds_72_tfip_nombremarca_sel = AV67TFIP_NombreMarca_Sel;
         // Homologado, the three date columns and load date have from/to pairs in the column
         // filters instead of a _Sel value. Load time is the one non-text-coded column that again
         // has both a typed value and a _Sel value.
         AV203Renretia_inventario_piezaswwds_73_tfip_homologado = AV75TFIP_Homologado;
         AV204Renretia_inventario_piezaswwds_74_tfip_homologado_to = AV76TFIP_Homologado_To;
         AV205Renretia_inventario_piezaswwds_75_tfip_fechaultimacompra = AV70TFIP_FechaUltimaCompra;
         AV206Renretia_inventario_piezaswwds_76_tfip_fechaultimacompra_to = AV71TFIP_FechaUltimaCompra_To;
         AV207Renretia_inventario_piezaswwds_77_tfip_fechaultimaventa = AV72TFIP_FechaUltimaVenta;
         AV208Renretia_inventario_piezaswwds_78_tfip_fechaultimaventa_to = AV73TFIP_FechaUltimaVenta_To;
         AV209Renretia_inventario_piezaswwds_79_tfip_cargafecha = AV77TFIP_CargaFecha;
         AV210Renretia_inventario_piezaswwds_80_tfip_cargafecha_to = AV78TFIP_CargaFecha_To;
         AV211Renretia_inventario_piezaswwds_81_tfip_cargahora = AV79TFIP_CargaHora;
         AV212Renretia_inventario_piezaswwds_82_tfip_cargahora_sel = AV80TFIP_CargaHora_Sel;
         // Registers every filter copy, the current row attribute fields (A1tbCountry through
         // A1193IP_CargaHora) and the ordering choice AV17OrderedBy / AV18OrderedDsc with cursor 0
         // before it is executed. In this list each column filter's _Sel value comes before its
         // typed value, which is the reverse of the execute list. The second array runs parallel
         // to the entries it accompanies, so its length and order must change together with the
         // first array.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV131Renretia_inventario_piezaswwds_1_dynamicfiltersselector1 ,
                                              AV132Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 ,
                                              AV133Renretia_inventario_piezaswwds_3_tbcountry1 ,
                                              AV134Renretia_inventario_piezaswwds_4_ccsgrupoid1 ,
                                              AV135Renretia_inventario_piezaswwds_5_ip_codigodealer1 ,
                                              AV136Renretia_inventario_piezaswwds_6_ip_codigoarticulo1 ,
                                              AV137Renretia_inventario_piezaswwds_7_ip_nombrearticulo1 ,
                                              AV138Renretia_inventario_piezaswwds_8_ip_nombreccs1 ,
                                              AV139Renretia_inventario_piezaswwds_9_ip_codigobodega1 ,
                                              AV140Renretia_inventario_piezaswwds_10_ip_nombremarca1 ,
                                              AV141Renretia_inventario_piezaswwds_11_ip_homologado1 ,
                                              AV142Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1 ,
                                              AV143Renretia_inventario_piezaswwds_13_ip_fechaultimacompra_to1 ,
                                              AV144Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1 ,
                                              AV145Renretia_inventario_piezaswwds_15_ip_fechaultimaventa_to1 ,
                                              AV146Renretia_inventario_piezaswwds_16_ip_cargafecha1 ,
                                              AV147Renretia_inventario_piezaswwds_17_ip_cargafecha_to1 ,
                                              AV148Renretia_inventario_piezaswwds_18_ip_cargahora1 ,
                                              AV149Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 ,
                                              AV150Renretia_inventario_piezaswwds_20_dynamicfiltersselector2 ,
                                              AV151Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 ,
                                              AV152Renretia_inventario_piezaswwds_22_tbcountry2 ,
                                              AV153Renretia_inventario_piezaswwds_23_ccsgrupoid2 ,
                                              AV154Renretia_inventario_piezaswwds_24_ip_codigodealer2 ,
                                              AV155Renretia_inventario_piezaswwds_25_ip_codigoarticulo2 ,
                                              AV156Renretia_inventario_piezaswwds_26_ip_nombrearticulo2 ,
                                              AV157Renretia_inventario_piezaswwds_27_ip_nombreccs2 ,
                                              AV158Renretia_inventario_piezaswwds_28_ip_codigobodega2 ,
                                              AV159Renretia_inventario_piezaswwds_29_ip_nombremarca2 ,
                                              AV160Renretia_inventario_piezaswwds_30_ip_homologado2 ,
                                              AV161Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2 ,
                                              AV162Renretia_inventario_piezaswwds_32_ip_fechaultimacompra_to2 ,
                                              AV163Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2 ,
                                              AV164Renretia_inventario_piezaswwds_34_ip_fechaultimaventa_to2 ,
                                              AV165Renretia_inventario_piezaswwds_35_ip_cargafecha2 ,
                                              AV166Renretia_inventario_piezaswwds_36_ip_cargafecha_to2 ,
                                              AV167Renretia_inventario_piezaswwds_37_ip_cargahora2 ,
                                              AV168Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 ,
                                              AV169Renretia_inventario_piezaswwds_39_dynamicfiltersselector3 ,
                                              AV170Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 ,
                                              AV171Renretia_inventario_piezaswwds_41_tbcountry3 ,
                                              AV172Renretia_inventario_piezaswwds_42_ccsgrupoid3 ,
                                              AV173Renretia_inventario_piezaswwds_43_ip_codigodealer3 ,
                                              AV174Renretia_inventario_piezaswwds_44_ip_codigoarticulo3 ,
                                              AV175Renretia_inventario_piezaswwds_45_ip_nombrearticulo3 ,
                                              AV176Renretia_inventario_piezaswwds_46_ip_nombreccs3 ,
                                              AV177Renretia_inventario_piezaswwds_47_ip_codigobodega3 ,
                                              AV178Renretia_inventario_piezaswwds_48_ip_nombremarca3 ,
                                              AV179Renretia_inventario_piezaswwds_49_ip_homologado3 ,
                                              AV180Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3 ,
                                              AV181Renretia_inventario_piezaswwds_51_ip_fechaultimacompra_to3 ,
                                              AV182Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3 ,
                                              AV183Renretia_inventario_piezaswwds_53_ip_fechaultimaventa_to3 ,
                                              AV184Renretia_inventario_piezaswwds_54_ip_cargafecha3 ,
                                              AV185Renretia_inventario_piezaswwds_55_ip_cargafecha_to3 ,
                                              AV186Renretia_inventario_piezaswwds_56_ip_cargahora3 ,
                                              AV188Renretia_inventario_piezaswwds_58_tftbcountry_sel ,
                                              AV187Renretia_inventario_piezaswwds_57_tftbcountry ,
                                              AV190Renretia_inventario_piezaswwds_60_tfccsgrupoid_sel ,
                                              AV189Renretia_inventario_piezaswwds_59_tfccsgrupoid ,
                                              AV192Renretia_inventario_piezaswwds_62_tfip_codigodealer_sel ,
                                              AV191Renretia_inventario_piezaswwds_61_tfip_codigodealer ,
                                              AV194Renretia_inventario_piezaswwds_64_tfip_codigoarticulo_sel ,
                                              AV193Renretia_inventario_piezaswwds_63_tfip_codigoarticulo ,
                                              AV196Renretia_inventario_piezaswwds_66_tfip_nombrearticulo_sel ,
                                              AV195Renretia_inventario_piezaswwds_65_tfip_nombrearticulo ,
                                              AV198Renretia_inventario_piezaswwds_68_tfip_nombreccs_sel ,
                                              AV197Renretia_inventario_piezaswwds_67_tfip_nombreccs ,
                                              AV200Renretia_inventario_piezaswwds_70_tfip_codigobodega_sel ,
                                              AV199Renretia_inventario_piezaswwds_69_tfip_codigobodega ,
                                              AV202Renretia_inventario_piezaswwds_72_tfip_nombremarca_sel ,
                                              AV201Renretia_inventario_piezaswwds_71_tfip_nombremarca ,
                                              AV203Renretia_inventario_piezaswwds_73_tfip_homologado ,
                                              AV204Renretia_inventario_piezaswwds_74_tfip_homologado_to ,
                                              AV205Renretia_inventario_piezaswwds_75_tfip_fechaultimacompra ,
                                              AV206Renretia_inventario_piezaswwds_76_tfip_fechaultimacompra_to ,
                                              AV207Renretia_inventario_piezaswwds_77_tfip_fechaultimaventa ,
                                              AV208Renretia_inventario_piezaswwds_78_tfip_fechaultimaventa_to ,
                                              AV209Renretia_inventario_piezaswwds_79_tfip_cargafecha ,
                                              AV210Renretia_inventario_piezaswwds_80_tfip_cargafecha_to ,
                                              AV212Renretia_inventario_piezaswwds_82_tfip_cargahora_sel ,
                                              AV211Renretia_inventario_piezaswwds_81_tfip_cargahora ,
                                              A1tbCountry ,
                                              A2VELRANEXGrupoID ,
                                              A501IP_CodigoDealer ,
                                              A329IP_CodigoArticulo ,
                                              A330IP_NombreArticulo ,
                                              A502IP_NombreVELRANEX ,
                                              A327IP_CodigoBodega ,
                                              A504IP_NombreMarca ,
                                              A1017IP_Homologado ,
                                              A335IP_FechaUltimaCompra ,
                                              A336IP_FechaUltimaVenta ,
                                              A1192IP_CargaFecha ,
                                              A1193IP_CargaHora ,
                                              AV17OrderedBy ,
                                              AV18OrderedDsc } ,
                                              new int[]{
                                              2, 2, 8, 8, 8, 8, 8, 8, 10, 2, 2, 8, 8, 8, 8, 8, 8, 10, 2, 2, 8, 8, 8, 8, 8, 8, 2, 2, 8, 8, 8, 8, 8, 8, 10, 10, 10, 10, 2, 10, 8, 10, 8, 10, 8, 10, 10, 2, 10
                                              }
         });
         // Builds the group 1 country pattern: trailing blanks are trimmed, then the text is
         // right-padded to length 3 with %. For example, "E" becomes "E%%", and "EC " becomes
         // "EC%". The result goes in the lV field, while the AV value stays untouched for
         // dynParam.
         lV133Renretia_inventario_piezaswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV133Renretia_inventario_piezaswwds_3_tbcountry1), 3, "%");
         lV133Renretia_inventario_piezaswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV133Renretia_inventario_piezaswwds_3_tbcountry1), 3, "%");
         // The group ID pattern uses the same trim-and-pad rule with length 20. For example, "AB"
         // becomes "AB" followed by eighteen % characters.
         lV134Renretia_inventario_piezaswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV134Renretia_inventario_piezaswwds_4_ccsgrupoid1), 20, "%");
         lV134Renretia_inventario_piezaswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV134Renretia_inventario_piezaswwds_4_ccsgrupoid1), 20, "%");
         // The dealer code and the other free-text fields use Concat with an empty separator
         // instead of padding. The trimmed text gets exactly one % appended, so "D01  " becomes
         // "D01%" whatever the field's length.
         lV135Renretia_inventario_piezaswwds_5_ip_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV135Renretia_inventario_piezaswwds_5_ip_codigodealer1), "%", "");
         lV135Renretia_inventario_piezaswwds_5_ip_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV135Renretia_inventario_piezaswwds_5_ip_codigodealer1), "%", "");
         lV136Renretia_inventario_piezaswwds_6_ip_codigoarticulo1 = StringUtil.Concat( StringUtil.RTrim( AV136Renretia_inventario_piezaswwds_6_ip_codigoarticulo1), "%", "");
         lV136Renretia_inventario_piezaswwds_6_ip_codigoarticulo1 = StringUtil.Concat( StringUtil.RTrim( AV136Renretia_inventario_piezaswwds_6_ip_codigoarticulo1), "%", "");
         lV137Renretia_inventario_piezaswwds_7_ip_nombrearticulo1 = StringUtil.Concat( StringUtil.RTrim( AV137Renretia_inventario_piezaswwds_7_ip_nombrearticulo1), "%", "");
         lV137Renretia_inventario_piezaswwds_7_ip_nombrearticulo1 = StringUtil.Concat( StringUtil.RTrim( AV137Renretia_inventario_piezaswwds_7_ip_nombrearticulo1), "%", "");
         lV138Renretia_inventario_piezaswwds_8_ip_nombreccs1 = StringUtil.Concat( StringUtil.RTrim( AV138Renretia_inventario_piezaswwds_8_ip_nombreccs1), "%", "");
         lV138Renretia_inventario_piezaswwds_8_ip_nombreccs1 = StringUtil.Concat( StringUtil.RTrim( AV138Renretia_inventario_piezaswwds_8_ip_nombreccs1), "%", "");
         lV139Renretia_inventario_piezaswwds_9_ip_codigobodega1 = StringUtil.Concat( StringUtil.RTrim( AV139Renretia_inventario_piezaswwds_9_ip_codigobodega1), "%", "");
         lV139Renretia_inventario_piezaswwds_9_ip_codigobodega1 = StringUtil.Concat( StringUtil.RTrim( AV139Renretia_inventario_piezaswwds_9_ip_codigobodega1), "%", "");
         lV140Renretia_inventario_piezaswwds_10_ip_nombremarca1 = StringUtil.Concat( StringUtil.RTrim( AV140Renretia_inventario_piezaswwds_10_ip_nombremarca1), "%", "");
         lV140Renretia_inventario_piezaswwds_10_ip_nombremarca1 = StringUtil.Concat( StringUtil.RTrim( AV140Renretia_inventario_piezaswwds_10_ip_nombremarca1), "%", "");
         // Load time is padded to 8 with %, like the fixed-width fields. For example, "10:"
         // becomes "10:%%%%%", which leaves the remaining time positions open.
         lV148Renretia_inventario_piezaswwds_18_ip_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV148Renretia_inventario_piezaswwds_18_ip_cargahora1), 8, "%");
         lV148Renretia_inventario_piezaswwds_18_ip_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV148Renretia_inventario_piezaswwds_18_ip_cargahora1), 8, "%");
         // Group 2 patterns follow exactly the same rules as group 1: country padded to 3, group
         // ID padded to 20, free text with one % appended, and load time padded to 8.
         lV152Renretia_inventario_piezaswwds_22_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV152Renretia_inventario_piezaswwds_22_tbcountry2), 3, "%");
         lV152Renretia_inventario_piezaswwds_22_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV152Renretia_inventario_piezaswwds_22_tbcountry2), 3, "%");
         lV153Renretia_inventario_piezaswwds_23_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV153Renretia_inventario_piezaswwds_23_ccsgrupoid2), 20, "%");
         lV153Renretia_inventario_piezaswwds_23_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV153Renretia_inventario_piezaswwds_23_ccsgrupoid2), 20, "%");
         lV154Renretia_inventario_piezaswwds_24_ip_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV154Renretia_inventario_piezaswwds_24_ip_codigodealer2), "%", "");
         lV154Renretia_inventario_piezaswwds_24_ip_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV154Renretia_inventario_piezaswwds_24_ip_codigodealer2), "%", "");
         lV155Renretia_inventario_piezaswwds_25_ip_codigoarticulo2 = StringUtil.Concat( StringUtil.RTrim( AV155Renretia_inventario_piezaswwds_25_ip_codigoarticulo2), "%", "");
         lV155Renretia_inventario_piezaswwds_25_ip_codigoarticulo2 = StringUtil.Concat( StringUtil.RTrim( AV155Renretia_inventario_piezaswwds_25_ip_codigoarticulo2), "%", "");
         lV156Renretia_inventario_piezaswwds_26_ip_nombrearticulo2 = StringUtil.Concat( StringUtil.RTrim( AV156Renretia_inventario_piezaswwds_26_ip_nombrearticulo2), "%", "");
         lV156Renretia_inventario_piezaswwds_26_ip_nombrearticulo2 = StringUtil.Concat( StringUtil.RTrim( AV156Renretia_inventario_piezaswwds_26_ip_nombrearticulo2), "%", "");
         lV157Renretia_inventario_piezaswwds_27_ip_nombreccs2 = StringUtil.Concat( StringUtil.RTrim( AV157Renretia_inventario_piezaswwds_27_ip_nombreccs2), "%", "");
         lV157Renretia_inventario_piezaswwds_27_ip_nombreccs2 = StringUtil.Concat( StringUtil.RTrim( AV157Renretia_inventario_piezaswwds_27_ip_nombreccs2), "%", "");
         lV158Renretia_inventario_piezaswwds_28_ip_codigobodega2 = StringUtil.Concat( StringUtil.RTrim( AV158Renretia_inventario_piezaswwds_28_ip_codigobodega2), "%", "");
         lV158Renretia_inventario_piezaswwds_28_ip_codigobodega2 = StringUtil.Concat( StringUtil.RTrim( AV158Renretia_inventario_piezaswwds_28_ip_codigobodega2), "%", "");
         lV159Renretia_inventario_piezaswwds_29_ip_nombremarca2 = StringUtil.Concat( StringUtil.RTrim( AV159Renretia_inventario_piezaswwds_29_ip_nombremarca2), "%", "");
         lV159Renretia_inventario_piezaswwds_29_ip_nombremarca2 = StringUtil.Concat( StringUtil.RTrim( AV159Renretia_inventario_piezaswwds_29_ip_nombremarca2), "%", "");
         lV167Renretia_inventario_piezaswwds_37_ip_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV167Renretia_inventario_piezaswwds_37_ip_cargahora2), 8, "%");
         lV167Renretia_inventario_piezaswwds_37_ip_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV167Renretia_inventario_piezaswwds_37_ip_cargahora2), 8, "%");
         // Group 3 patterns repeat the same per-field rules. They stay in separate lV fields so
         // that each group's conditions receive their own values in execute.
         lV171Renretia_inventario_piezaswwds_41_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV171Renretia_inventario_piezaswwds_41_tbcountry3), 3, "%");
         lV171Renretia_inventario_piezaswwds_41_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV171Renretia_inventario_piezaswwds_41_tbcountry3), 3, "%");
         lV172Renretia_inventario_piezaswwds_42_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV172Renretia_inventario_piezaswwds_42_ccsgrupoid3), 20, "%");
         lV172Renretia_inventario_piezaswwds_42_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV172Renretia_inventario_piezaswwds_42_ccsgrupoid3), 20, "%");
         lV173Renretia_inventario_piezaswwds_43_ip_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV173Renretia_inventario_piezaswwds_43_ip_codigodealer3), "%", "");
         lV173Renretia_inventario_piezaswwds_43_ip_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV173Renretia_inventario_piezaswwds_43_ip_codigodealer3), "%", "");
         lV174Renretia_inventario_piezaswwds_44_ip_codigoarticulo3 = StringUtil.Concat( StringUtil.RTrim( AV174Renretia_inventario_piezaswwds_44_ip_codigoarticulo3), "%", "");
         lV174Renretia_inventario_piezaswwds_44_ip_codigoarticulo3 = StringUtil.Concat( StringUtil.RTrim( AV174Renretia_inventario_piezaswwds_44_ip_codigoarticulo3), "%", "");
         lV175Renretia_inventario_piezaswwds_45_ip_nombrearticulo3 = StringUtil.Concat( StringUtil.RTrim( AV175Renretia_inventario_piezaswwds_45_ip_nombrearticulo3), "%", "");
         lV175Renretia_inventario_piezaswwds_45_ip_nombrearticulo3 = StringUtil.Concat( StringUtil.RTrim( AV175Renretia_inventario_piezaswwds_45_ip_nombrearticulo3), "%", "");
         lV176Renretia_inventario_piezaswwds_46_ip_nombreccs3 = StringUtil.Concat( StringUtil.RTrim( AV176Renretia_inventario_piezaswwds_46_ip_nombreccs3), "%", "");
         lV176Renretia_inventario_piezaswwds_46_ip_nombreccs3 = StringUtil.Concat( StringUtil.RTrim( AV176Renretia_inventario_piezaswwds_46_ip_nombreccs3), "%", "");
         lV177Renretia_inventario_piezaswwds_47_ip_codigobodega3 = StringUtil.Concat( StringUtil.RTrim( AV177Renretia_inventario_piezaswwds_47_ip_codigobodega3), "%", "");
         lV177Renretia_inventario_piezaswwds_47_ip_codigobodega3 = StringUtil.Concat( StringUtil.RTrim( AV177Renretia_inventario_piezaswwds_47_ip_codigobodega3), "%", "");
         lV178Renretia_inventario_piezaswwds_48_ip_nombremarca3 = StringUtil.Concat( StringUtil.RTrim( AV178Renretia_inventario_piezaswwds_48_ip_nombremarca3), "%", "");
         lV178Renretia_inventario_piezaswwds_48_ip_nombremarca3 = StringUtil.Concat( StringUtil.RTrim( AV178Renretia_inventario_piezaswwds_48_ip_nombremarca3), "%", "");
         lV186Renretia_inventario_piezaswwds_56_ip_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV186Renretia_inventario_piezaswwds_56_ip_cargahora3), 8, "%");
         lV186Renretia_inventario_piezaswwds_56_ip_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV186Renretia_inventario_piezaswwds_56_ip_cargahora3), 8, "%");
         // The column filter patterns are built once each, with the same padding lengths and
         // single-% appends as the dynamic groups. Only the typed values get patterns; the _Sel
         // values, the Homologado range and the date ranges are passed to execute as they are.
         lV187Renretia_inventario_piezaswwds_57_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV187Renretia_inventario_piezaswwds_57_tftbcountry), 3, "%");
         lV189Renretia_inventario_piezaswwds_59_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV189Renretia_inventario_piezaswwds_59_tfccsgrupoid), 20, "%");
         lV191Renretia_inventario_piezaswwds_61_tfip_codigodealer = StringUtil.Concat( StringUtil.RTrim( AV191Renretia_inventario_piezaswwds_61_tfip_codigodealer), "%", "");
         lV193Renretia_inventario_piezaswwds_63_tfip_codigoarticulo = StringUtil.Concat( StringUtil.RTrim( AV193Renretia_inventario_piezaswwds_63_tfip_codigoarticulo), "%", "");
         lV195Renretia_inventario_piezaswwds_65_tfip_nombrearticulo = StringUtil.Concat( StringUtil.RTrim( AV195Renretia_inventario_piezaswwds_65_tfip_nombrearticulo), "%", "");
         lV197Renretia_inventario_piezaswwds_67_tfip_nombreccs = StringUtil.Concat( StringUtil.RTrim( AV197Renretia_inventario_piezaswwds_67_tfip_nombreccs), "%", "");
         lV199Renretia_inventario_piezaswwds_69_tfip_codigobodega = StringUtil.Concat( StringUtil.RTrim( AV199Renretia_inventario_piezaswwds_69_tfip_codigobodega), "%", "");
         lV201Renretia_inventario_piezaswwds_71_tfip_nombremarca = StringUtil.Concat( StringUtil.RTrim( AV201Renretia_inventario_piezaswwds_71_tfip_nombremarca), "%", "");
         // Load time's column filter pattern is padded to 8, matching the dynamic-group load time
         // patterns above.
         lV211Renretia_inventario_piezaswwds_81_tfip_cargahora = StringUtil.PadR( StringUtil.RTrim( AV211Renretia_inventario_piezaswwds_81_tfip_cargahora), 8, "%");
         // Runs cursor 0 with positional parameters, so the count and order here must match the
         // slots the cursor expects. Each dynamic-group text pattern appears twice. Homologado
         // appears three times. Each from-date appears four times, followed by its _to date once.
         // Column filters come as pattern then _Sel, or from then to. Reordering or dropping a
         // single entry would shift every value after it.
         pr_default.execute(0, new Object[] {lV133Renretia_inventario_piezaswwds_3_tbcountry1, lV133Renretia_inventario_piezaswwds_3_tbcountry1,
         lV134Renretia_inventario_piezaswwds_4_ccsgrupoid1, lV134Renretia_inventario_piezaswwds_4_ccsgrupoid1,
         lV135Renretia_inventario_piezaswwds_5_ip_codigodealer1, lV135Renretia_inventario_piezaswwds_5_ip_codigodealer1,
         lV136Renretia_inventario_piezaswwds_6_ip_codigoarticulo1, lV136Renretia_inventario_piezaswwds_6_ip_codigoarticulo1,
         lV137Renretia_inventario_piezaswwds_7_ip_nombrearticulo1, lV137Renretia_inventario_piezaswwds_7_ip_nombrearticulo1,
         lV138Renretia_inventario_piezaswwds_8_ip_nombreccs1, lV138Renretia_inventario_piezaswwds_8_ip_nombreccs1,
         lV139Renretia_inventario_piezaswwds_9_ip_codigobodega1, lV139Renretia_inventario_piezaswwds_9_ip_codigobodega1,
         lV140Renretia_inventario_piezaswwds_10_ip_nombremarca1, lV140Renretia_inventario_piezaswwds_10_ip_nombremarca1,
         AV141Renretia_inventario_piezaswwds_11_ip_homologado1, AV141Renretia_inventario_piezaswwds_11_ip_homologado1, AV141Renretia_inventario_piezaswwds_11_ip_homologado1,
         AV142Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1, AV142Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1, AV142Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1, AV142Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1,
         AV143Renretia_inventario_piezaswwds_13_ip_fechaultimacompra_to1,
         AV144Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1, AV144Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1, AV144Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1, AV144Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1,
         AV145Renretia_inventario_piezaswwds_15_ip_fechaultimaventa_to1,
         AV146Renretia_inventario_piezaswwds_16_ip_cargafecha1, AV146Renretia_inventario_piezaswwds_16_ip_cargafecha1, AV146Renretia_inventario_piezaswwds_16_ip_cargafecha1, AV146Renretia_inventario_piezaswwds_16_ip_cargafecha1,
         AV147Renretia_inventario_piezaswwds_17_ip_cargafecha_to1,
         lV148Renretia_inventario_piezaswwds_18_ip_cargahora1, lV148Renretia_inventario_piezaswwds_18_ip_cargahora1,
         lV152Renretia_inventario_piezaswwds_22_tbcountry2, lV152Renretia_inventario_piezaswwds_22_tbcountry2,
         lV153Renretia_inventario_piezaswwds_23_ccsgrupoid2, lV153Renretia_inventario_piezaswwds_23_ccsgrupoid2,
         lV154Renretia_inventario_piezaswwds_24_ip_codigodealer2, lV154Renretia_inventario_piezaswwds_24_ip_codigodealer2,
         lV155Renretia_inventario_piezaswwds_25_ip_codigoarticulo2, lV155Renretia_inventario_piezaswwds_25_ip_codigoarticulo2,
         lV156Renretia_inventario_piezaswwds_26_ip_nombrearticulo2, lV156Renretia_inventario_piezaswwds_26_ip_nombrearticulo2,
         lV157Renretia_inventario_piezaswwds_27_ip_nombreccs2, lV157Renretia_inventario_piezaswwds_27_ip_nombreccs2,
         lV158Renretia_inventario_piezaswwds_28_ip_codigobodega2, lV158Renretia_inventario_piezaswwds_28_ip_codigobodega2,
         lV159Renretia_inventario_piezaswwds_29_ip_nombremarca2, lV159Renretia_inventario_piezaswwds_29_ip_nombremarca2,
         AV160Renretia_inventario_piezaswwds_30_ip_homologado2, AV160Renretia_inventario_piezaswwds_30_ip_homologado2, AV160Renretia_inventario_piezaswwds_30_ip_homologado2,
         AV161Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2, AV161Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2, AV161Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2, AV161Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2,
         AV162Renretia_inventario_piezaswwds_32_ip_fechaultimacompra_to2,
         AV163Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2, AV163Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2, AV163Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2, AV163Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2,
         AV164Renretia_inventario_piezaswwds_34_ip_fechaultimaventa_to2,
         AV165Renretia_inventario_piezaswwds_35_ip_cargafecha2, AV165Renretia_inventario_piezaswwds_35_ip_cargafecha2, AV165Renretia_inventario_piezaswwds_35_ip_cargafecha2, AV165Renretia_inventario_piezaswwds_35_ip_cargafecha2,
         AV166Renretia_inventario_piezaswwds_36_ip_cargafecha_to2,
         lV167Renretia_inventario_piezaswwds_37_ip_cargahora2, lV167Renretia_inventario_piezaswwds_37_ip_cargahora2,
         lV171Renretia_inventario_piezaswwds_41_tbcountry3, lV171Renretia_inventario_piezaswwds_41_tbcountry3,
         lV172Renretia_inventario_piezaswwds_42_ccsgrupoid3, lV172Renretia_inventario_piezaswwds_42_ccsgrupoid3,
         lV173Renretia_inventario_piezaswwds_43_ip_codigodealer3, lV173Renretia_inventario_piezaswwds_43_ip_codigodealer3,
         lV174Renretia_inventario_piezaswwds_44_ip_codigoarticulo3, lV174Renretia_inventario_piezaswwds_44_ip_codigoarticulo3,
         lV175Renretia_inventario_piezaswwds_45_ip_nombrearticulo3, lV175Renretia_inventario_piezaswwds_45_ip_nombrearticulo3,
         lV176Renretia_inventario_piezaswwds_46_ip_nombreccs3, lV176Renretia_inventario_piezaswwds_46_ip_nombreccs3,
         lV177Renretia_inventario_piezaswwds_47_ip_codigobodega3, lV177Renretia_inventario_piezaswwds_47_ip_codigobodega3,
         lV178Renretia_inventario_piezaswwds_48_ip_nombremarca3, lV178Renretia_inventario_piezaswwds_48_ip_nombremarca3,
         AV179Renretia_inventario_piezaswwds_49_ip_homologado3, AV179Renretia_inventario_piezaswwds_49_ip_homologado3, AV179Renretia_inventario_piezaswwds_49_ip_homologado3,
         AV180Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3, AV180Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3, AV180Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3, AV180Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3,
         AV181Renretia_inventario_piezaswwds_51_ip_fechaultimacompra_to3,
         AV182Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3, AV182Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3, AV182Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3, AV182Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3,
         AV183Renretia_inventario_piezaswwds_53_ip_fechaultimaventa_to3,
         AV184Renretia_inventario_piezaswwds_54_ip_cargafecha3, AV184Renretia_inventario_piezaswwds_54_ip_cargafecha3, AV184Renretia_inventario_piezaswwds_54_ip_cargafecha3, AV184Renretia_inventario_piezaswwds_54_ip_cargafecha3,
         AV185Renretia_inventario_piezaswwds_55_ip_cargafecha_to3,
         lV186Renretia_inventario_piezaswwds_56_ip_cargahora3, lV186Renretia_inventario_piezaswwds_56_ip_cargahora3,
         lV187Renretia_inventario_piezaswwds_57_tftbcountry, AV188Renretia_inventario_piezaswwds_58_tftbcountry_sel,
         lV189Renretia_inventario_piezaswwds_59_tfccsgrupoid, AV190Renretia_inventario_piezaswwds_60_tfccsgrupoid_sel,
         lV191Renretia_inventario_piezaswwds_61_tfip_codigodealer, AV192Renretia_inventario_piezaswwds_62_tfip_codigodealer_sel,
         lV193Renretia_inventario_piezaswwds_63_tfip_codigoarticulo, AV194Renretia_inventario_piezaswwds_64_tfip_codigoarticulo_sel,
         lV195Renretia_inventario_piezaswwds_65_tfip_nombrearticulo, AV196Renretia_inventario_piezaswwds_66_tfip_nombrearticulo_sel,
         lV197Renretia_inventario_piezaswwds_67_tfip_nombreccs, AV198Renretia_inventario_piezaswwds_68_tfip_nombreccs_sel,
         lV199Renretia_inventario_piezaswwds_69_tfip_codigobodega, AV200Renretia_inventario_piezaswwds_70_tfip_codigobodega_sel,
         lV201Renretia_inventario_piezaswwds_71_tfip_nombremarca, AV202Renretia_inventario_piezaswwds_72_tfip_nombremarca_sel,
         AV203Renretia_inventario_piezaswwds_73_tfip_homologado, AV204Renretia_inventario_piezaswwds_74_tfip_homologado_to,
         AV205Renretia_inventario_piezaswwds_75_tfip_fechaultimacompra, AV206Renretia_inventario_piezaswwds_76_tfip_fechaultimacompra_to,
         AV207Renretia_inventario_piezaswwds_77_tfip_fechaultimaventa, AV208Renretia_inventario_piezaswwds_78_tfip_fechaultimaventa_to,
         AV209Renretia_inventario_piezaswwds_79_tfip_cargafecha, AV210Renretia_inventario_piezaswwds_80_tfip_cargafecha_to,
         lV211Renretia_inventario_piezaswwds_81_tfip_cargahora, AV212Renretia_inventario_piezaswwds_82_tfip_cargahora_sel});
         // Reads rows from cursor 0 until its status is 101. Each pass handles exactly one fetched
         // row, and readNext at the end of the body moves to the next one.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row out of the P00672 buffers. Index 0 is the only slot read.
            // Each nullable column also sets its n null indicator, but the cell writing below
            // never consults these indicators, so it writes whatever value is in the A field.
            A1193IP_CargaHora = P00672_A1193IP_CargaHora[0];
            n1193IP_CargaHora = P00672_n1193IP_CargaHora[0];
            A1192IP_CargaFecha = P00672_A1192IP_CargaFecha[0];
            n1192IP_CargaFecha = P00672_n1192IP_CargaFecha[0];
            A336IP_FechaUltimaVenta = P00672_A336IP_FechaUltimaVenta[0];
            n336IP_FechaUltimaVenta = P00672_n336IP_FechaUltimaVenta[0];
            A335IP_FechaUltimaCompra = P00672_A335IP_FechaUltimaCompra[0];
            n335IP_FechaUltimaCompra = P00672_n335IP_FechaUltimaCompra[0];
            A1017IP_Homologado = P00672_A1017IP_Homologado[0];
            n1017IP_Homologado = P00672_n1017IP_Homologado[0];
            A504IP_NombreMarca = P00672_A504IP_NombreMarca[0];
            n504IP_NombreMarca = P00672_n504IP_NombreMarca[0];
            A327IP_CodigoBodega = P00672_A327IP_CodigoBodega[0];
            n327IP_CodigoBodega = P00672_n327IP_CodigoBodega[0];
            A502IP_NombreVELRANEX = P00672_A502IP_NombreVELRANEX[0];
            n502IP_NombreVELRANEX = P00672_n502IP_NombreVELRANEX[0];
            A330IP_NombreArticulo = P00672_A330IP_NombreArticulo[0];
            n330IP_NombreArticulo = P00672_n330IP_NombreArticulo[0];
            // Article code, dealer code, group ID and country are copied without a null indicator.
            A329IP_CodigoArticulo = P00672_A329IP_CodigoArticulo[0];
            A501IP_CodigoDealer = P00672_A501IP_CodigoDealer[0];
            A2VELRANEXGrupoID = P00672_A2VELRANEXGrupoID[0];
            A1tbCountry = P00672_A1tbCountry[0];
            // Warehouse name, quantity, classification and sale price are fetched only for output.
            // They appear in neither the dynParam list nor the execute parameters, so they cannot
            // be filtered on here.
            A328IP_NombreBodega = P00672_A328IP_NombreBodega[0];
            n328IP_NombreBodega = P00672_n328IP_NombreBodega[0];
            A503IP_Cantidad = P00672_A503IP_Cantidad[0];
            n503IP_Cantidad = P00672_n503IP_Cantidad[0];
            A332IP_Clasificacion = P00672_A332IP_Clasificacion[0];
            n332IP_Clasificacion = P00672_n332IP_Clasificacion[0];
            A334IP_PrecioVenta = P00672_A334IP_PrecioVenta[0];
            n334IP_PrecioVenta = P00672_n334IP_PrecioVenta[0];
            // The row counter advances before anything is written, so the first data row lands one
            // row below the starting value. For example, if AV14CellRow is 1 on entry, the rows go
            // to 2, 3, and so on. This happens before S172, so S172 sees the row number being
            // filled.
            AV14CellRow = (int)(AV14CellRow+1);
            // S172 runs for every row before its cells are written. Whatever it does, the only
            // thing S161 checks afterwards is returnInSub.
            S172( ) ;
            if ( returnInSub )
            {
               // When S172 asks to stop, the cursor is closed first so the open read on cursor 0
               // is released before leaving. No cells are written for the row already fetched,
               // even though AV14CellRow was already advanced for it.
               pr_default.close(0);
               // Left true on exit so that whatever called S161 can see the export was stopped.
               returnInSub = true;
               if (true) return;
            }
            // Reset for every row, so each row starts writing again at AV15FirstColumn.
            AV43VisibleColumnCount = 0;
            // The column collection is walked with a 1-based index from 1 through Count inclusive,
            // in the order the selector holds its columns. That order decides the left-to-right
            // cell order.
            AV213GXV2 = 1;
            while ( AV213GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
            {
               // Each item is cast to SdtWWPColumnsSelector_Column so its visibility flag and
               // column name can be read.
               AV37ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV213GXV2));
               // Hidden columns are skipped without advancing AV43VisibleColumnCount, so the
               // visible ones pack together with no gaps. For example, with AV15FirstColumn 1,
               // tbCountry visible, VELRANEXGrupoID hidden and IP_CodigoDealer visible, country
               // goes to column 1 and dealer to column 2.
               if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // Columns are identified by exact name comparison with StrCmp equal to 0, and
                  // the first matching branch writes the cell. A name that matches no branch
                  // writes nothing.
                  if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
                  {
                     // GXt_char1 is cleared before each call so the output is not mixed up with
                     // the previous column's value.
                     GXt_char1 = "";
                     // Text values are not written directly. They go through
                     // wwp_export_securetext, and its out value is what goes into the cell. Every
                     // text column below follows this same three-step pattern.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1tbCountry, out  GXt_char1) ;
                     // The target cell is at AV14CellRow and column AV15FirstColumn plus the count
                     // of visible columns already handled in this row, with a range of 1 by 1.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A2VELRANEXGrupoID, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_CodigoDealer") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A501IP_CodigoDealer, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_CodigoArticulo") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A329IP_CodigoArticulo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_NombreArticulo") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A330IP_NombreArticulo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_NombreVELRANEX") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A502IP_NombreVELRANEX, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_CodigoBodega") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A327IP_CodigoBodega, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_NombreMarca") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A504IP_NombreMarca, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_Homologado") == 0 )
                  {
                     // Homologado is written through the Number property after a cast to double,
                     // so the cell holds a numeric value rather than text. It does not pass
                     // through the text routine.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1017IP_Homologado);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_FechaUltimaCompra") == 0 )
                  {
                     // The last-purchase date has its time part reset before being written, so the
                     // cell holds only the calendar day.
                     GXt_dtime2 = DateTimeUtil.ResetTime( A335IP_FechaUltimaCompra ) ;
                     // The date format is set on the document immediately before every date cell
                     // is written, with the same arguments for all three date columns.
                     AV11ExcelDocument.SetDateFormat(this.context, 8, 5, 0, 3, "/", ":", " ");
                     // Written through the Date property, so the cell receives a date value rather
                     // than formatted text.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_FechaUltimaVenta") == 0 )
                  {
                     // Last-sale date follows the same steps: reset the time part, set the date
                     // format, then write through the Date property.
                     GXt_dtime2 = DateTimeUtil.ResetTime( A336IP_FechaUltimaVenta ) ;
                     AV11ExcelDocument.SetDateFormat(this.context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_CargaFecha") == 0 )
                  {
                     // Load date is handled the same way as the other two dates.
                     GXt_dtime2 = DateTimeUtil.ResetTime( A1192IP_CargaFecha ) ;
                     AV11ExcelDocument.SetDateFormat(this.context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_CargaHora") == 0 )
                  {
                     // Load time is held as text and is exported as text through
                     // wwp_export_securetext, not as a date or number.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1193IP_CargaHora, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_NombreBodega") == 0 )
                  {
                     // Warehouse name is only reached through this export path, since it was
                     // fetched for output only. It uses the same text routine as the other text
                     // columns.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A328IP_NombreBodega, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_Cantidad") == 0 )
                  {
                     // Quantity is cast to double and written as a number, like Homologado.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A503IP_Cantidad);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_Clasificacion") == 0 )
                  {
                     // Classification goes through the text routine like the other text columns.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A332IP_Clasificacion, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "IP_PrecioVenta") == 0 )
                  {
                     // Sale price is cast to double for the Number property. Any precision beyond
                     // what a double can hold would be lost at this point.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A334IP_PrecioVenta);
                  }
                  // Advances for every visible column, including a visible one whose name matched
                  // no branch. Such a column leaves an empty cell and pushes the following columns
                  // one place to the right.
                  AV43VisibleColumnCount = (AV43VisibleColumnCount+1);
               }
               // Moves to the next selector column whether or not the current one was visible.
               AV213GXV2 = (int)(AV213GXV2+1);
            }
            // S182 runs after all of the row's cells have been written. As with S172, only the
            // returnInSub flag is checked afterwards.
            S182( ) ;
            if ( returnInSub )
            {
               // Closes the cursor before leaving, just as on the S172 path. The row just written
               // stays in the document.
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // Fetches the next row into the P00672 buffers. The loop condition then checks the
            // cursor status again before the row is copied.
            pr_default.readNext(0);
         }
         // Closes cursor 0 after the last row has been read. This is the normal way out, taken
         // when neither S172 nor S182 stopped the export.
         pr_default.close(0);
      }

   }

}
