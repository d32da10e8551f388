/*
 * Exports the open work-order records that pass the screen's filters into a spreadsheet, one sheet
 * row per record. S161 copies the current filter inputs into a parallel set of Otabiertaswwds
 * query variables and registers them, with the row fields and the ordering choice, on cursor 0 of
 * pr_default. It then builds '%'-padded pattern values, executes the cursor and walks its rows.
 * For each row it loads the fetched buffers into the row fields, advances the shared row counter
 * AV14CellRow, runs S172, and writes one cell per visible column of AV60ColumnsSelector into
 * AV11ExcelDocument. It runs S182 before reading the next row, and either subroutine can end the
 * export early through the returnInSub flag.
 */
using System;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
   public partial class otabiertaswwexport : GXProcedure
   {
      /// <summary>
      /// Performs the whole data pass of the export: it takes a snapshot of the filters, prepares
      /// and opens cursor 0, and fills one sheet row per fetched record. It uses whatever
      /// AV11ExcelDocument, AV15FirstColumn, AV14CellRow and AV60ColumnsSelector hold on entry and
      /// does not set them up itself. On return AV14CellRow points at the last row written.
      /// returnInSub is true only if S172 or S182 asked to stop; otherwise it is false.
      /// </summary>
      protected void S161( )
      {
         // This is cleared first so that a stop request left over from an earlier subroutine
         // cannot end the loop at its first check. Inside this method the flag is tested only
         // right after S172 and right after S182, so only a value set during the loop causes the
         // early exit.
         returnInSub = false;
         // The filter inputs are copied into the Otabiertaswwds variables, and only these copies
         // reach the cursor. Later changes to the AV19–AV138 inputs therefore have no effect on
         // the query once it is registered. The first dynamic filter group is a selector, an
         // operator and one value per filterable field, with OT_FechaCarga given as a from/to
         // pair. Its group-ID slot is fed from AV134VELRANEXGrupoID1.
         AV143Otabiertaswwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
         AV144Otabiertaswwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
         AV145Otabiertaswwds_3_ccsgrupoid1 = AV134VELRANEXGrupoID1;
         AV146Otabiertaswwds_4_otagente1 = AV22OTAgente1;
         AV147Otabiertaswwds_5_othdl1 = AV21OTHDL1;
         AV148Otabiertaswwds_6_otnumero1 = AV23OTNumero1;
         AV149Otabiertaswwds_7_ottipo1 = AV27OTTipo1;
         AV150Otabiertaswwds_8_otmarca1 = AV28OTMarca1;
         AV151Otabiertaswwds_9_otvin1 = AV29OTVIN1;
         AV152Otabiertaswwds_10_otpatente1 = AV30OTPatente1;
         AV153Otabiertaswwds_11_otrutcliente1 = AV120OTRutCliente1;
         AV154Otabiertaswwds_12_otnombrecliente1 = AV121OTNombreCliente1;
         AV155Otabiertaswwds_13_ot_fechacarga1 = AV128OT_FechaCarga1;
         AV156Otabiertaswwds_14_ot_fechacarga_to1 = AV129OT_FechaCarga_To1;
         // The second group has the same per-field layout as the first, plus an enabled flag that
         // the first group does not carry here. The enabled flag, selector and operator are sent
         // to the cursor alongside the values, so all three must stay paired with this group's
         // fields.
         AV157Otabiertaswwds_15_dynamicfiltersenabled2 = AV31DynamicFiltersEnabled2;
         AV158Otabiertaswwds_16_dynamicfiltersselector2 = AV32DynamicFiltersSelector2;
         AV159Otabiertaswwds_17_dynamicfiltersoperator2 = AV33DynamicFiltersOperator2;
         AV160Otabiertaswwds_18_ccsgrupoid2 = AV135VELRANEXGrupoID2;
         AV161Otabiertaswwds_19_otagente2 = AV35OTAgente2;
         AV162Otabiertaswwds_20_othdl2 = AV34OTHDL2;
         AV163Otabiertaswwds_21_otnumero2 = AV36OTNumero2;
         AV164Otabiertaswwds_22_ottipo2 = AV39OTTipo2;
         AV165Otabiertaswwds_23_otmarca2 = AV40OTMarca2;
         AV166Otabiertaswwds_24_otvin2 = AV41OTVIN2;
         AV167Otabiertaswwds_25_otpatente2 = AV42OTPatente2;
         AV168Otabiertaswwds_26_otrutcliente2 = AV122OTRutCliente2;
         AV169Otabiertaswwds_27_otnombrecliente2 = AV123OTNombreCliente2;
         AV170Otabiertaswwds_28_ot_fechacarga2 = AV130OT_FechaCarga2;
         AV171Otabiertaswwds_29_ot_fechacarga_to2 = AV131OT_FechaCarga_To2;
         // The third group mirrors the second exactly, including its own enabled flag, selector,
         // operator and from/to load-date pair.
         AV172Otabiertaswwds_30_dynamicfiltersenabled3 = AV43DynamicFiltersEnabled3;
         AV173Otabiertaswwds_31_dynamicfiltersselector3 = AV44DynamicFiltersSelector3;
         AV174Otabiertaswwds_32_dynamicfiltersoperator3 = AV45DynamicFiltersOperator3;
         AV175Otabiertaswwds_33_ccsgrupoid3 = AV136VELRANEXGrupoID3;
         AV176Otabiertaswwds_34_otagente3 = AV47OTAgente3;
         AV177Otabiertaswwds_35_othdl3 = AV46OTHDL3;
         AV178Otabiertaswwds_36_otnumero3 = AV48OTNumero3;
         AV179Otabiertaswwds_37_ottipo3 = AV51OTTipo3;
         AV180Otabiertaswwds_38_otmarca3 = AV52OTMarca3;
         AV181Otabiertaswwds_39_otvin3 = AV53OTVIN3;
         AV182Otabiertaswwds_40_otpatente3 = AV54OTPatente3;
         AV183Otabiertaswwds_41_otrutcliente3 = AV124OTRutCliente3;
         AV184Otabiertaswwds_42_otnombrecliente3 = AV125OTNombreCliente3;
         AV185Otabiertaswwds_43_ot_fechacarga3 = AV132OT_FechaCarga3;
         AV186Otabiertaswwds_44_ot_fechacarga_to3 = AV133OT_FechaCarga_To3;
         // From here the column filters are copied. Text fields come as a typed value plus a _Sel
         // selected value, for example AV191/AV192 for the agent. Numeric and date fields come as
         // a lower value plus a _To upper bound, for example AV189/AV190 for OTHDL and AV195/AV196
         // for OTFechaEnvio. The variable-number suffixes follow the order of these lines, which
         // is not the order in which they are handed to the cursor.
         AV187Otabiertaswwds_45_tfccsgrupoid = AV137TFCCSGrupoID;
         AV188Otabiertaswwds_46_tfccsgrupoid_sel = AV138TFCCSGrupoID_Sel;
         AV189Otabiertaswwds_47_tfothdl = AV71TFOTHDL;
         AV190Otabiertaswwds_48_tfothdl_to = AV72TFOTHDL_To;
         AV191Otabiertaswwds_49_tfotagente = AV73TFOTAgente;
         AV192Otabiertaswwds_50_tfotagente_sel = AV74TFOTAgente_Sel;
         AV193Otabiertaswwds_51_tfotnumero = AV75TFOTNumero;
         AV194Otabiertaswwds_52_tfotnumero_sel = AV76TFOTNumero_Sel;
         AV195Otabiertaswwds_53_tfotfechaenvio = AV77TFOTFechaEnvio;
         AV196Otabiertaswwds_54_tfotfechaenvio_to = AV78TFOTFechaEnvio_To;
         AV197Otabiertaswwds_55_tfotfechaingreso = AV79TFOTFechaIngreso;
         AV198Otabiertaswwds_56_tfotfechaingreso_to = AV80TFOTFechaIngreso_To;
         AV199Otabiertaswwds_57_tfotnombretaller = AV81TFOTNombreTaller;
         AV200Otabiertaswwds_58_tfotnombretaller_sel = AV82TFOTNombreTaller_Sel;
         AV201Otabiertaswwds_59_tfotmarca = AV83TFOTMarca;
         AV202Otabiertaswwds_60_tfotmarca_sel = AV84TFOTMarca_Sel;
         AV203Otabiertaswwds_61_tfotvin = AV85TFOTVIN;
         AV204Otabiertaswwds_62_tfotvin_sel = AV86TFOTVIN_Sel;
         AV205Otabiertaswwds_63_tfotpatente = AV87TFOTPatente;
         AV206Otabiertaswwds_64_tfotpatente_sel = AV88TFOTPatente_Sel;
         AV207Otabiertaswwds_65_tfotkilometraje = AV89TFOTKilometraje;
         AV208Otabiertaswwds_66_tfotkilometraje_to = AV90TFOTKilometraje_To;
         AV209Otabiertaswwds_67_tfottipo = AV91TFOTTipo;
         AV210Otabiertaswwds_68_tfottipo_sel = AV92TFOTTipo_Sel;
         AV211Otabiertaswwds_69_tfotrutcliente = AV93TFOTRutCliente;
         AV212Otabiertaswwds_70_tfotrutcliente_sel = AV94TFOTRutCliente_Sel;
         AV213Otabiertaswwds_71_tfotnombrecliente = AV126TFOTNombreCliente;
         AV214Otabiertaswwds_72_tfotnombrecliente_sel = AV127TFOTNombreCliente_Sel;
         AV215Otabiertaswwds_73_tfotnombreasesor = AV95TFOTNombreAsesor;
         AV216Otabiertaswwds_74_tfotnombreasesor_sel = AV96TFOTNombreAsesor_Sel;
         AV217Otabiertaswwds_75_tfot_tgt_aak = AV97TFOT_TGT_AaK;
         AV218Otabiertaswwds_76_tfot_tgt_aak_to = AV98TFOT_TGT_AaK_To;
         AV219Otabiertaswwds_77_tfot_tgt_motor = AV99TFOT_TGT_Motor;
         AV220Otabiertaswwds_78_tfot_tgt_motor_sel = AV100TFOT_TGT_Motor_Sel;
         AV221Otabiertaswwds_79_tfot_tgt_modelo = AV101TFOT_TGT_Modelo;
         AV222Otabiertaswwds_80_tfot_tgt_modelo_sel = AV102TFOT_TGT_Modelo_Sel;
         AV223Otabiertaswwds_81_tfot_tgt_codigomodelo = AV103TFOT_TGT_CodigoModelo;
         AV224Otabiertaswwds_82_tfot_tgt_codigomodelo_sel = AV104TFOT_TGT_CodigoModelo_Sel;
         AV225Otabiertaswwds_83_tfot_tgt_color = AV105TFOT_TGT_Color;
         AV226Otabiertaswwds_84_tfot_tgt_color_sel = AV106TFOT_TGT_Color_Sel;
         AV227Otabiertaswwds_85_tfot_tgt_comision = AV107TFOT_TGT_Comision;
         AV228Otabiertaswwds_86_tfot_tgt_comision_sel = AV108TFOT_TGT_Comision_Sel;
         AV229Otabiertaswwds_87_tfot_tgt_grupo = AV109TFOT_TGT_Grupo;
         AV230Otabiertaswwds_88_tfot_tgt_grupo_sel = AV110TFOT_TGT_Grupo_Sel;
         AV231Otabiertaswwds_89_tfot_tgt_version = AV111TFOT_TGT_Version;
         AV232Otabiertaswwds_90_tfot_tgt_version_sel = AV112TFOT_TGT_Version_Sel;
         AV233Otabiertaswwds_91_tfot_tgt_vfabfab = AV113TFOT_TGT_VFABFAB;
         AV234Otabiertaswwds_92_tfot_tgt_vfabfab_sel = AV114TFOT_TGT_VFABFAB_Sel;
         AV235Otabiertaswwds_93_tfot_fechacarga = AV115TFOT_FechaCarga;
         AV236Otabiertaswwds_94_tfot_fechacarga_to = AV116TFOT_FechaCarga_To;
         AV237Otabiertaswwds_95_tfot_horacarga = AV117TFOT_HoraCarga;
         AV238Otabiertaswwds_96_tfot_horacarga_sel = AV118TFOT_HoraCarga_Sel;
         // Registers the whole filter snapshot, the current row fields and the ordering choice
         // (AV17OrderedBy, AV18OrderedDsc) with cursor 0 before it is executed, together with the
         // integer array that follows. The object list is positional. For each text column filter
         // the _Sel value comes before its typed value, which is the reverse of the assignment
         // order above. Entries must not be reordered to match the assignments, and any new filter
         // must be added at the matching position in both arrays.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV143Otabiertaswwds_1_dynamicfiltersselector1 ,
                                              AV144Otabiertaswwds_2_dynamicfiltersoperator1 ,
                                              AV145Otabiertaswwds_3_ccsgrupoid1 ,
                                              AV146Otabiertaswwds_4_otagente1 ,
                                              AV147Otabiertaswwds_5_othdl1 ,
                                              AV148Otabiertaswwds_6_otnumero1 ,
                                              AV149Otabiertaswwds_7_ottipo1 ,
                                              AV150Otabiertaswwds_8_otmarca1 ,
                                              AV151Otabiertaswwds_9_otvin1 ,
                                              AV152Otabiertaswwds_10_otpatente1 ,
                                              AV153Otabiertaswwds_11_otrutcliente1 ,
                                              AV154Otabiertaswwds_12_otnombrecliente1 ,
                                              AV155Otabiertaswwds_13_ot_fechacarga1 ,
                                              AV156Otabiertaswwds_14_ot_fechacarga_to1 ,
                                              AV157Otabiertaswwds_15_dynamicfiltersenabled2 ,
                                              AV158Otabiertaswwds_16_dynamicfiltersselector2 ,
                                              AV159Otabiertaswwds_17_dynamicfiltersoperator2 ,
                                              AV160Otabiertaswwds_18_ccsgrupoid2 ,
                                              AV161Otabiertaswwds_19_otagente2 ,
                                              AV162Otabiertaswwds_20_othdl2 ,
                                              AV163Otabiertaswwds_21_otnumero2 ,
                                              AV164Otabiertaswwds_22_ottipo2 ,
                                              AV165Otabiertaswwds_23_otmarca2 ,
                                              AV166Otabiertaswwds_24_otvin2 ,
                                              AV167Otabiertaswwds_25_otpatente2 ,
                                              AV168Otabiertaswwds_26_otrutcliente2 ,
                                              AV169Otabiertaswwds_27_otnombrecliente2 ,
                                              AV170Otabiertaswwds_28_ot_fechacarga2 ,
                                              AV171Otabiertaswwds_29_ot_fechacarga_to2 ,
                                              AV172Otabiertaswwds_30_dynamicfiltersenabled3 ,
                                              AV173Otabiertaswwds_31_dynamicfiltersselector3 ,
                                              AV174Otabiertaswwds_32_dynamicfiltersoperator3 ,
                                              AV175Otabiertaswwds_33_ccsgrupoid3 ,
                                              AV176Otabiertaswwds_34_otagente3 ,
                                              AV177Otabiertaswwds_35_othdl3 ,
                                              AV178Otabiertaswwds_36_otnumero3 ,
                                              AV179Otabiertaswwds_37_ottipo3 ,
                                              AV180Otabiertaswwds_38_otmarca3 ,
                                              AV181Otabiertaswwds_39_otvin3 ,
                                              AV182Otabiertaswwds_40_otpatente3 ,
                                              AV183Otabiertaswwds_41_otrutcliente3 ,
                                              AV184Otabiertaswwds_42_otnombrecliente3 ,
                                              AV185Otabiertaswwds_43_ot_fechacarga3 ,
                                              AV186Otabiertaswwds_44_ot_fechacarga_to3 ,
                                              AV188Otabiertaswwds_46_tfccsgrupoid_sel ,
                                              AV187Otabiertaswwds_45_tfccsgrupoid ,
                                              AV189Otabiertaswwds_47_tfothdl ,
                                              AV190Otabiertaswwds_48_tfothdl_to ,
                                              AV192Otabiertaswwds_50_tfotagente_sel ,
                                              AV191Otabiertaswwds_49_tfotagente ,
                                              AV194Otabiertaswwds_52_tfotnumero_sel ,
                                              AV193Otabiertaswwds_51_tfotnumero ,
                                              AV195Otabiertaswwds_53_tfotfechaenvio ,
                                              AV196Otabiertaswwds_54_tfotfechaenvio_to ,
                                              AV197Otabiertaswwds_55_tfotfechaingreso ,
                                              AV198Otabiertaswwds_56_tfotfechaingreso_to ,
                                              AV200Otabiertaswwds_58_tfotnombretaller_sel ,
                                              AV199Otabiertaswwds_57_tfotnombretaller ,
                                              AV202Otabiertaswwds_60_tfotmarca_sel ,
                                              AV201Otabiertaswwds_59_tfotmarca ,
                                              AV204Otabiertaswwds_62_tfotvin_sel ,
                                              AV203Otabiertaswwds_61_tfotvin ,
                                              AV206Otabiertaswwds_64_tfotpatente_sel ,
                                              AV205Otabiertaswwds_63_tfotpatente ,
                                              AV207Otabiertaswwds_65_tfotkilometraje ,
                                              AV208Otabiertaswwds_66_tfotkilometraje_to ,
                                              AV210Otabiertaswwds_68_tfottipo_sel ,
                                              AV209Otabiertaswwds_67_tfottipo ,
                                              AV212Otabiertaswwds_70_tfotrutcliente_sel ,
                                              AV211Otabiertaswwds_69_tfotrutcliente ,
                                              AV214Otabiertaswwds_72_tfotnombrecliente_sel ,
                                              AV213Otabiertaswwds_71_tfotnombrecliente ,
                                              AV216Otabiertaswwds_74_tfotnombreasesor_sel ,
                                              AV215Otabiertaswwds_73_tfotnombreasesor ,
                                              AV217Otabiertaswwds_75_tfot_tgt_aak ,
                                              AV218Otabiertaswwds_76_tfot_tgt_aak_to ,
                                              AV220Otabiertaswwds_78_tfot_tgt_motor_sel ,
                                              AV219Otabiertaswwds_77_tfot_tgt_motor ,
                                              AV222Otabiertaswwds_80_tfot_tgt_modelo_sel ,
                                              AV221Otabiertaswwds_79_tfot_tgt_modelo ,
                                              AV224Otabiertaswwds_82_tfot_tgt_codigomodelo_sel ,
                                              AV223Otabiertaswwds_81_tfot_tgt_codigomodelo ,
                                              AV226Otabiertaswwds_84_tfot_tgt_color_sel ,
                                              AV225Otabiertaswwds_83_tfot_tgt_color ,
                                              AV228Otabiertaswwds_86_tfot_tgt_comision_sel ,
                                              AV227Otabiertaswwds_85_tfot_tgt_comision ,
                                              AV230Otabiertaswwds_88_tfot_tgt_grupo_sel ,
                                              AV229Otabiertaswwds_87_tfot_tgt_grupo ,
                                              AV232Otabiertaswwds_90_tfot_tgt_version_sel ,
                                              AV231Otabiertaswwds_89_tfot_tgt_version ,
                                              AV234Otabiertaswwds_92_tfot_tgt_vfabfab_sel ,
                                              AV233Otabiertaswwds_91_tfot_tgt_vfabfab ,
                                              AV235Otabiertaswwds_93_tfot_fechacarga ,
                                              AV236Otabiertaswwds_94_tfot_fechacarga_to ,
                                              AV238Otabiertaswwds_96_tfot_horacarga_sel ,
                                              AV237Otabiertaswwds_95_tfot_horacarga ,
                                              A2VELRANEXGrupoID ,
                                              A1381OTAgente ,
                                              A1380OTHDL ,
                                              A1382OTNumero ,
                                              A1390OTTipo ,
                                              A1386OTMarca ,
                                              A1387OTVIN ,
                                              A1388OTPatente ,
                                              A1391OTRutCliente ,
                                              A1404OTNombreCliente ,
                                              A1402OT_FechaCarga ,
                                              A1383OTFechaEnvio ,
                                              A1384OTFechaIngreso ,
                                              A1385OTNombreTaller ,
                                              A1389OTKilometraje ,
                                              A1392OTNombreAsesor ,
                                              A1393OT_TGT_AaK ,
                                              A1394OT_TGT_Motor ,
                                              A1395OT_TGT_Modelo ,
                                              A1396OT_TGT_CodigoModelo ,
                                              A1397OT_TGT_Color ,
                                              A1398OT_TGT_Comision ,
                                              A1399OT_TGT_Grupo ,
                                              A1400OT_TGT_Version ,
                                              A1401OT_TGT_VFABFAB ,
                                              A1403OT_HoraCarga ,
                                              AV17OrderedBy ,
                                              AV18OrderedDsc } ,
                                              new int[]{
                                              2, 3, 8, 8, 10, 2, 3, 8, 8, 10, 2, 3, 8, 8, 3, 3, 8, 8, 8, 8, 4, 4, 8, 8, 8, 8, 10, 3, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 8, 10, 10, 4, 10, 10, 8, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 2, 10
                                              }
         });
         // These are the pattern values for the first group's text filters. PadR right-pads the
         // right-trimmed input with '%' up to the given width, so a group ID 'AB' becomes 'AB'
         // followed by 18 '%' at width 20. An empty input becomes twenty '%' characters, which as
         // a SQL LIKE pattern matches any value. Only the lV copies are padded; the AV originals
         // stay unchanged.
         lV145Otabiertaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV145Otabiertaswwds_3_ccsgrupoid1), 20, "%");
         lV145Otabiertaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV145Otabiertaswwds_3_ccsgrupoid1), 20, "%");
         // The agent width is 6: an input 'X1' becomes 'X1%%%%', and a six-character input gets no
         // '%' at all, so it has to match in full.
         lV146Otabiertaswwds_4_otagente1 = StringUtil.PadR( StringUtil.RTrim( AV146Otabiertaswwds_4_otagente1), 6, "%");
         lV146Otabiertaswwds_4_otagente1 = StringUtil.PadR( StringUtil.RTrim( AV146Otabiertaswwds_4_otagente1), 6, "%");
         lV148Otabiertaswwds_6_otnumero1 = StringUtil.PadR( StringUtil.RTrim( AV148Otabiertaswwds_6_otnumero1), 20, "%");
         lV148Otabiertaswwds_6_otnumero1 = StringUtil.PadR( StringUtil.RTrim( AV148Otabiertaswwds_6_otnumero1), 20, "%");
         // The type filter uses width 30, so a short value such as 'SERV' is followed by 26 '%'
         // characters.
         lV149Otabiertaswwds_7_ottipo1 = StringUtil.PadR( StringUtil.RTrim( AV149Otabiertaswwds_7_ottipo1), 30, "%");
         lV149Otabiertaswwds_7_ottipo1 = StringUtil.PadR( StringUtil.RTrim( AV149Otabiertaswwds_7_ottipo1), 30, "%");
         lV150Otabiertaswwds_8_otmarca1 = StringUtil.PadR( StringUtil.RTrim( AV150Otabiertaswwds_8_otmarca1), 20, "%");
         lV150Otabiertaswwds_8_otmarca1 = StringUtil.PadR( StringUtil.RTrim( AV150Otabiertaswwds_8_otmarca1), 20, "%");
         lV151Otabiertaswwds_9_otvin1 = StringUtil.PadR( StringUtil.RTrim( AV151Otabiertaswwds_9_otvin1), 17, "%");
         lV151Otabiertaswwds_9_otvin1 = StringUtil.PadR( StringUtil.RTrim( AV151Otabiertaswwds_9_otvin1), 17, "%");
         // The plate filter works differently. Concat appends exactly one '%' after the trimmed
         // value, whatever its length, so 'XY12  ' becomes 'XY12%' instead of being padded to a
         // fixed width. An empty plate input becomes the single pattern '%'.
         lV152Otabiertaswwds_10_otpatente1 = StringUtil.Concat( StringUtil.RTrim( AV152Otabiertaswwds_10_otpatente1), "%", "");
         lV152Otabiertaswwds_10_otpatente1 = StringUtil.Concat( StringUtil.RTrim( AV152Otabiertaswwds_10_otpatente1), "%", "");
         // The client RUT uses width 12 and the client name width 100. Both are padded the same
         // way as the fields above, so an empty input becomes a run of '%' as long as the width.
         lV153Otabiertaswwds_11_otrutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV153Otabiertaswwds_11_otrutcliente1), 12, "%");
         lV153Otabiertaswwds_11_otrutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV153Otabiertaswwds_11_otrutcliente1), 12, "%");
         lV154Otabiertaswwds_12_otnombrecliente1 = StringUtil.PadR( StringUtil.RTrim( AV154Otabiertaswwds_12_otnombrecliente1), 100, "%");
         lV154Otabiertaswwds_12_otnombrecliente1 = StringUtil.PadR( StringUtil.RTrim( AV154Otabiertaswwds_12_otnombrecliente1), 100, "%");
         // The second group is padded with the same widths as the first, field for field, so the
         // same typed text produces the same pattern in every group. The plate again gets a single
         // trailing '%'.
         lV160Otabiertaswwds_18_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV160Otabiertaswwds_18_ccsgrupoid2), 20, "%");
         lV160Otabiertaswwds_18_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV160Otabiertaswwds_18_ccsgrupoid2), 20, "%");
         lV161Otabiertaswwds_19_otagente2 = StringUtil.PadR( StringUtil.RTrim( AV161Otabiertaswwds_19_otagente2), 6, "%");
         lV161Otabiertaswwds_19_otagente2 = StringUtil.PadR( StringUtil.RTrim( AV161Otabiertaswwds_19_otagente2), 6, "%");
         lV163Otabiertaswwds_21_otnumero2 = StringUtil.PadR( StringUtil.RTrim( AV163Otabiertaswwds_21_otnumero2), 20, "%");
         lV163Otabiertaswwds_21_otnumero2 = StringUtil.PadR( StringUtil.RTrim( AV163Otabiertaswwds_21_otnumero2), 20, "%");
         lV164Otabiertaswwds_22_ottipo2 = StringUtil.PadR( StringUtil.RTrim( AV164Otabiertaswwds_22_ottipo2), 30, "%");
         lV164Otabiertaswwds_22_ottipo2 = StringUtil.PadR( StringUtil.RTrim( AV164Otabiertaswwds_22_ottipo2), 30, "%");
         lV165Otabiertaswwds_23_otmarca2 = StringUtil.PadR( StringUtil.RTrim( AV165Otabiertaswwds_23_otmarca2), 20, "%");
         lV165Otabiertaswwds_23_otmarca2 = StringUtil.PadR( StringUtil.RTrim( AV165Otabiertaswwds_23_otmarca2), 20, "%");
         lV166Otabiertaswwds_24_otvin2 = StringUtil.PadR( StringUtil.RTrim( AV166Otabiertaswwds_24_otvin2), 17, "%");
         lV166Otabiertaswwds_24_otvin2 = StringUtil.PadR( StringUtil.RTrim( AV166Otabiertaswwds_24_otvin2), 17, "%");
         lV167Otabiertaswwds_25_otpatente2 = StringUtil.Concat( StringUtil.RTrim( AV167Otabiertaswwds_25_otpatente2), "%", "");
         lV167Otabiertaswwds_25_otpatente2 = StringUtil.Concat( StringUtil.RTrim( AV167Otabiertaswwds_25_otpatente2), "%", "");
         lV168Otabiertaswwds_26_otrutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV168Otabiertaswwds_26_otrutcliente2), 12, "%");
         lV168Otabiertaswwds_26_otrutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV168Otabiertaswwds_26_otrutcliente2), 12, "%");
         lV169Otabiertaswwds_27_otnombrecliente2 = StringUtil.PadR( StringUtil.RTrim( AV169Otabiertaswwds_27_otnombrecliente2), 100, "%");
         lV169Otabiertaswwds_27_otnombrecliente2 = StringUtil.PadR( StringUtil.RTrim( AV169Otabiertaswwds_27_otnombrecliente2), 100, "%");
         // The third group uses the identical widths and the same single-'%' form for the plate.
         lV175Otabiertaswwds_33_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV175Otabiertaswwds_33_ccsgrupoid3), 20, "%");
         lV175Otabiertaswwds_33_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV175Otabiertaswwds_33_ccsgrupoid3), 20, "%");
         lV176Otabiertaswwds_34_otagente3 = StringUtil.PadR( StringUtil.RTrim( AV176Otabiertaswwds_34_otagente3), 6, "%");
         lV176Otabiertaswwds_34_otagente3 = StringUtil.PadR( StringUtil.RTrim( AV176Otabiertaswwds_34_otagente3), 6, "%");
         lV178Otabiertaswwds_36_otnumero3 = StringUtil.PadR( StringUtil.RTrim( AV178Otabiertaswwds_36_otnumero3), 20, "%");
         lV178Otabiertaswwds_36_otnumero3 = StringUtil.PadR( StringUtil.RTrim( AV178Otabiertaswwds_36_otnumero3), 20, "%");
         lV179Otabiertaswwds_37_ottipo3 = StringUtil.PadR( StringUtil.RTrim( AV179Otabiertaswwds_37_ottipo3), 30, "%");
         lV179Otabiertaswwds_37_ottipo3 = StringUtil.PadR( StringUtil.RTrim( AV179Otabiertaswwds_37_ottipo3), 30, "%");
         lV180Otabiertaswwds_38_otmarca3 = StringUtil.PadR( StringUtil.RTrim( AV180Otabiertaswwds_38_otmarca3), 20, "%");
         lV180Otabiertaswwds_38_otmarca3 = StringUtil.PadR( StringUtil.RTrim( AV180Otabiertaswwds_38_otmarca3), 20, "%");
         lV181Otabiertaswwds_39_otvin3 = StringUtil.PadR( StringUtil.RTrim( AV181Otabiertaswwds_39_otvin3), 17, "%");
         lV181Otabiertaswwds_39_otvin3 = StringUtil.PadR( StringUtil.RTrim( AV181Otabiertaswwds_39_otvin3), 17, "%");
         lV182Otabiertaswwds_40_otpatente3 = StringUtil.Concat( StringUtil.RTrim( AV182Otabiertaswwds_40_otpatente3), "%", "");
         lV182Otabiertaswwds_40_otpatente3 = StringUtil.Concat( StringUtil.RTrim( AV182Otabiertaswwds_40_otpatente3), "%", "");
         lV183Otabiertaswwds_41_otrutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV183Otabiertaswwds_41_otrutcliente3), 12, "%");
         lV183Otabiertaswwds_41_otrutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV183Otabiertaswwds_41_otrutcliente3), 12, "%");
         lV184Otabiertaswwds_42_otnombrecliente3 = StringUtil.PadR( StringUtil.RTrim( AV184Otabiertaswwds_42_otnombrecliente3), 100, "%");
         lV184Otabiertaswwds_42_otnombrecliente3 = StringUtil.PadR( StringUtil.RTrim( AV184Otabiertaswwds_42_otnombrecliente3), 100, "%");
         // The column-filter patterns are built only from the typed values. The _Sel values and
         // the numeric and date range bounds go to the cursor unchanged. Each column filter is
         // assigned once here, and its width follows the dynamic filter for the same field where
         // there is one: 20 for group ID, 6 for agent, 20 for number.
         lV187Otabiertaswwds_45_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV187Otabiertaswwds_45_tfccsgrupoid), 20, "%");
         lV191Otabiertaswwds_49_tfotagente = StringUtil.PadR( StringUtil.RTrim( AV191Otabiertaswwds_49_tfotagente), 6, "%");
         lV193Otabiertaswwds_51_tfotnumero = StringUtil.PadR( StringUtil.RTrim( AV193Otabiertaswwds_51_tfotnumero), 20, "%");
         // The workshop name uses the single trailing '%' form, as do the advisor, motor, color
         // and version filters below. No fixed width applies to them: 'NORTE' becomes 'NORTE%'.
         lV199Otabiertaswwds_57_tfotnombretaller = StringUtil.Concat( StringUtil.RTrim( AV199Otabiertaswwds_57_tfotnombretaller), "%", "");
         lV201Otabiertaswwds_59_tfotmarca = StringUtil.PadR( StringUtil.RTrim( AV201Otabiertaswwds_59_tfotmarca), 20, "%");
         lV203Otabiertaswwds_61_tfotvin = StringUtil.PadR( StringUtil.RTrim( AV203Otabiertaswwds_61_tfotvin), 17, "%");
         lV205Otabiertaswwds_63_tfotpatente = StringUtil.Concat( StringUtil.RTrim( AV205Otabiertaswwds_63_tfotpatente), "%", "");
         lV209Otabiertaswwds_67_tfottipo = StringUtil.PadR( StringUtil.RTrim( AV209Otabiertaswwds_67_tfottipo), 30, "%");
         lV211Otabiertaswwds_69_tfotrutcliente = StringUtil.PadR( StringUtil.RTrim( AV211Otabiertaswwds_69_tfotrutcliente), 12, "%");
         lV213Otabiertaswwds_71_tfotnombrecliente = StringUtil.PadR( StringUtil.RTrim( AV213Otabiertaswwds_71_tfotnombrecliente), 100, "%");
         lV215Otabiertaswwds_73_tfotnombreasesor = StringUtil.Concat( StringUtil.RTrim( AV215Otabiertaswwds_73_tfotnombreasesor), "%", "");
         lV219Otabiertaswwds_77_tfot_tgt_motor = StringUtil.Concat( StringUtil.RTrim( AV219Otabiertaswwds_77_tfot_tgt_motor), "%", "");
         lV221Otabiertaswwds_79_tfot_tgt_modelo = StringUtil.PadR( StringUtil.RTrim( AV221Otabiertaswwds_79_tfot_tgt_modelo), 100, "%");
         // The model code is padded to width 8 and the commission to width 10. A three-character
         // model code input therefore gets five '%' characters.
         lV223Otabiertaswwds_81_tfot_tgt_codigomodelo = StringUtil.PadR( StringUtil.RTrim( AV223Otabiertaswwds_81_tfot_tgt_codigomodelo), 8, "%");
         lV225Otabiertaswwds_83_tfot_tgt_color = StringUtil.Concat( StringUtil.RTrim( AV225Otabiertaswwds_83_tfot_tgt_color), "%", "");
         lV227Otabiertaswwds_85_tfot_tgt_comision = StringUtil.PadR( StringUtil.RTrim( AV227Otabiertaswwds_85_tfot_tgt_comision), 10, "%");
         lV229Otabiertaswwds_87_tfot_tgt_grupo = StringUtil.PadR( StringUtil.RTrim( AV229Otabiertaswwds_87_tfot_tgt_grupo), 20, "%");
         lV231Otabiertaswwds_89_tfot_tgt_version = StringUtil.Concat( StringUtil.RTrim( AV231Otabiertaswwds_89_tfot_tgt_version), "%", "");
         // VFABFAB has the narrowest width, 2. A one-character input 'A' becomes 'A%', and a
         // two-character input is left with no '%'.
         lV233Otabiertaswwds_91_tfot_tgt_vfabfab = StringUtil.PadR( StringUtil.RTrim( AV233Otabiertaswwds_91_tfot_tgt_vfabfab), 2, "%");
         // The load-hour filter is handled as text and padded to width 8. It is the last pattern
         // value built before the cursor is executed.
         lV237Otabiertaswwds_95_tfot_horacarga = StringUtil.PadR( StringUtil.RTrim( AV237Otabiertaswwds_95_tfot_horacarga), 8, "%");
         /* Using cursor P00DR2 */
         pr_default.execute(0, new Object[] {lV145Otabiertaswwds_3_ccsgrupoid1, lV145Otabiertaswwds_3_ccsgrupoid1, lV146Otabiertaswwds_4_otagente1, lV146Otabiertaswwds_4_otagente1, AV147Otabiertaswwds_5_othdl1, AV147Otabiertaswwds_5_othdl1, AV147Otabiertaswwds_5_othdl1, lV148Otabiertaswwds_6_otnumero1, lV148Otabiertaswwds_6_otnumero1, lV149Otabiertaswwds_7_ottipo1, lV149Otabiertaswwds_7_ottipo1, lV150Otabiertaswwds_8_otmarca1, lV150Otabiertaswwds_8_otmarca1, lV151Otabiertaswwds_9_otvin1, lV151Otabiertaswwds_9_otvin1, lV152Otabiertaswwds_10_otpatente1, lV152Otabiertaswwds_10_otpatente1, lV153Otabiertaswwds_11_otrutcliente1, lV153Otabiertaswwds_11_otrutcliente1, lV154Otabiertaswwds_12_otnombrecliente1, lV154Otabiertaswwds_12_otnombrecliente1, AV155Otabiertaswwds_13_ot_fechacarga1, AV155Otabiertaswwds_13_ot_fechacarga1, AV155Otabiertaswwds_13_ot_fechacarga1, AV155Otabiertaswwds_13_ot_fechacarga1, AV156Otabiertaswwds_14_ot_fechacarga_to1, lV160Otabiertaswwds_18_ccsgrupoid2, lV160Otabiertaswwds_18_ccsgrupoid2, lV161Otabiertaswwds_19_otagente2, lV161Otabiertaswwds_19_otagente2, AV162Otabiertaswwds_20_othdl2, AV162Otabiertaswwds_20_othdl2, AV162Otabiertaswwds_20_othdl2, lV163Otabiertaswwds_21_otnumero2, lV163Otabiertaswwds_21_otnumero2, lV164Otabiertaswwds_22_ottipo2, lV164Otabiertaswwds_22_ottipo2, lV165Otabiertaswwds_23_otmarca2, lV165Otabiertaswwds_23_otmarca2, lV166Otabiertaswwds_24_otvin2, lV166Otabiertaswwds_24_otvin2, lV167Otabiertaswwds_25_otpatente2, lV167Otabiertaswwds_25_otpatente2, lV168Otabiertaswwds_26_otrutcliente2, lV168Otabiertaswwds_26_otrutcliente2, lV169Otabiertaswwds_27_otnombrecliente2, lV169Otabiertaswwds_27_otnombrecliente2, AV170Otabiertaswwds_28_ot_fechacarga2, AV170Otabiertaswwds_28_ot_fechacarga2, AV170Otabiertaswwds_28_ot_fechacarga2, AV170Otabiertaswwds_28_ot_fechacarga2, AV171Otabiertaswwds_29_ot_fechacarga_to2, lV175Otabiertaswwds_33_ccsgrupoid3, lV175Otabiertaswwds_33_ccsgrupoid3, lV176Otabiertaswwds_34_otagente3, lV176Otabiertaswwds_34_otagente3, AV177Otabiertaswwds_35_othdl3, AV177Otabiertaswwds_35_othdl3, AV177Otabiertaswwds_35_othdl3, lV178Otabiertaswwds_36_otnumero3, lV178Otabiertaswwds_36_otnumero3, lV179Otabiertaswwds_37_ottipo3, lV179Otabiertaswwds_37_ottipo3, lV180Otabiertaswwds_38_otmarca3, lV180Otabiertaswwds_38_otmarca3, lV181Otabiertaswwds_39_otvin3, lV181Otabiertaswwds_39_otvin3, lV182Otabiertaswwds_40_otpatente3, lV182Otabiertaswwds_40_otpatente3, lV183Otabiertaswwds_41_otrutcliente3, lV183Otabiertaswwds_41_otrutcliente3, lV184Otabiertaswwds_42_otnombrecliente3, lV184Otabiertaswwds_42_otnombrecliente3, AV185Otabiertaswwds_43_ot_fechacarga3, AV185Otabiertaswwds_43_ot_fechacarga3, AV185Otabiertaswwds_43_ot_fechacarga3, AV185Otabiertaswwds_43_ot_fechacarga3, AV186Otabiertaswwds_44_ot_fechacarga_to3, lV187Otabiertaswwds_45_tfccsgrupoid, AV188Otabiertaswwds_46_tfccsgrupoid_sel, AV189Otabiertaswwds_47_tfothdl, AV190Otabiertaswwds_48_tfothdl_to, lV191Otabiertaswwds_49_tfotagente, AV192Otabiertaswwds_50_tfotagente_sel, lV193Otabiertaswwds_51_tfotnumero, AV194Otabiertaswwds_52_tfotnumero_sel, AV195Otabiertaswwds_53_tfotfechaenvio, AV196Otabiertaswwds_54_tfotfechaenvio_to, AV197Otabiertaswwds_55_tfotfechaingreso, AV198Otabiertaswwds_56_tfotfechaingreso_to, lV199Otabiertaswwds_57_tfotnombretaller, AV200Otabiertaswwds_58_tfotnombretaller_sel, lV201Otabiertaswwds_59_tfotmarca, AV202Otabiertaswwds_60_tfotmarca_sel, lV203Otabiertaswwds_61_tfotvin, AV204Otabiertaswwds_62_tfotvin_sel, lV205Otabiertaswwds_63_tfotpatente, AV206Otabiertaswwds_64_tfotpatente_sel, AV207Otabiertaswwds_65_tfotkilometraje, AV208Otabiertaswwds_66_tfotkilometraje_to, lV209Otabiertaswwds_67_tfottipo, AV210Otabiertaswwds_68_tfottipo_sel, lV211Otabiertaswwds_69_tfotrutcliente, AV212Otabiertaswwds_70_tfotrutcliente_sel, lV213Otabiertaswwds_71_tfotnombrecliente, AV214Otabiertaswwds_72_tfotnombrecliente_sel, lV215Otabiertaswwds_73_tfotnombreasesor, AV216Otabiertaswwds_74_tfotnombreasesor_sel, AV217Otabiertaswwds_75_tfot_tgt_aak, AV218Otabiertaswwds_76_tfot_tgt_aak_to, lV219Otabiertaswwds_77_tfot_tgt_motor, AV220Otabiertaswwds_78_tfot_tgt_motor_sel, lV221Otabiertaswwds_79_tfot_tgt_modelo, AV222Otabiertaswwds_80_tfot_tgt_modelo_sel, lV223Otabiertaswwds_81_tfot_tgt_codigomodelo, AV224Otabiertaswwds_82_tfot_tgt_codigomodelo_sel, lV225Otabiertaswwds_83_tfot_tgt_color, AV226Otabiertaswwds_84_tfot_tgt_color_sel, lV227Otabiertaswwds_85_tfot_tgt_comision, AV228Otabiertaswwds_86_tfot_tgt_comision_sel, lV229Otabiertaswwds_87_tfot_tgt_grupo, AV230Otabiertaswwds_88_tfot_tgt_grupo_sel, lV231Otabiertaswwds_89_tfot_tgt_version, AV232Otabiertaswwds_90_tfot_tgt_version_sel, lV233Otabiertaswwds_91_tfot_tgt_vfabfab, AV234Otabiertaswwds_92_tfot_tgt_vfabfab_sel, AV235Otabiertaswwds_93_tfot_fechacarga, AV236Otabiertaswwds_94_tfot_fechacarga_to, lV237Otabiertaswwds_95_tfot_horacarga, AV238Otabiertaswwds_96_tfot_horacarga_sel});
         // Cursor 0 is executed with a positional parameter array in which some values repeat. For
         // example, the first group's OTHDL value appears three times and its from-date four
         // times, and each column filter is listed as its pattern followed by its _Sel value. Any
         // change to that array must keep every position aligned. The loop then runs while
         // getStatus(0) is not 101. The status is re-read after each readNext, and the cursor is
         // closed on both the normal path and the early-exit path.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current record from element 0 of each fetch buffer into the row fields
            // that the cell-writing code reads. Each field is paired with its n-prefixed null
            // flag. Every field is overwritten for every record, so no value carries over from the
            // previous row.
            A1403OT_HoraCarga = P00DR2_A1403OT_HoraCarga[0];
            n1403OT_HoraCarga = P00DR2_n1403OT_HoraCarga[0];
            A1401OT_TGT_VFABFAB = P00DR2_A1401OT_TGT_VFABFAB[0];
            n1401OT_TGT_VFABFAB = P00DR2_n1401OT_TGT_VFABFAB[0];
            A1400OT_TGT_Version = P00DR2_A1400OT_TGT_Version[0];
            n1400OT_TGT_Version = P00DR2_n1400OT_TGT_Version[0];
            A1399OT_TGT_Grupo = P00DR2_A1399OT_TGT_Grupo[0];
            n1399OT_TGT_Grupo = P00DR2_n1399OT_TGT_Grupo[0];
            A1398OT_TGT_Comision = P00DR2_A1398OT_TGT_Comision[0];
            n1398OT_TGT_Comision = P00DR2_n1398OT_TGT_Comision[0];
            A1397OT_TGT_Color = P00DR2_A1397OT_TGT_Color[0];
            n1397OT_TGT_Color = P00DR2_n1397OT_TGT_Color[0];
            A1396OT_TGT_CodigoModelo = P00DR2_A1396OT_TGT_CodigoModelo[0];
            n1396OT_TGT_CodigoModelo = P00DR2_n1396OT_TGT_CodigoModelo[0];
            A1395OT_TGT_Modelo = P00DR2_A1395OT_TGT_Modelo[0];
            n1395OT_TGT_Modelo = P00DR2_n1395OT_TGT_Modelo[0];
            A1394OT_TGT_Motor = P00DR2_A1394OT_TGT_Motor[0];
            n1394OT_TGT_Motor = P00DR2_n1394OT_TGT_Motor[0];
            A1393OT_TGT_AaK = P00DR2_A1393OT_TGT_AaK[0];
            n1393OT_TGT_AaK = P00DR2_n1393OT_TGT_AaK[0];
            A1392OTNombreAsesor = P00DR2_A1392OTNombreAsesor[0];
            n1392OTNombreAsesor = P00DR2_n1392OTNombreAsesor[0];
            A1389OTKilometraje = P00DR2_A1389OTKilometraje[0];
            n1389OTKilometraje = P00DR2_n1389OTKilometraje[0];
            A1385OTNombreTaller = P00DR2_A1385OTNombreTaller[0];
            n1385OTNombreTaller = P00DR2_n1385OTNombreTaller[0];
            A1384OTFechaIngreso = P00DR2_A1384OTFechaIngreso[0];
            n1384OTFechaIngreso = P00DR2_n1384OTFechaIngreso[0];
            A1383OTFechaEnvio = P00DR2_A1383OTFechaEnvio[0];
            n1383OTFechaEnvio = P00DR2_n1383OTFechaEnvio[0];
            A1402OT_FechaCarga = P00DR2_A1402OT_FechaCarga[0];
            n1402OT_FechaCarga = P00DR2_n1402OT_FechaCarga[0];
            A1404OTNombreCliente = P00DR2_A1404OTNombreCliente[0];
            n1404OTNombreCliente = P00DR2_n1404OTNombreCliente[0];
            A1391OTRutCliente = P00DR2_A1391OTRutCliente[0];
            n1391OTRutCliente = P00DR2_n1391OTRutCliente[0];
            A1388OTPatente = P00DR2_A1388OTPatente[0];
            n1388OTPatente = P00DR2_n1388OTPatente[0];
            A1387OTVIN = P00DR2_A1387OTVIN[0];
            n1387OTVIN = P00DR2_n1387OTVIN[0];
            A1386OTMarca = P00DR2_A1386OTMarca[0];
            n1386OTMarca = P00DR2_n1386OTMarca[0];
            A1390OTTipo = P00DR2_A1390OTTipo[0];
            n1390OTTipo = P00DR2_n1390OTTipo[0];
            // OTNumero, OTHDL and OTAgente are copied without a null flag, unlike the other fields
            // loaded here.
            A1382OTNumero = P00DR2_A1382OTNumero[0];
            A1380OTHDL = P00DR2_A1380OTHDL[0];
            A1381OTAgente = P00DR2_A1381OTAgente[0];
            A2VELRANEXGrupoID = P00DR2_A2VELRANEXGrupoID[0];
            n2VELRANEXGrupoID = P00DR2_n2VELRANEXGrupoID[0];
            // The row counter is advanced before anything is written. If AV14CellRow is 1 on
            // entry, for instance a header row, the first record lands on row 2 and each later
            // record one row lower. Because the counter is a field, its final value remains
            // available after the method returns.
            AV14CellRow = (int)(AV14CellRow+1);
            // S172 runs once per record, after the row fields are loaded and the row number is
            // advanced, and before any cell of that row is written.
            S172 ();
            // Closing the cursor before returning keeps it from staying open when S172 stops the
            // export. returnInSub is left true so the caller sees the stop request, and no cell of
            // the current row has been written at this point.
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // This counts the visible columns already written for the current record. It is reset
            // for each record so that every row starts at AV15FirstColumn.
            AV68VisibleColumnCount = 0;
            // The selector collection is walked with a 1-based index from 1 to Count. With an
            // empty collection no cell is written, but the row counter has still advanced and S182
            // still runs.
            AV239GXV2 = 1;
            while ( AV239GXV2 <= AV60ColumnsSelector.gxTpr_Columns.Count )
            {
               // Reads the entry at the current index and casts it to the column type, so that its
               // visibility flag and column name can be read.
               AV62ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV60ColumnsSelector.gxTpr_Columns.Item(AV239GXV2));
               // Hidden columns are skipped without moving the output column, which keeps the
               // written columns contiguous. With AV15FirstColumn at 1 and columns A visible, B
               // hidden, C visible, A goes to sheet column 1 and C to sheet column 2.
               if ( AV62ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // Column names are compared by exact string equality, and the first matching
                  // branch writes the cell. Renaming a column in the selector without changing the
                  // name here leaves that cell empty.
                  if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
                  {
                     // Text values go through wwp_export_securetext, and its out result, not the
                     // raw field, is written as the cell text. GXt_char1 is shared scratch storage
                     // that is reset before each call.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A2VELRANEXGrupoID, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTHDL") == 0 )
                  {
                     // OTHDL is written as a number converted to double, so the sheet holds a
                     // numeric value rather than text.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Number = (double)(A1380OTHDL);
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTAgente") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1381OTAgente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTNumero") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1382OTNumero, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTFechaEnvio") == 0 )
                  {
                     // For date columns the time part is cleared with ResetTime, the document's
                     // date format is set, and the value is written to the cell's Date property.
                     // The format call is repeated with the same arguments before every date cell.
                     GXt_dtime2 = DateTimeUtil.ResetTime(A1383OTFechaEnvio);
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTFechaIngreso") == 0 )
                  {
                     GXt_dtime2 = DateTimeUtil.ResetTime(A1384OTFechaIngreso);
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTNombreTaller") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1385OTNombreTaller, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTMarca") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1386OTMarca, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTVIN") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1387OTVIN, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTPatente") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1388OTPatente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTKilometraje") == 0 )
                  {
                     // Kilometraje is the other numeric column and is written like OTHDL, as a
                     // double-valued number.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Number = (double)(A1389OTKilometraje);
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTTipo") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1390OTTipo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTRutCliente") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1391OTRutCliente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTNombreCliente") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1404OTNombreCliente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OTNombreAsesor") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1392OTNombreAsesor, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_AaK") == 0 )
                  {
                     // OT_TGT_AaK is exported as a date like the envio and ingreso dates: time
                     // reset, format set, then the Date cell is written.
                     GXt_dtime2 = DateTimeUtil.ResetTime(A1393OT_TGT_AaK);
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Motor") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1394OT_TGT_Motor, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Modelo") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1395OT_TGT_Modelo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_CodigoModelo") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1396OT_TGT_CodigoModelo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Color") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1397OT_TGT_Color, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Comision") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1398OT_TGT_Comision, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Grupo") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1399OT_TGT_Grupo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Version") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1400OT_TGT_Version, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_VFABFAB") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1401OT_TGT_VFABFAB, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OT_FechaCarga") == 0 )
                  {
                     // The load date is written as a date cell, while OT_HoraCarga below goes out
                     // as text through the same helper as the other text fields.
                     GXt_dtime2 = DateTimeUtil.ResetTime(A1402OT_FechaCarga);
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV62ColumnsSelector_Column.gxTpr_Columnname, "OT_HoraCarga") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1403OT_HoraCarga, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  // This counter advances for every visible column, including one whose name
                  // matches no branch above. Such a column leaves its cell empty but still takes
                  // its place, so the columns after it stay aligned with the selector order.
                  AV68VisibleColumnCount = (long)(AV68VisibleColumnCount+1);
               }
               // The index advances for hidden and visible columns alike, so each selector entry
               // is visited exactly once per record.
               AV239GXV2 = (int)(AV239GXV2+1);
            }
            // S182 runs after all cells of the record are written and before the next fetch. If it
            // sets returnInSub, the export ends with the current row already filled in.
            S182 ();
            if ( returnInSub )
            {
               // This is the same early exit as after S172: the cursor is closed before returning
               // and the flag stays set for the caller.
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // Fetches the next record. The loop condition then tests the updated cursor status
            // before any field is copied.
            pr_default.readNext(0);
         }
         // On the normal end of the data pass the cursor is closed once its status reads 101, and
         // returnInSub remains false.
         pr_default.close(0);
      }

   }

}
