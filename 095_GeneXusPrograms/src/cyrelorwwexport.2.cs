/*
 * Writes the data rows of a spreadsheet export. S161 copies the current dynamic-filter,
 * grid-filter and ordering state into a second set of variables and hands them to cursor 0 through
 * dynParam. It then builds trailing-% patterns for the text filters and opens the cursor with
 * execute. For each fetched record it loads the buffered columns into the A attributes, advances
 * AV14CellRow and writes one cell per visible AV35ColumnsSelector entry into AV11ExcelDocument,
 * starting at AV15FirstColumn. S172 and S182 run around each row's cells; if either sets
 * returnInSub, the cursor is closed and S161 returns with returnInSub still true.
 */
using System ;
using System.Web ;
using GeneXus.Utils ;
using GeneXus.Procedure ;
using GeneXus.Data.NTier ;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
 public partial class cyrelorwwexport : GXProcedure {

  /// <summary>
  /// Runs the filtered query and emits one sheet row per record. It reads AV14CellRow,
  /// AV15FirstColumn, AV35ColumnsSelector and AV11ExcelDocument without setting them, so these must
  /// be prepared before it is called. On return AV14CellRow holds the row of the last record
  /// written.
  /// </summary>
  protected void S161( )
  {
    // Cleared on entry so that a true value left by an earlier subroutine cannot end this run
    // early. Only S172 or S182 setting it while this method runs stops the loop before the cursor
    // is exhausted.
    returnInSub = false;
    // Copies the first dynamic-filter slot: a selector, an operator and seventeen values, into
    // AV131-AV149. Slots two and three below follow the same layout, each with an extra enabled
    // flag in front.
    AV131Cyrelorwwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
    AV132Cyrelorwwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
    AV133Cyrelorwwds_3_tbcountry1 = AV100tbCountry1;
    AV134Cyrelorwwds_4_mi_type1 = AV59Mi_Type1;
    AV135Cyrelorwwds_5_mi_number1 = AV53Mi_Number1;
    AV136Cyrelorwwds_6_mi_siifolio1 = AV47Mi_SIIFolio1;
    AV137Cyrelorwwds_7_mi_hdl1 = AV60Mi_HDL1;
    AV138Cyrelorwwds_8_mi_rut1 = AV21Mi_Rut1;
    AV139Cyrelorwwds_9_mi_nombres1 = AV61Mi_Nombres1;
    AV140Cyrelorwwds_10_mi_apellidos1 = AV62Mi_Apellidos1;
    AV141Cyrelorwwds_11_mi_correo1 = AV63Mi_Correo1;
    AV142Cyrelorwwds_12_mi_vin1 = AV54Mi_Vin1;
    AV143Cyrelorwwds_13_mi_aak1 = AV64Mi_Aak1;
    AV144Cyrelorwwds_14_mi_homologado1 = AV65Mi_Homologado1;
    // SIIFecha and FechaCarga each take a from value and a _to value, while HoraCarga takes a
    // single value that is later turned into a pattern.
    AV145Cyrelorwwds_15_mi_siifecha1 = AV119Mi_SIIFecha1;
    AV146Cyrelorwwds_16_mi_siifecha_to1 = AV120Mi_SIIFecha_To1;
    AV147Cyrelorwwds_17_mi_fechacarga1 = AV102Mi_FechaCarga1;
    AV148Cyrelorwwds_18_mi_fechacarga_to1 = AV103Mi_FechaCarga_To1;
    AV149Cyrelorwwds_19_mi_horacarga1 = AV104Mi_HoraCarga1;
    // Slots two and three begin with their enabled flag (AV150 here, AV170 below). Slot one has no
    // such flag in this list.
    AV150Cyrelorwwds_20_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
    AV151Cyrelorwwds_21_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
    AV152Cyrelorwwds_22_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
    AV153Cyrelorwwds_23_tbcountry2 = AV105tbCountry2;
    AV154Cyrelorwwds_24_mi_type2 = AV66Mi_Type2;
    AV155Cyrelorwwds_25_mi_number2 = AV55Mi_Number2;
    AV156Cyrelorwwds_26_mi_siifolio2 = AV48Mi_SIIFolio2;
    AV157Cyrelorwwds_27_mi_hdl2 = AV67Mi_HDL2;
    AV158Cyrelorwwds_28_mi_rut2 = AV25Mi_Rut2;
    AV159Cyrelorwwds_29_mi_nombres2 = AV68Mi_Nombres2;
    AV160Cyrelorwwds_30_mi_apellidos2 = AV69Mi_Apellidos2;
    AV161Cyrelorwwds_31_mi_correo2 = AV70Mi_Correo2;
    AV162Cyrelorwwds_32_mi_vin2 = AV56Mi_Vin2;
    AV163Cyrelorwwds_33_mi_aak2 = AV71Mi_Aak2;
    AV164Cyrelorwwds_34_mi_homologado2 = AV72Mi_Homologado2;
    AV165Cyrelorwwds_35_mi_siifecha2 = AV121Mi_SIIFecha2;
    AV166Cyrelorwwds_36_mi_siifecha_to2 = AV122Mi_SIIFecha_To2;
    AV167Cyrelorwwds_37_mi_fechacarga2 = AV106Mi_FechaCarga2;
    AV168Cyrelorwwds_38_mi_fechacarga_to2 = AV107Mi_FechaCarga_To2;
    AV169Cyrelorwwds_39_mi_horacarga2 = AV108Mi_HoraCarga2;
    // Third slot, same order as the second: enabled flag, selector, operator, then the seventeen
    // values.
    AV170Cyrelorwwds_40_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
    AV171Cyrelorwwds_41_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
    AV172Cyrelorwwds_42_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
    AV173Cyrelorwwds_43_tbcountry3 = AV109tbCountry3;
    AV174Cyrelorwwds_44_mi_type3 = AV73Mi_Type3;
    AV175Cyrelorwwds_45_mi_number3 = AV57Mi_Number3;
    AV176Cyrelorwwds_46_mi_siifolio3 = AV49Mi_SIIFolio3;
    AV177Cyrelorwwds_47_mi_hdl3 = AV74Mi_HDL3;
    AV178Cyrelorwwds_48_mi_rut3 = AV29Mi_Rut3;
    AV179Cyrelorwwds_49_mi_nombres3 = AV75Mi_Nombres3;
    AV180Cyrelorwwds_50_mi_apellidos3 = AV76Mi_Apellidos3;
    AV181Cyrelorwwds_51_mi_correo3 = AV77Mi_Correo3;
    AV182Cyrelorwwds_52_mi_vin3 = AV58Mi_Vin3;
    AV183Cyrelorwwds_53_mi_aak3 = AV78Mi_Aak3;
    AV184Cyrelorwwds_54_mi_homologado3 = AV79Mi_Homologado3;
    AV185Cyrelorwwds_55_mi_siifecha3 = AV123Mi_SIIFecha3;
    AV186Cyrelorwwds_56_mi_siifecha_to3 = AV124Mi_SIIFecha_To3;
    AV187Cyrelorwwds_57_mi_fechacarga3 = AV110Mi_FechaCarga3;
    AV188Cyrelorwwds_58_mi_fechacarga_to3 = AV111Mi_FechaCarga_To3;
    AV189Cyrelorwwds_59_mi_horacarga3 = AV112Mi_HoraCarga3;
    // Grid column filters mostly come as a typed value plus a _sel value. Aak, SIIFecha and
    // FechaCarga instead carry a from value and a _to value, and Homologado has only a _sel value.
    AV190Cyrelorwwds_60_tftbcountry = AV113TFtbCountry;
    AV191Cyrelorwwds_61_tftbcountry_sel = AV114TFtbCountry_Sel;
    AV192Cyrelorwwds_62_tfmi_type = AV80TFMi_Type;
    AV193Cyrelorwwds_63_tfmi_type_sel = AV81TFMi_Type_Sel;
    AV194Cyrelorwwds_64_tfmi_number = AV82TFMi_Number;
    AV195Cyrelorwwds_65_tfmi_number_sel = AV83TFMi_Number_Sel;
    AV196Cyrelorwwds_66_tfmi_siifolio = AV84TFMi_SIIFolio;
    AV197Cyrelorwwds_67_tfmi_siifolio_sel = AV85TFMi_SIIFolio_Sel;
    AV198Cyrelorwwds_68_tfmi_hdl = AV86TFMi_HDL;
    AV199Cyrelorwwds_69_tfmi_hdl_sel = AV87TFMi_HDL_Sel;
    AV200Cyrelorwwds_70_tfmi_rut = AV88TFMi_Rut;
    AV201Cyrelorwwds_71_tfmi_rut_sel = AV89TFMi_Rut_Sel;
    AV202Cyrelorwwds_72_tfmi_nombres = AV90TFMi_Nombres;
    AV203Cyrelorwwds_73_tfmi_nombres_sel = AV91TFMi_Nombres_Sel;
    AV204Cyrelorwwds_74_tfmi_apellidos = AV92TFMi_Apellidos;
    AV205Cyrelorwwds_75_tfmi_apellidos_sel = AV93TFMi_Apellidos_Sel;
    AV206Cyrelorwwds_76_tfmi_correo = AV94TFMi_Correo;
    AV207Cyrelorwwds_77_tfmi_correo_sel = AV95TFMi_Correo_Sel;
    AV208Cyrelorwwds_78_tfmi_vin = AV96TFMi_Vin;
    AV209Cyrelorwwds_79_tfmi_vin_sel = AV97TFMi_Vin_Sel;
    AV210Cyrelorwwds_80_tfmi_aak = AV98TFMi_Aak;
    AV211Cyrelorwwds_81_tfmi_aak_to = AV99TFMi_Aak_To;
    // Homologado's selection is passed to dynParam below but is not among the values given to
    // execute.
    AV212Cyrelorwwds_82_tfmi_homologado_sel = AV52TFMi_Homologado_Sel;
    AV213Cyrelorwwds_83_tfmi_siifecha = AV125TFMi_SIIFecha;
    AV214Cyrelorwwds_84_tfmi_siifecha_to = AV126TFMi_SIIFecha_To;
    AV215Cyrelorwwds_85_tfmi_fechacarga = AV115TFMi_FechaCarga;
    AV216Cyrelorwwds_86_tfmi_fechacarga_to = AV116TFMi_FechaCarga_To;
    AV217Cyrelorwwds_87_tfmi_horacarga = AV117TFMi_HoraCarga;
    AV218Cyrelorwwds_88_tfmi_horacarga_sel = AV118TFMi_HoraCarga_Sel;
    // Gives cursor 0 the full filter state before execute opens it: all three slots, the grid
    // filters, the current record attributes and the ordering pair AV17OrderedBy/AV18OrderedDsc.
    // The enabled flags, selectors, operators, AV212 and the ordering pair are not passed to
    // execute, so they reach the cursor only through this call. Within the grid filters each _sel
    // value is listed before its typed value, the reverse of the execute order.
    pr_default.dynParam(0, new Object[]{ new Object[]{
    AV131Cyrelorwwds_1_dynamicfiltersselector1, AV132Cyrelorwwds_2_dynamicfiltersoperator1, AV133Cyrelorwwds_3_tbcountry1, AV134Cyrelorwwds_4_mi_type1, AV135Cyrelorwwds_5_mi_number1, AV136Cyrelorwwds_6_mi_siifolio1, AV137Cyrelorwwds_7_mi_hdl1, AV138Cyrelorwwds_8_mi_rut1, AV139Cyrelorwwds_9_mi_nombres1, AV140Cyrelorwwds_10_mi_apellidos1, AV141Cyrelorwwds_11_mi_correo1, AV142Cyrelorwwds_12_mi_vin1, AV143Cyrelorwwds_13_mi_aak1, AV144Cyrelorwwds_14_mi_homologado1, AV145Cyrelorwwds_15_mi_siifecha1, AV146Cyrelorwwds_16_mi_siifecha_to1, AV147Cyrelorwwds_17_mi_fechacarga1, AV148Cyrelorwwds_18_mi_fechacarga_to1, AV149Cyrelorwwds_19_mi_horacarga1,
    AV150Cyrelorwwds_20_dynamicfiltersenabled2, AV151Cyrelorwwds_21_dynamicfiltersselector2, AV152Cyrelorwwds_22_dynamicfiltersoperator2, AV153Cyrelorwwds_23_tbcountry2, AV154Cyrelorwwds_24_mi_type2, AV155Cyrelorwwds_25_mi_number2, AV156Cyrelorwwds_26_mi_siifolio2, AV157Cyrelorwwds_27_mi_hdl2, AV158Cyrelorwwds_28_mi_rut2, AV159Cyrelorwwds_29_mi_nombres2, AV160Cyrelorwwds_30_mi_apellidos2, AV161Cyrelorwwds_31_mi_correo2, AV162Cyrelorwwds_32_mi_vin2, AV163Cyrelorwwds_33_mi_aak2, AV164Cyrelorwwds_34_mi_homologado2, AV165Cyrelorwwds_35_mi_siifecha2, AV166Cyrelorwwds_36_mi_siifecha_to2, AV167Cyrelorwwds_37_mi_fechacarga2, AV168Cyrelorwwds_38_mi_fechacarga_to2, AV169Cyrelorwwds_39_mi_horacarga2,
    AV170Cyrelorwwds_40_dynamicfiltersenabled3, AV171Cyrelorwwds_41_dynamicfiltersselector3, AV172Cyrelorwwds_42_dynamicfiltersoperator3, AV173Cyrelorwwds_43_tbcountry3, AV174Cyrelorwwds_44_mi_type3, AV175Cyrelorwwds_45_mi_number3, AV176Cyrelorwwds_46_mi_siifolio3, AV177Cyrelorwwds_47_mi_hdl3, AV178Cyrelorwwds_48_mi_rut3, AV179Cyrelorwwds_49_mi_nombres3, AV180Cyrelorwwds_50_mi_apellidos3, AV181Cyrelorwwds_51_mi_correo3, AV182Cyrelorwwds_52_mi_vin3, AV183Cyrelorwwds_53_mi_aak3, AV184Cyrelorwwds_54_mi_homologado3, AV185Cyrelorwwds_55_mi_siifecha3, AV186Cyrelorwwds_56_mi_siifecha_to3, AV187Cyrelorwwds_57_mi_fechacarga3, AV188Cyrelorwwds_58_mi_fechacarga_to3, AV189Cyrelorwwds_59_mi_horacarga3,
    AV191Cyrelorwwds_61_tftbcountry_sel, AV190Cyrelorwwds_60_tftbcountry, AV193Cyrelorwwds_63_tfmi_type_sel, AV192Cyrelorwwds_62_tfmi_type, AV195Cyrelorwwds_65_tfmi_number_sel, AV194Cyrelorwwds_64_tfmi_number, AV197Cyrelorwwds_67_tfmi_siifolio_sel, AV196Cyrelorwwds_66_tfmi_siifolio, AV199Cyrelorwwds_69_tfmi_hdl_sel, AV198Cyrelorwwds_68_tfmi_hdl, AV201Cyrelorwwds_71_tfmi_rut_sel, AV200Cyrelorwwds_70_tfmi_rut, AV203Cyrelorwwds_73_tfmi_nombres_sel, AV202Cyrelorwwds_72_tfmi_nombres, AV205Cyrelorwwds_75_tfmi_apellidos_sel, AV204Cyrelorwwds_74_tfmi_apellidos, AV207Cyrelorwwds_77_tfmi_correo_sel, AV206Cyrelorwwds_76_tfmi_correo, AV209Cyrelorwwds_79_tfmi_vin_sel, AV208Cyrelorwwds_78_tfmi_vin, AV210Cyrelorwwds_80_tfmi_aak, AV211Cyrelorwwds_81_tfmi_aak_to, AV212Cyrelorwwds_82_tfmi_homologado_sel, AV213Cyrelorwwds_83_tfmi_siifecha, AV214Cyrelorwwds_84_tfmi_siifecha_to, AV215Cyrelorwwds_85_tfmi_fechacarga, AV216Cyrelorwwds_86_tfmi_fechacarga_to, AV218Cyrelorwwds_88_tfmi_horacarga_sel, AV217Cyrelorwwds_87_tfmi_horacarga,
    A1tbCountry, A1073Mi_Type, A1074Mi_Number, A1075Mi_SIIFolio, A1076Mi_HDL, A1077Mi_Rut, A1080Mi_Nombres, A1081Mi_Apellidos, A1083Mi_Correo, A1100Mi_Vin, A1107Mi_Aak, A1110Mi_Homologado, A1091Mi_SIIFecha, A1108Mi_FechaCarga, A1109Mi_HoraCarga,
    AV17OrderedBy, AV18OrderedDsc } ,
    new int[]{
    2, 2, 2, 8, 8, 8, 8, 10, 2, 2, 2, 8, 8, 8, 8, 10, 2, 2, 2, 8, 8, 8, 8, 2, 2, 2, 8, 8, 8, 8, 10, 10, 10, 10, 10, 2, 10, 2, 10, 8, 10, 8, 10, 10, 2, 10
    }
    });
    // Turns text filters into patterns ending in %. RTrim drops trailing blanks, then PadR fills
    // on the right with % up to a fixed width. tbCountry uses width 3, so "CL " trims to "CL" and
    // becomes "CL%", and "C" becomes "C%%".
    lV133Cyrelorwwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV133Cyrelorwwds_3_tbcountry1), 3, "%");
    // Most text filters use Concat instead, which appends exactly one % whatever the length. For
    // example, "ABC " trims to "ABC" and becomes "ABC%".
    lV134Cyrelorwwds_4_mi_type1 = StringUtil.Concat( StringUtil.RTrim( AV134Cyrelorwwds_4_mi_type1), "%", "");
    lV135Cyrelorwwds_5_mi_number1 = StringUtil.Concat( StringUtil.RTrim( AV135Cyrelorwwds_5_mi_number1), "%", "");
    lV136Cyrelorwwds_6_mi_siifolio1 = StringUtil.Concat( StringUtil.RTrim( AV136Cyrelorwwds_6_mi_siifolio1), "%", "");
    lV137Cyrelorwwds_7_mi_hdl1 = StringUtil.Concat( StringUtil.RTrim( AV137Cyrelorwwds_7_mi_hdl1), "%", "");
    lV138Cyrelorwwds_8_mi_rut1 = StringUtil.Concat( StringUtil.RTrim( AV138Cyrelorwwds_8_mi_rut1), "%", "");
    lV139Cyrelorwwds_9_mi_nombres1 = StringUtil.Concat( StringUtil.RTrim( AV139Cyrelorwwds_9_mi_nombres1), "%", "");
    lV140Cyrelorwwds_10_mi_apellidos1 = StringUtil.Concat( StringUtil.RTrim( AV140Cyrelorwwds_10_mi_apellidos1), "%", "");
    lV141Cyrelorwwds_11_mi_correo1 = StringUtil.Concat( StringUtil.RTrim( AV141Cyrelorwwds_11_mi_correo1), "%", "");
    // Vin is padded to 17 characters, so a short value gets many % signs. For example, "1HG"
    // becomes "1HG" followed by fourteen %.
    lV142Cyrelorwwds_12_mi_vin1 = StringUtil.PadR( StringUtil.RTrim( AV142Cyrelorwwds_12_mi_vin1), 17, "%");
    // HoraCarga is padded to 8 characters. A value that already has 8 characters after trimming
    // gets no % added by the padding.
    lV149Cyrelorwwds_19_mi_horacarga1 = StringUtil.PadR( StringUtil.RTrim( AV149Cyrelorwwds_19_mi_horacarga1), 8, "%");
    // Slot two uses the same rules and widths as slot one: 3 for tbCountry, 17 for Vin, 8 for
    // HoraCarga and one appended % for the other text fields.
    lV153Cyrelorwwds_23_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV153Cyrelorwwds_23_tbcountry2), 3, "%");
    lV154Cyrelorwwds_24_mi_type2 = StringUtil.Concat( StringUtil.RTrim( AV154Cyrelorwwds_24_mi_type2), "%", "");
    lV155Cyrelorwwds_25_mi_number2 = StringUtil.Concat( StringUtil.RTrim( AV155Cyrelorwwds_25_mi_number2), "%", "");
    lV156Cyrelorwwds_26_mi_siifolio2 = StringUtil.Concat( StringUtil.RTrim( AV156Cyrelorwwds_26_mi_siifolio2), "%", "");
    lV157Cyrelorwwds_27_mi_hdl2 = StringUtil.Concat( StringUtil.RTrim( AV157Cyrelorwwds_27_mi_hdl2), "%", "");
    lV158Cyrelorwwds_28_mi_rut2 = StringUtil.Concat( StringUtil.RTrim( AV158Cyrelorwwds_28_mi_rut2), "%", "");
    lV159Cyrelorwwds_29_mi_nombres2 = StringUtil.Concat( StringUtil.RTrim( AV159Cyrelorwwds_29_mi_nombres2), "%", "");
    lV160Cyrelorwwds_30_mi_apellidos2 = StringUtil.Concat( StringUtil.RTrim( AV160Cyrelorwwds_30_mi_apellidos2), "%", "");
    lV161Cyrelorwwds_31_mi_correo2 = StringUtil.Concat( StringUtil.RTrim( AV161Cyrelorwwds_31_mi_correo2), "%", "");
    lV162Cyrelorwwds_32_mi_vin2 = StringUtil.PadR( StringUtil.RTrim( AV162Cyrelorwwds_32_mi_vin2), 17, "%");
    lV169Cyrelorwwds_39_mi_horacarga2 = StringUtil.PadR( StringUtil.RTrim( AV169Cyrelorwwds_39_mi_horacarga2), 8, "%");
    // Slot three repeats the same widths and rules.
    lV173Cyrelorwwds_43_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV173Cyrelorwwds_43_tbcountry3), 3, "%");
    lV174Cyrelorwwds_44_mi_type3 = StringUtil.Concat( StringUtil.RTrim( AV174Cyrelorwwds_44_mi_type3), "%", "");
    lV175Cyrelorwwds_45_mi_number3 = StringUtil.Concat( StringUtil.RTrim( AV175Cyrelorwwds_45_mi_number3), "%", "");
    lV176Cyrelorwwds_46_mi_siifolio3 = StringUtil.Concat( StringUtil.RTrim( AV176Cyrelorwwds_46_mi_siifolio3), "%", "");
    lV177Cyrelorwwds_47_mi_hdl3 = StringUtil.Concat( StringUtil.RTrim( AV177Cyrelorwwds_47_mi_hdl3), "%", "");
    lV178Cyrelorwwds_48_mi_rut3 = StringUtil.Concat( StringUtil.RTrim( AV178Cyrelorwwds_48_mi_rut3), "%", "");
    lV179Cyrelorwwds_49_mi_nombres3 = StringUtil.Concat( StringUtil.RTrim( AV179Cyrelorwwds_49_mi_nombres3), "%", "");
    lV180Cyrelorwwds_50_mi_apellidos3 = StringUtil.Concat( StringUtil.RTrim( AV180Cyrelorwwds_50_mi_apellidos3), "%", "");
    lV181Cyrelorwwds_51_mi_correo3 = StringUtil.Concat( StringUtil.RTrim( AV181Cyrelorwwds_51_mi_correo3), "%", "");
    lV182Cyrelorwwds_52_mi_vin3 = StringUtil.PadR( StringUtil.RTrim( AV182Cyrelorwwds_52_mi_vin3), 17, "%");
    lV189Cyrelorwwds_59_mi_horacarga3 = StringUtil.PadR( StringUtil.RTrim( AV189Cyrelorwwds_59_mi_horacarga3), 8, "%");
    // Grid-filter patterns follow the same rules. Their _sel values and the Aak, SIIFecha and
    // FechaCarga from/to values are bound unchanged, as are the dynamic-slot Aak, Homologado and
    // date values.
    lV190Cyrelorwwds_60_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV190Cyrelorwwds_60_tftbcountry), 3, "%");
    lV192Cyrelorwwds_62_tfmi_type = StringUtil.Concat( StringUtil.RTrim( AV192Cyrelorwwds_62_tfmi_type), "%", "");
    lV194Cyrelorwwds_64_tfmi_number = StringUtil.Concat( StringUtil.RTrim( AV194Cyrelorwwds_64_tfmi_number), "%", "");
    lV196Cyrelorwwds_66_tfmi_siifolio = StringUtil.Concat( StringUtil.RTrim( AV196Cyrelorwwds_66_tfmi_siifolio), "%", "");
    lV198Cyrelorwwds_68_tfmi_hdl = StringUtil.Concat( StringUtil.RTrim( AV198Cyrelorwwds_68_tfmi_hdl), "%", "");
    lV200Cyrelorwwds_70_tfmi_rut = StringUtil.Concat( StringUtil.RTrim( AV200Cyrelorwwds_70_tfmi_rut), "%", "");
    lV202Cyrelorwwds_72_tfmi_nombres = StringUtil.Concat( StringUtil.RTrim( AV202Cyrelorwwds_72_tfmi_nombres), "%", "");
    lV204Cyrelorwwds_74_tfmi_apellidos = StringUtil.Concat( StringUtil.RTrim( AV204Cyrelorwwds_74_tfmi_apellidos), "%", "");
    lV206Cyrelorwwds_76_tfmi_correo = StringUtil.Concat( StringUtil.RTrim( AV206Cyrelorwwds_76_tfmi_correo), "%", "");
    lV208Cyrelorwwds_78_tfmi_vin = StringUtil.PadR( StringUtil.RTrim( AV208Cyrelorwwds_78_tfmi_vin), 17, "%");
    lV217Cyrelorwwds_87_tfmi_horacarga = StringUtil.PadR( StringUtil.RTrim( AV217Cyrelorwwds_87_tfmi_horacarga), 8, "%");
    /* Using cursor P00B72 */
    pr_default.execute(0, new Object[] {
    lV133Cyrelorwwds_3_tbcountry1, lV133Cyrelorwwds_3_tbcountry1, lV134Cyrelorwwds_4_mi_type1, lV134Cyrelorwwds_4_mi_type1, lV135Cyrelorwwds_5_mi_number1, lV135Cyrelorwwds_5_mi_number1, lV136Cyrelorwwds_6_mi_siifolio1, lV136Cyrelorwwds_6_mi_siifolio1, lV137Cyrelorwwds_7_mi_hdl1, lV137Cyrelorwwds_7_mi_hdl1, lV138Cyrelorwwds_8_mi_rut1, lV138Cyrelorwwds_8_mi_rut1, lV139Cyrelorwwds_9_mi_nombres1, lV139Cyrelorwwds_9_mi_nombres1, lV140Cyrelorwwds_10_mi_apellidos1, lV140Cyrelorwwds_10_mi_apellidos1, lV141Cyrelorwwds_11_mi_correo1, lV141Cyrelorwwds_11_mi_correo1, lV142Cyrelorwwds_12_mi_vin1, lV142Cyrelorwwds_12_mi_vin1, AV143Cyrelorwwds_13_mi_aak1, AV143Cyrelorwwds_13_mi_aak1, AV143Cyrelorwwds_13_mi_aak1, AV144Cyrelorwwds_14_mi_homologado1, AV145Cyrelorwwds_15_mi_siifecha1, AV145Cyrelorwwds_15_mi_siifecha1, AV145Cyrelorwwds_15_mi_siifecha1, AV145Cyrelorwwds_15_mi_siifecha1, AV146Cyrelorwwds_16_mi_siifecha_to1, AV147Cyrelorwwds_17_mi_fechacarga1, AV147Cyrelorwwds_17_mi_fechacarga1, AV147Cyrelorwwds_17_mi_fechacarga1, AV147Cyrelorwwds_17_mi_fechacarga1, AV148Cyrelorwwds_18_mi_fechacarga_to1, lV149Cyrelorwwds_19_mi_horacarga1, lV149Cyrelorwwds_19_mi_horacarga1,
    lV153Cyrelorwwds_23_tbcountry2, lV153Cyrelorwwds_23_tbcountry2, lV154Cyrelorwwds_24_mi_type2, lV154Cyrelorwwds_24_mi_type2, lV155Cyrelorwwds_25_mi_number2, lV155Cyrelorwwds_25_mi_number2, lV156Cyrelorwwds_26_mi_siifolio2, lV156Cyrelorwwds_26_mi_siifolio2, lV157Cyrelorwwds_27_mi_hdl2, lV157Cyrelorwwds_27_mi_hdl2, lV158Cyrelorwwds_28_mi_rut2, lV158Cyrelorwwds_28_mi_rut2, lV159Cyrelorwwds_29_mi_nombres2, lV159Cyrelorwwds_29_mi_nombres2, lV160Cyrelorwwds_30_mi_apellidos2, lV160Cyrelorwwds_30_mi_apellidos2, lV161Cyrelorwwds_31_mi_correo2, lV161Cyrelorwwds_31_mi_correo2, lV162Cyrelorwwds_32_mi_vin2, lV162Cyrelorwwds_32_mi_vin2, AV163Cyrelorwwds_33_mi_aak2, AV163Cyrelorwwds_33_mi_aak2, AV163Cyrelorwwds_33_mi_aak2, AV164Cyrelorwwds_34_mi_homologado2, AV165Cyrelorwwds_35_mi_siifecha2, AV165Cyrelorwwds_35_mi_siifecha2, AV165Cyrelorwwds_35_mi_siifecha2, AV165Cyrelorwwds_35_mi_siifecha2, AV166Cyrelorwwds_36_mi_siifecha_to2, AV167Cyrelorwwds_37_mi_fechacarga2, AV167Cyrelorwwds_37_mi_fechacarga2, AV167Cyrelorwwds_37_mi_fechacarga2, AV167Cyrelorwwds_37_mi_fechacarga2, AV168Cyrelorwwds_38_mi_fechacarga_to2, lV169Cyrelorwwds_39_mi_horacarga2, lV169Cyrelorwwds_39_mi_horacarga2,
    lV173Cyrelorwwds_43_tbcountry3, lV173Cyrelorwwds_43_tbcountry3, lV174Cyrelorwwds_44_mi_type3, lV174Cyrelorwwds_44_mi_type3, lV175Cyrelorwwds_45_mi_number3, lV175Cyrelorwwds_45_mi_number3, lV176Cyrelorwwds_46_mi_siifolio3, lV176Cyrelorwwds_46_mi_siifolio3, lV177Cyrelorwwds_47_mi_hdl3, lV177Cyrelorwwds_47_mi_hdl3, lV178Cyrelorwwds_48_mi_rut3, lV178Cyrelorwwds_48_mi_rut3, lV179Cyrelorwwds_49_mi_nombres3, lV179Cyrelorwwds_49_mi_nombres3, lV180Cyrelorwwds_50_mi_apellidos3, lV180Cyrelorwwds_50_mi_apellidos3, lV181Cyrelorwwds_51_mi_correo3, lV181Cyrelorwwds_51_mi_correo3, lV182Cyrelorwwds_52_mi_vin3, lV182Cyrelorwwds_52_mi_vin3, AV183Cyrelorwwds_53_mi_aak3, AV183Cyrelorwwds_53_mi_aak3, AV183Cyrelorwwds_53_mi_aak3, AV184Cyrelorwwds_54_mi_homologado3, AV185Cyrelorwwds_55_mi_siifecha3, AV185Cyrelorwwds_55_mi_siifecha3, AV185Cyrelorwwds_55_mi_siifecha3, AV185Cyrelorwwds_55_mi_siifecha3, AV186Cyrelorwwds_56_mi_siifecha_to3, AV187Cyrelorwwds_57_mi_fechacarga3, AV187Cyrelorwwds_57_mi_fechacarga3, AV187Cyrelorwwds_57_mi_fechacarga3, AV187Cyrelorwwds_57_mi_fechacarga3, AV188Cyrelorwwds_58_mi_fechacarga_to3, lV189Cyrelorwwds_59_mi_horacarga3, lV189Cyrelorwwds_59_mi_horacarga3,
    lV190Cyrelorwwds_60_tftbcountry, AV191Cyrelorwwds_61_tftbcountry_sel, lV192Cyrelorwwds_62_tfmi_type, AV193Cyrelorwwds_63_tfmi_type_sel, lV194Cyrelorwwds_64_tfmi_number, AV195Cyrelorwwds_65_tfmi_number_sel, lV196Cyrelorwwds_66_tfmi_siifolio, AV197Cyrelorwwds_67_tfmi_siifolio_sel, lV198Cyrelorwwds_68_tfmi_hdl, AV199Cyrelorwwds_69_tfmi_hdl_sel, lV200Cyrelorwwds_70_tfmi_rut, AV201Cyrelorwwds_71_tfmi_rut_sel, lV202Cyrelorwwds_72_tfmi_nombres, AV203Cyrelorwwds_73_tfmi_nombres_sel, lV204Cyrelorwwds_74_tfmi_apellidos, AV205Cyrelorwwds_75_tfmi_apellidos_sel, lV206Cyrelorwwds_76_tfmi_correo, AV207Cyrelorwwds_77_tfmi_correo_sel, lV208Cyrelorwwds_78_tfmi_vin, AV209Cyrelorwwds_79_tfmi_vin_sel, AV210Cyrelorwwds_80_tfmi_aak, AV211Cyrelorwwds_81_tfmi_aak_to, AV213Cyrelorwwds_83_tfmi_siifecha, AV214Cyrelorwwds_84_tfmi_siifecha_to, AV215Cyrelorwwds_85_tfmi_fechacarga, AV216Cyrelorwwds_86_tfmi_fechacarga_to, lV217Cyrelorwwds_87_tfmi_horacarga, AV218Cyrelorwwds_88_tfmi_horacarga_sel
    });
    // execute just above bound each dynamic-slot text pattern twice, each slot's Aak value three
    // times and each slot's SIIFecha and FechaCarga from date four times. The grid-filter values
    // are bound once each. The loop repeats until the cursor status is 101 and moves forward with
    // readNext at the end of each pass.
    while ( (pr_default.getStatus(0) != 101) )
    {
      // Loads the current record from element [0] of the P00B72 buffers into the A attributes,
      // along with their n null flags. HDL, SIIFolio, Number, Type and tbCountry are copied
      // without a null flag. Every column the loop below can write must be loaded here first, or
      // it would export the previous record's value.
      A1109Mi_HoraCarga = P00B72_A1109Mi_HoraCarga[0];
      n1109Mi_HoraCarga = P00B72_n1109Mi_HoraCarga[0];
      A1108Mi_FechaCarga = P00B72_A1108Mi_FechaCarga[0];
      n1108Mi_FechaCarga = P00B72_n1108Mi_FechaCarga[0];
      A1091Mi_SIIFecha = P00B72_A1091Mi_SIIFecha[0];
      n1091Mi_SIIFecha = P00B72_n1091Mi_SIIFecha[0];
      A1110Mi_Homologado = P00B72_A1110Mi_Homologado[0];
      n1110Mi_Homologado = P00B72_n1110Mi_Homologado[0];
      A1107Mi_Aak = P00B72_A1107Mi_Aak[0];
      n1107Mi_Aak = P00B72_n1107Mi_Aak[0];
      A1100Mi_Vin = P00B72_A1100Mi_Vin[0];
      n1100Mi_Vin = P00B72_n1100Mi_Vin[0];
      A1083Mi_Correo = P00B72_A1083Mi_Correo[0];
      n1083Mi_Correo = P00B72_n1083Mi_Correo[0];
      A1081Mi_Apellidos = P00B72_A1081Mi_Apellidos[0];
      n1081Mi_Apellidos = P00B72_n1081Mi_Apellidos[0];
      A1080Mi_Nombres = P00B72_A1080Mi_Nombres[0];
      n1080Mi_Nombres = P00B72_n1080Mi_Nombres[0];
      A1077Mi_Rut = P00B72_A1077Mi_Rut[0];
      n1077Mi_Rut = P00B72_n1077Mi_Rut[0];
      A1076Mi_HDL = P00B72_A1076Mi_HDL[0];
      // Like HDL above, SIIFolio, Number, Type and tbCountry have no matching n flag copied.
      A1075Mi_SIIFolio = P00B72_A1075Mi_SIIFolio[0];
      A1074Mi_Number = P00B72_A1074Mi_Number[0];
      A1073Mi_Type = P00B72_A1073Mi_Type[0];
      A1tbCountry = P00B72_A1tbCountry[0];
      // From here on the columns are not filter fields, but they are still loaded because the
      // column loop can export any of them when its selector entry is visible.
      A1078Mi_Empresa = P00B72_A1078Mi_Empresa[0];
      n1078Mi_Empresa = P00B72_n1078Mi_Empresa[0];
      A1079Mi_HDLNombre = P00B72_A1079Mi_HDLNombre[0];
      n1079Mi_HDLNombre = P00B72_n1079Mi_HDLNombre[0];
      A1082Mi_Giro = P00B72_A1082Mi_Giro[0];
      n1082Mi_Giro = P00B72_n1082Mi_Giro[0];
      A1084Mi_Fono = P00B72_A1084Mi_Fono[0];
      n1084Mi_Fono = P00B72_n1084Mi_Fono[0];
      A1085Mi_Celular = P00B72_A1085Mi_Celular[0];
      n1085Mi_Celular = P00B72_n1085Mi_Celular[0];
      A1086Mi_Direccion = P00B72_A1086Mi_Direccion[0];
      n1086Mi_Direccion = P00B72_n1086Mi_Direccion[0];
      A1087Mi_Tratamiento = P00B72_A1087Mi_Tratamiento[0];
      n1087Mi_Tratamiento = P00B72_n1087Mi_Tratamiento[0];
      A1088Mi_Comuna = P00B72_A1088Mi_Comuna[0];
      n1088Mi_Comuna = P00B72_n1088Mi_Comuna[0];
      A1089Mi_Ciudad = P00B72_A1089Mi_Ciudad[0];
      n1089Mi_Ciudad = P00B72_n1089Mi_Ciudad[0];
      A1090Mi_SIICodigo = P00B72_A1090Mi_SIICodigo[0];
      n1090Mi_SIICodigo = P00B72_n1090Mi_SIICodigo[0];
      A1092Mi_Descuento = P00B72_A1092Mi_Descuento[0];
      n1092Mi_Descuento = P00B72_n1092Mi_Descuento[0];
      A1093Mi_Neto = P00B72_A1093Mi_Neto[0];
      n1093Mi_Neto = P00B72_n1093Mi_Neto[0];
      A1094Mi_Iva = P00B72_A1094Mi_Iva[0];
      n1094Mi_Iva = P00B72_n1094Mi_Iva[0];
      A1095Mi_Bruto = P00B72_A1095Mi_Bruto[0];
      n1095Mi_Bruto = P00B72_n1095Mi_Bruto[0];
      A1096Mi_Contacto = P00B72_A1096Mi_Contacto[0];
      n1096Mi_Contacto = P00B72_n1096Mi_Contacto[0];
      A1097Mi_Asesor = P00B72_A1097Mi_Asesor[0];
      n1097Mi_Asesor = P00B72_n1097Mi_Asesor[0];
      A1098Mi_Estado = P00B72_A1098Mi_Estado[0];
      n1098Mi_Estado = P00B72_n1098Mi_Estado[0];
      A1099Mi_CarAdvisor = P00B72_A1099Mi_CarAdvisor[0];
      n1099Mi_CarAdvisor = P00B72_n1099Mi_CarAdvisor[0];
      A1101Mi_Servicio = P00B72_A1101Mi_Servicio[0];
      n1101Mi_Servicio = P00B72_n1101Mi_Servicio[0];
      A1102Mi_Kilometraje = P00B72_A1102Mi_Kilometraje[0];
      n1102Mi_Kilometraje = P00B72_n1102Mi_Kilometraje[0];
      A1103Mi_Patente = P00B72_A1103Mi_Patente[0];
      n1103Mi_Patente = P00B72_n1103Mi_Patente[0];
      A1104Mi_Marca = P00B72_A1104Mi_Marca[0];
      n1104Mi_Marca = P00B72_n1104Mi_Marca[0];
      A1105Mi_Modelo = P00B72_A1105Mi_Modelo[0];
      n1105Mi_Modelo = P00B72_n1105Mi_Modelo[0];
      A1106Mi_Version = P00B72_A1106Mi_Version[0];
      n1106Mi_Version = P00B72_n1106Mi_Version[0];
      A1199Mi_SeccionBase = P00B72_A1199Mi_SeccionBase[0];
      n1199Mi_SeccionBase = P00B72_n1199Mi_SeccionBase[0];
      A1200Mi_TipoFacturacion = P00B72_A1200Mi_TipoFacturacion[0];
      n1200Mi_TipoFacturacion = P00B72_n1200Mi_TipoFacturacion[0];
      // Moves to the next sheet row before writing, so the first record lands one row below the
      // value AV14CellRow held on entry. If it held 1, the first record goes to row 2.
      AV14CellRow = (int)(AV14CellRow+1);
      // S172 runs once per record, after the record is loaded and the row advanced, but before any
      // of that row's cells are written.
      S172 ();
      // A subroutine asked to stop. The cursor is closed here because this early return skips the
      // close at the end of the method. returnInSub stays true so the caller can also see the
      // request.
      if ( returnInSub )
      {
         pr_default.close(0);
         returnInSub = true;
         return;
      }
      // The visible-column counter restarts for each record, so every row places its cells
      // starting from AV15FirstColumn.
      AV43VisibleColumnCount = 0;
      // AV219GXV2 is a 1-based index into the selector's columns. The test uses <= Count, so the
      // last entry is included.
      AV219GXV2 = 1;
      while ( AV219GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
      {
         AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV219GXV2));
         // Hidden entries take no sheet column, so visible ones are packed side by side. For
         // example, with AV15FirstColumn 1 and entries tbCountry visible, Mi_Type hidden and
         // Mi_Rut visible, tbCountry goes to column 1 and Mi_Rut to column 2.
         if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
         {
            // Names are matched exactly with StrCmp, so selector entries must use these spellings.
            // A visible entry that matches none of the branches writes nothing but still advances
            // the counter, which leaves a blank cell.
            if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
            {
               // Text columns share one pattern. GXt_char1 is reset, wwp_export_securetext returns
               // its result for the value through the out parameter, and that result becomes the
               // cell text instead of the raw attribute.
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1tbCountry, out  GXt_char1) ;
               // Every branch writes to column AV15FirstColumn + AV43VisibleColumnCount. For
               // example, with AV15FirstColumn 2 and two visible columns already placed in this
               // row, the cell goes to column 4.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Type") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1073Mi_Type, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Number") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1074Mi_Number, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_SIIFolio") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1075Mi_SIIFolio, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_HDL") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1076Mi_HDL, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Rut") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1077Mi_Rut, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Nombres") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1080Mi_Nombres, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Apellidos") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1081Mi_Apellidos, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Correo") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1083Mi_Correo, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Vin") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1100Mi_Vin, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Aak") == 0 )
            {
               // Numeric columns (Aak here; Homologado, SIICodigo, Descuento, Neto, Iva, Bruto,
               // CarAdvisor and Kilometraje below) are cast to double and set as Number. They do
               // not go through wwp_export_securetext.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1107Mi_Aak);
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Homologado") == 0 )
            {
               // Homologado is filtered through a selection value but exported as a number, not as
               // text.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1110Mi_Homologado);
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_SIIFecha") == 0 )
            {
               // Date columns clear the time part with ResetTime, set the document's date format
               // and then assign the value as a Date. The format call is repeated before each date
               // cell, both here and for FechaCarga below.
               GXt_dtime2 = DateTimeUtil.ResetTime(A1091Mi_SIIFecha ) ;
               AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_FechaCarga") == 0 )
            {
               GXt_dtime2 = DateTimeUtil.ResetTime(A1108Mi_FechaCarga ) ;
               AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_HoraCarga") == 0 )
            {
               // HoraCarga is exported as text, not as a date or number, which matches its
               // handling as an 8-character pattern in the filters.
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1109Mi_HoraCarga, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Empresa") == 0 )
            {
               // Mi_Empresa and the columns after it have no filter in this method; they appear in
               // the export only when the selector marks them visible.
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1078Mi_Empresa, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_HDLNombre") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1079Mi_HDLNombre, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Giro") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1082Mi_Giro, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Fono") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1084Mi_Fono, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Celular") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1085Mi_Celular, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Direccion") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1086Mi_Direccion, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Tratamiento") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1087Mi_Tratamiento, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Comuna") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1088Mi_Comuna, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Ciudad") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1089Mi_Ciudad, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_SIICodigo") == 0 )
            {
               // SIICodigo is set as a Number, like the other numeric columns.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1090Mi_SIICodigo);
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Descuento") == 0 )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1092Mi_Descuento);
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Neto") == 0 )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1093Mi_Neto);
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Iva") == 0 )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1094Mi_Iva);
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Bruto") == 0 )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1095Mi_Bruto);
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Contacto") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1096Mi_Contacto, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Asesor") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1097Mi_Asesor, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Estado") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1098Mi_Estado, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_CarAdvisor") == 0 )
            {
               // CarAdvisor is set as a Number too, through the same cast to double.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1099Mi_CarAdvisor);
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Servicio") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1101Mi_Servicio, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Kilometraje") == 0 )
            {
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1102Mi_Kilometraje);
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Patente") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1103Mi_Patente, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Marca") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1104Mi_Marca, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Modelo") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1105Mi_Modelo, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_Version") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1106Mi_Version, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_SeccionBase") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1199Mi_SeccionBase, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "Mi_TipoFacturacion") == 0 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1200Mi_TipoFacturacion, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
            }
            // Counts every visible entry, whether or not one of the branches above matched its
            // name.
            AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
         }
         // Steps through every selector entry, visible or hidden.
         AV219GXV2 = (int)(AV219GXV2+1);
      }
      // S182 runs after all cells of the record are written and before readNext, with the same
      // early-exit handling as S172.
      S182 ();
      if ( returnInSub )
      {
         pr_default.close(0);
         returnInSub = true;
         return;
      }
      // Fetches the next record into the P00B72 buffers; the loop test then checks the new cursor
      // status.
      pr_default.readNext(0);
    }
    // Reached only when the loop ends normally. The two early-return paths close the cursor
    // themselves, so each of the three return paths closes cursor 0.
    pr_default.close(0);
  }

}
}
