/*
 * Exports inventory records to a spreadsheet, one sheet row per database record, honoring the
 * filters set on the inventory grid. S161 copies the current filter state into a second set of AV
 * fields, turns text filters into wildcard patterns, and opens cursor 0 with those values. It then
 * walks the result rows, loading each one into the A-prefixed fields. For each row it writes only
 * the columns that the columns selector marks visible. The unshown S172 and S182 run around each
 * row, and either one can stop the export by setting returnInSub.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class int_inventariowwexport : GXProcedure
   {
      /// <summary>
      /// Writes every record that matches the current filters into AV11ExcelDocument, starting one
      /// row below the value AV14CellRow holds on entry. Cursor 0 is configured by dynParam, opened
      /// by execute and advanced by readNext, in that order. The row position, the column layout
      /// and the early-stop flag are shared class fields, so the caller sees AV14CellRow left on
      /// the last row written and returnInSub set to true if a sub-step asked to stop.
      /// </summary>
      protected void S161( )
      {
         // Clears the flag first so that a true value left by an earlier sub-step cannot end this
         // loop at its first check.
         returnInSub = false ;
         // Copies the first dynamic filter group (selector, operator and one value or range per
         // attribute) into the AV121 to AV136 fields that the cursor reads. Group 1 gets no
         // enabled flag here. Groups 2 and 3 below each get one (AV137, AV154).
         AV121Int_inventariowwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1 ;
         AV122Int_inventariowwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1 ;
         AV123Int_inventariowwds_3_tbcountry1 = AV93tbCountry1 ;
         AV124Int_inventariowwds_4_ccsgrupoid1 = AV81VELRANEXGrupoID1 ;
         AV125Int_inventariowwds_5_ccscodigo1 = AV82VELRANEXCodigo1 ;
         AV126Int_inventariowwds_6_inv_record1 = AV83INV_Record1 ;
         AV127Int_inventariowwds_7_inv_repuesto1 = AV84INV_Repuesto1 ;
         AV128Int_inventariowwds_8_inv_repuestonombre1 = AV94INV_RepuestoNombre1 ;
         AV129Int_inventariowwds_9_inv_cantidad1 = AV95INV_Cantidad1 ;
         AV130Int_inventariowwds_10_inv_marca1 = AV96INV_Marca1 ;
         AV131Int_inventariowwds_11_inv_fechaenvio1 = AV22INV_FechaEnvio1 ;
         AV132Int_inventariowwds_12_inv_fechaenvio_to1 = AV23INV_FechaEnvio_To1 ;
         AV133Int_inventariowwds_13_inv_fechaultimacompra1 = AV97INV_FechaUltimaCompra1 ;
         AV134Int_inventariowwds_14_inv_fechaultimacompra_to1 = AV98INV_FechaUltimaCompra_To1 ;
         AV135Int_inventariowwds_15_inv_fechaultimaventa1 = AV99INV_FechaUltimaVenta1 ;
         AV136Int_inventariowwds_16_inv_fechaultimaventa_to1 = AV100INV_FechaUltimaVenta_To1 ;
         // Second dynamic filter group. It has the same shape as group 1 plus its enabled flag.
         AV137Int_inventariowwds_17_dynamicfiltersenabled2 = AV24DynamicFiltersEnabled2 ;
         AV138Int_inventariowwds_18_dynamicfiltersselector2 = AV25DynamicFiltersSelector2 ;
         AV139Int_inventariowwds_19_dynamicfiltersoperator2 = AV26DynamicFiltersOperator2 ;
         AV140Int_inventariowwds_20_tbcountry2 = AV101tbCountry2 ;
         AV141Int_inventariowwds_21_ccsgrupoid2 = AV85VELRANEXGrupoID2 ;
         AV142Int_inventariowwds_22_ccscodigo2 = AV86VELRANEXCodigo2 ;
         AV143Int_inventariowwds_23_inv_record2 = AV87INV_Record2 ;
         AV144Int_inventariowwds_24_inv_repuesto2 = AV88INV_Repuesto2 ;
         AV145Int_inventariowwds_25_inv_repuestonombre2 = AV102INV_RepuestoNombre2 ;
         AV146Int_inventariowwds_26_inv_cantidad2 = AV103INV_Cantidad2 ;
         AV147Int_inventariowwds_27_inv_marca2 = AV104INV_Marca2 ;
         AV148Int_inventariowwds_28_inv_fechaenvio2 = AV27INV_FechaEnvio2 ;
         AV149Int_inventariowwds_29_inv_fechaenvio_to2 = AV28INV_FechaEnvio_To2 ;
         AV150Int_inventariowwds_30_inv_fechaultimacompra2 = AV105INV_FechaUltimaCompra2 ;
         AV151Int_inventariowwds_31_inv_fechaultimacompra_to2 = AV106INV_FechaUltimaCompra_To2 ;
         AV152Int_inventariowwds_32_inv_fechaultimaventa2 = AV107INV_FechaUltimaVenta2 ;
         AV153Int_inventariowwds_33_inv_fechaultimaventa_to2 = AV108INV_FechaUltimaVenta_To2 ;
         // Third dynamic filter group. It has the same shape and is also led by its enabled flag.
         AV154Int_inventariowwds_34_dynamicfiltersenabled3 = AV29DynamicFiltersEnabled3 ;
         AV155Int_inventariowwds_35_dynamicfiltersselector3 = AV30DynamicFiltersSelector3 ;
         AV156Int_inventariowwds_36_dynamicfiltersoperator3 = AV31DynamicFiltersOperator3 ;
         AV157Int_inventariowwds_37_tbcountry3 = AV109tbCountry3 ;
         AV158Int_inventariowwds_38_ccsgrupoid3 = AV89VELRANEXGrupoID3 ;
         AV159Int_inventariowwds_39_ccscodigo3 = AV90VELRANEXCodigo3 ;
         AV160Int_inventariowwds_40_inv_record3 = AV91INV_Record3 ;
         AV161Int_inventariowwds_41_inv_repuesto3 = AV92INV_Repuesto3 ;
         AV162Int_inventariowwds_42_inv_repuestonombre3 = AV110INV_RepuestoNombre3 ;
         AV163Int_inventariowwds_43_inv_cantidad3 = AV111INV_Cantidad3 ;
         AV164Int_inventariowwds_44_inv_marca3 = AV112INV_Marca3 ;
         AV165Int_inventariowwds_45_inv_fechaenvio3 = AV32INV_FechaEnvio3 ;
         AV166Int_inventariowwds_46_inv_fechaenvio_to3 = AV33INV_FechaEnvio_To3 ;
         AV167Int_inventariowwds_47_inv_fechaultimacompra3 = AV113INV_FechaUltimaCompra3 ;
         AV168Int_inventariowwds_48_inv_fechaultimacompra_to3 = AV114INV_FechaUltimaCompra_To3 ;
         AV169Int_inventariowwds_49_inv_fechaultimaventa3 = AV115INV_FechaUltimaVenta3 ;
         AV170Int_inventariowwds_50_inv_fechaultimaventa_to3 = AV116INV_FechaUltimaVenta_To3 ;
         // Column filters. Text attributes come as a pair of typed value and _Sel selected value.
         // VELRANEXCodigo, INV_Cantidad and the three dates come as from/to pairs.
         AV171Int_inventariowwds_51_tftbcountry = AV50TFtbCountry ;
         AV172Int_inventariowwds_52_tftbcountry_sel = AV51TFtbCountry_Sel ;
         AV173Int_inventariowwds_53_tfccsgrupoid = AV52TFCCSGrupoID ;
         AV174Int_inventariowwds_54_tfccsgrupoid_sel = AV53TFCCSGrupoID_Sel ;
         AV175Int_inventariowwds_55_tfccscodigo = AV54TFCCSCodigo ;
         AV176Int_inventariowwds_56_tfccscodigo_to = AV55TFCCSCodigo_To ;
         AV177Int_inventariowwds_57_tfinv_record = AV56TFINV_Record ;
         AV178Int_inventariowwds_58_tfinv_record_sel = AV57TFINV_Record_Sel ;
         AV179Int_inventariowwds_59_tfinv_repuesto = AV58TFINV_Repuesto ;
         AV180Int_inventariowwds_60_tfinv_repuesto_sel = AV59TFINV_Repuesto_Sel ;
         AV181Int_inventariowwds_61_tfinv_repuestonombre = AV66TFINV_RepuestoNombre ;
         AV182Int_inventariowwds_62_tfinv_repuestonombre_sel = AV67TFINV_RepuestoNombre_Sel ;
         AV183Int_inventariowwds_63_tfinv_cantidad = AV68TFINV_Cantidad ;
         AV184Int_inventariowwds_64_tfinv_cantidad_to = AV69TFINV_Cantidad_To ;
         AV185Int_inventariowwds_65_tfinv_marca = AV72TFINV_Marca ;
         AV186Int_inventariowwds_66_tfinv_marca_sel = AV73TFINV_Marca_Sel ;
         AV187Int_inventariowwds_67_tfinv_fechaenvio = AV60TFINV_FechaEnvio ;
         AV188Int_inventariowwds_68_tfinv_fechaenvio_to = AV61TFINV_FechaEnvio_To ;
         AV189Int_inventariowwds_69_tfinv_fechaultimacompra = AV76TFINV_FechaUltimaCompra ;
         AV190Int_inventariowwds_70_tfinv_fechaultimacompra_to = AV77TFINV_FechaUltimaCompra_To ;
         AV191Int_inventariowwds_71_tfinv_fechaultimaventa = AV78TFINV_FechaUltimaVenta ;
         AV192Int_inventariowwds_72_tfinv_fechaultimaventa_to = AV79TFINV_FechaUltimaVenta_To ;
         // Registers the full set of filter values with cursor 0 before it is executed. The set
         // also includes the row attribute fields and the ordering pair
         // AV17OrderedBy/AV18OrderedDsc, followed by the accompanying int array. In the
         // column-filter part each _Sel value is listed before its typed value, which is the
         // reverse of the assignment order above. Keep this list in step with the cursor's own
         // parameter layout when adding or moving a filter.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV121Int_inventariowwds_1_dynamicfiltersselector1 ,
                                              AV122Int_inventariowwds_2_dynamicfiltersoperator1 ,
                                              AV123Int_inventariowwds_3_tbcountry1 ,
                                              AV124Int_inventariowwds_4_ccsgrupoid1 ,
                                              AV125Int_inventariowwds_5_ccscodigo1 ,
                                              AV126Int_inventariowwds_6_inv_record1 ,
                                              AV127Int_inventariowwds_7_inv_repuesto1 ,
                                              AV128Int_inventariowwds_8_inv_repuestonombre1 ,
                                              AV129Int_inventariowwds_9_inv_cantidad1 ,
                                              AV130Int_inventariowwds_10_inv_marca1 ,
                                              AV131Int_inventariowwds_11_inv_fechaenvio1 ,
                                              AV132Int_inventariowwds_12_inv_fechaenvio_to1 ,
                                              AV133Int_inventariowwds_13_inv_fechaultimacompra1 ,
                                              AV134Int_inventariowwds_14_inv_fechaultimacompra_to1 ,
                                              AV135Int_inventariowwds_15_inv_fechaultimaventa1 ,
                                              AV136Int_inventariowwds_16_inv_fechaultimaventa_to1 ,
                                              AV137Int_inventariowwds_17_dynamicfiltersenabled2 ,
                                              AV138Int_inventariowwds_18_dynamicfiltersselector2 ,
                                              AV139Int_inventariowwds_19_dynamicfiltersoperator2 ,
                                              AV140Int_inventariowwds_20_tbcountry2 ,
                                              AV141Int_inventariowwds_21_ccsgrupoid2 ,
                                              AV142Int_inventariowwds_22_ccscodigo2 ,
                                              AV143Int_inventariowwds_23_inv_record2 ,
                                              AV144Int_inventariowwds_24_inv_repuesto2 ,
                                              AV145Int_inventariowwds_25_inv_repuestonombre2 ,
                                              AV146Int_inventariowwds_26_inv_cantidad2 ,
                                              AV147Int_inventariowwds_27_inv_marca2 ,
                                              AV148Int_inventariowwds_28_inv_fechaenvio2 ,
                                              AV149Int_inventariowwds_29_inv_fechaenvio_to2 ,
                                              AV150Int_inventariowwds_30_inv_fechaultimacompra2 ,
                                              AV151Int_inventariowwds_31_inv_fechaultimacompra_to2 ,
                                              AV152Int_inventariowwds_32_inv_fechaultimaventa2 ,
                                              AV153Int_inventariowwds_33_inv_fechaultimaventa_to2 ,
                                              AV154Int_inventariowwds_34_dynamicfiltersenabled3 ,
                                              AV155Int_inventariowwds_35_dynamicfiltersselector3 ,
                                              AV156Int_inventariowwds_36_dynamicfiltersoperator3 ,
                                              AV157Int_inventariowwds_37_tbcountry3 ,
                                              AV158Int_inventariowwds_38_ccsgrupoid3 ,
                                              AV159Int_inventariowwds_39_ccscodigo3 ,
                                              AV160Int_inventariowwds_40_inv_record3 ,
                                              AV161Int_inventariowwds_41_inv_repuesto3 ,
                                              AV162Int_inventariowwds_42_inv_repuestonombre3 ,
                                              AV163Int_inventariowwds_43_inv_cantidad3 ,
                                              AV164Int_inventariowwds_44_inv_marca3 ,
                                              AV165Int_inventariowwds_45_inv_fechaenvio3 ,
                                              AV166Int_inventariowwds_46_inv_fechaenvio_to3 ,
                                              AV167Int_inventariowwds_47_inv_fechaultimacompra3 ,
                                              AV168Int_inventariowwds_48_inv_fechaultimacompra_to3 ,
                                              AV169Int_inventariowwds_49_inv_fechaultimaventa3 ,
                                              AV170Int_inventariowwds_50_inv_fechaultimaventa_to3 ,
                                              AV172Int_inventariowwds_52_tftbcountry_sel ,
                                              AV171Int_inventariowwds_51_tftbcountry ,
                                              AV174Int_inventariowwds_54_tfccsgrupoid_sel ,
                                              AV173Int_inventariowwds_53_tfccsgrupoid ,
                                              AV175Int_inventariowwds_55_tfccscodigo ,
                                              AV176Int_inventariowwds_56_tfccscodigo_to ,
                                              AV178Int_inventariowwds_58_tfinv_record_sel ,
                                              AV177Int_inventariowwds_57_tfinv_record ,
                                              AV180Int_inventariowwds_60_tfinv_repuesto_sel ,
                                              AV179Int_inventariowwds_59_tfinv_repuesto ,
                                              AV182Int_inventariowwds_62_tfinv_repuestonombre_sel ,
                                              AV181Int_inventariowwds_61_tfinv_repuestonombre ,
                                              AV183Int_inventariowwds_63_tfinv_cantidad ,
                                              AV184Int_inventariowwds_64_tfinv_cantidad_to ,
                                              AV186Int_inventariowwds_66_tfinv_marca_sel ,
                                              AV185Int_inventariowwds_65_tfinv_marca ,
                                              AV187Int_inventariowwds_67_tfinv_fechaenvio ,
                                              AV188Int_inventariowwds_68_tfinv_fechaenvio_to ,
                                              AV189Int_inventariowwds_69_tfinv_fechaultimacompra ,
                                              AV190Int_inventariowwds_70_tfinv_fechaultimacompra_to ,
                                              AV191Int_inventariowwds_71_tfinv_fechaultimaventa ,
                                              AV192Int_inventariowwds_72_tfinv_fechaultimaventa_to ,
                                              A1tbCountry ,
                                              A2VELRANEXGrupoID ,
                                              A3VELRANEXCodigo ,
                                              A1005INV_Record ,
                                              A1006INV_Repuesto ,
                                              A1010INV_RepuestoNombre ,
                                              A1011INV_Cantidad ,
                                              A1013INV_Marca ,
                                              A1007INV_FechaEnvio ,
                                              A1015INV_FechaUltimaCompra ,
                                              A1016INV_FechaUltimaVenta ,
                                              AV17OrderedBy ,
                                              AV18OrderedDsc } ,
                                              new int[]{
                                              2, 3, 3, 8, 8, 8, 8, 8, 8, 10, 2, 3, 3, 8, 8, 8, 8, 8, 8, 10, 2, 3, 3, 8, 8, 8, 8, 8, 8, 3, 3, 3, 3, 8, 8, 8, 8, 8, 8, 3, 10, 3, 10, 10, 8, 10, 8, 10, 8, 10, 2, 10
                                              }
         });
         // Builds the pattern form of each text filter from the trimmed value. PadR fills to a
         // fixed width with "%": for width 3, "CL" becomes "CL%". For width 20, "AB" becomes "AB"
         // followed by eighteen "%" characters. Country uses width 3, VELRANEXGrupoID uses width
         // 20 and INV_Record uses width 30.
         lV123Int_inventariowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV123Int_inventariowwds_3_tbcountry1), 3, "%") ;
         lV123Int_inventariowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV123Int_inventariowwds_3_tbcountry1), 3, "%") ;
         lV124Int_inventariowwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV124Int_inventariowwds_4_ccsgrupoid1), 20, "%") ;
         lV124Int_inventariowwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV124Int_inventariowwds_4_ccsgrupoid1), 20, "%") ;
         lV126Int_inventariowwds_6_inv_record1 = StringUtil.PadR( StringUtil.RTrim( AV126Int_inventariowwds_6_inv_record1), 30, "%") ;
         lV126Int_inventariowwds_6_inv_record1 = StringUtil.PadR( StringUtil.RTrim( AV126Int_inventariowwds_6_inv_record1), 30, "%") ;
         // INV_Repuesto, INV_RepuestoNombre and INV_Marca take a single trailing "%" instead of
         // padding. For example, "bolt  " trims to "bolt" and becomes "bolt%". An empty filter
         // becomes just "%".
         lV127Int_inventariowwds_7_inv_repuesto1 = StringUtil.Concat( StringUtil.RTrim( AV127Int_inventariowwds_7_inv_repuesto1), "%", "") ;
         lV127Int_inventariowwds_7_inv_repuesto1 = StringUtil.Concat( StringUtil.RTrim( AV127Int_inventariowwds_7_inv_repuesto1), "%", "") ;
         lV128Int_inventariowwds_8_inv_repuestonombre1 = StringUtil.Concat( StringUtil.RTrim( AV128Int_inventariowwds_8_inv_repuestonombre1), "%", "") ;
         lV128Int_inventariowwds_8_inv_repuestonombre1 = StringUtil.Concat( StringUtil.RTrim( AV128Int_inventariowwds_8_inv_repuestonombre1), "%", "") ;
         lV130Int_inventariowwds_10_inv_marca1 = StringUtil.Concat( StringUtil.RTrim( AV130Int_inventariowwds_10_inv_marca1), "%", "") ;
         lV130Int_inventariowwds_10_inv_marca1 = StringUtil.Concat( StringUtil.RTrim( AV130Int_inventariowwds_10_inv_marca1), "%", "") ;
         // The same pattern rules are applied to the second dynamic group's text values.
         lV140Int_inventariowwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV140Int_inventariowwds_20_tbcountry2), 3, "%") ;
         lV140Int_inventariowwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV140Int_inventariowwds_20_tbcountry2), 3, "%") ;
         lV141Int_inventariowwds_21_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV141Int_inventariowwds_21_ccsgrupoid2), 20, "%") ;
         lV141Int_inventariowwds_21_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV141Int_inventariowwds_21_ccsgrupoid2), 20, "%") ;
         lV143Int_inventariowwds_23_inv_record2 = StringUtil.PadR( StringUtil.RTrim( AV143Int_inventariowwds_23_inv_record2), 30, "%") ;
         lV143Int_inventariowwds_23_inv_record2 = StringUtil.PadR( StringUtil.RTrim( AV143Int_inventariowwds_23_inv_record2), 30, "%") ;
         lV144Int_inventariowwds_24_inv_repuesto2 = StringUtil.Concat( StringUtil.RTrim( AV144Int_inventariowwds_24_inv_repuesto2), "%", "") ;
         lV144Int_inventariowwds_24_inv_repuesto2 = StringUtil.Concat( StringUtil.RTrim( AV144Int_inventariowwds_24_inv_repuesto2), "%", "") ;
         lV145Int_inventariowwds_25_inv_repuestonombre2 = StringUtil.Concat( StringUtil.RTrim( AV145Int_inventariowwds_25_inv_repuestonombre2), "%", "") ;
         lV145Int_inventariowwds_25_inv_repuestonombre2 = StringUtil.Concat( StringUtil.RTrim( AV145Int_inventariowwds_25_inv_repuestonombre2), "%", "") ;
         lV147Int_inventariowwds_27_inv_marca2 = StringUtil.Concat( StringUtil.RTrim( AV147Int_inventariowwds_27_inv_marca2), "%", "") ;
         lV147Int_inventariowwds_27_inv_marca2 = StringUtil.Concat( StringUtil.RTrim( AV147Int_inventariowwds_27_inv_marca2), "%", "") ;
         // The same pattern rules are applied to the third dynamic group's text values.
         lV157Int_inventariowwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV157Int_inventariowwds_37_tbcountry3), 3, "%") ;
         lV157Int_inventariowwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV157Int_inventariowwds_37_tbcountry3), 3, "%") ;
         lV158Int_inventariowwds_38_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV158Int_inventariowwds_38_ccsgrupoid3), 20, "%") ;
         lV158Int_inventariowwds_38_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV158Int_inventariowwds_38_ccsgrupoid3), 20, "%") ;
         lV160Int_inventariowwds_40_inv_record3 = StringUtil.PadR( StringUtil.RTrim( AV160Int_inventariowwds_40_inv_record3), 30, "%") ;
         lV160Int_inventariowwds_40_inv_record3 = StringUtil.PadR( StringUtil.RTrim( AV160Int_inventariowwds_40_inv_record3), 30, "%") ;
         lV161Int_inventariowwds_41_inv_repuesto3 = StringUtil.Concat( StringUtil.RTrim( AV161Int_inventariowwds_41_inv_repuesto3), "%", "") ;
         lV161Int_inventariowwds_41_inv_repuesto3 = StringUtil.Concat( StringUtil.RTrim( AV161Int_inventariowwds_41_inv_repuesto3), "%", "") ;
         lV162Int_inventariowwds_42_inv_repuestonombre3 = StringUtil.Concat( StringUtil.RTrim( AV162Int_inventariowwds_42_inv_repuestonombre3), "%", "") ;
         lV162Int_inventariowwds_42_inv_repuestonombre3 = StringUtil.Concat( StringUtil.RTrim( AV162Int_inventariowwds_42_inv_repuestonombre3), "%", "") ;
         lV164Int_inventariowwds_44_inv_marca3 = StringUtil.Concat( StringUtil.RTrim( AV164Int_inventariowwds_44_inv_marca3), "%", "") ;
         lV164Int_inventariowwds_44_inv_marca3 = StringUtil.Concat( StringUtil.RTrim( AV164Int_inventariowwds_44_inv_marca3), "%", "") ;
         // Pattern forms of the typed column-filter values. The matching _Sel values are passed to
         // the cursor unchanged.
         lV171Int_inventariowwds_51_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV171Int_inventariowwds_51_tftbcountry), 3, "%") ;
         lV173Int_inventariowwds_53_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV173Int_inventariowwds_53_tfccsgrupoid), 20, "%") ;
         lV177Int_inventariowwds_57_tfinv_record = StringUtil.PadR( StringUtil.RTrim( AV177Int_inventariowwds_57_tfinv_record), 30, "%") ;
         lV179Int_inventariowwds_59_tfinv_repuesto = StringUtil.Concat( StringUtil.RTrim( AV179Int_inventariowwds_59_tfinv_repuesto), "%", "") ;
         lV181Int_inventariowwds_61_tfinv_repuestonombre = StringUtil.Concat( StringUtil.RTrim( AV181Int_inventariowwds_61_tfinv_repuestonombre), "%", "") ;
         // This is the last pattern built. Every lV field that the execute call below passes must
         // be set before that call.
         lV185Int_inventariowwds_65_tfinv_marca = StringUtil.Concat( StringUtil.RTrim( AV185Int_inventariowwds_65_tfinv_marca), "%", "") ;
         /* Using cursor P00AI2 */
         pr_default.execute(0, new Object[] {lV123Int_inventariowwds_3_tbcountry1, lV123Int_inventariowwds_3_tbcountry1, lV124Int_inventariowwds_4_ccsgrupoid1, lV124Int_inventariowwds_4_ccsgrupoid1, AV125Int_inventariowwds_5_ccscodigo1, AV125Int_inventariowwds_5_ccscodigo1, AV125Int_inventariowwds_5_ccscodigo1, lV126Int_inventariowwds_6_inv_record1, lV126Int_inventariowwds_6_inv_record1, lV127Int_inventariowwds_7_inv_repuesto1, lV127Int_inventariowwds_7_inv_repuesto1, lV128Int_inventariowwds_8_inv_repuestonombre1, lV128Int_inventariowwds_8_inv_repuestonombre1, AV129Int_inventariowwds_9_inv_cantidad1, AV129Int_inventariowwds_9_inv_cantidad1, AV129Int_inventariowwds_9_inv_cantidad1, lV130Int_inventariowwds_10_inv_marca1, lV130Int_inventariowwds_10_inv_marca1, AV131Int_inventariowwds_11_inv_fechaenvio1, AV131Int_inventariowwds_11_inv_fechaenvio1, AV131Int_inventariowwds_11_inv_fechaenvio1, AV131Int_inventariowwds_11_inv_fechaenvio1, AV132Int_inventariowwds_12_inv_fechaenvio_to1, AV133Int_inventariowwds_13_inv_fechaultimacompra1, AV133Int_inventariowwds_13_inv_fechaultimacompra1, AV133Int_inventariowwds_13_inv_fechaultimacompra1, AV133Int_inventariowwds_13_inv_fechaultimacompra1, AV134Int_inventariowwds_14_inv_fechaultimacompra_to1, AV135Int_inventariowwds_15_inv_fechaultimaventa1, AV135Int_inventariowwds_15_inv_fechaultimaventa1, AV135Int_inventariowwds_15_inv_fechaultimaventa1, AV135Int_inventariowwds_15_inv_fechaultimaventa1, AV136Int_inventariowwds_16_inv_fechaultimaventa_to1, lV140Int_inventariowwds_20_tbcountry2, lV140Int_inventariowwds_20_tbcountry2, lV141Int_inventariowwds_21_ccsgrupoid2, lV141Int_inventariowwds_21_ccsgrupoid2, AV142Int_inventariowwds_22_ccscodigo2, AV142Int_inventariowwds_22_ccscodigo2, AV142Int_inventariowwds_22_ccscodigo2, lV143Int_inventariowwds_23_inv_record2, lV143Int_inventariowwds_23_inv_record2, lV144Int_inventariowwds_24_inv_repuesto2, lV144Int_inventariowwds_24_inv_repuesto2, lV145Int_inventariowwds_25_inv_repuestonombre2, lV145Int_inventariowwds_25_inv_repuestonombre2, AV146Int_inventariowwds_26_inv_cantidad2, AV146Int_inventariowwds_26_inv_cantidad2, AV146Int_inventariowwds_26_inv_cantidad2, lV147Int_inventariowwds_27_inv_marca2, lV147Int_inventariowwds_27_inv_marca2, AV148Int_inventariowwds_28_inv_fechaenvio2, AV148Int_inventariowwds_28_inv_fechaenvio2, AV148Int_inventariowwds_28_inv_fechaenvio2, AV148Int_inventariowwds_28_inv_fechaenvio2, AV149Int_inventariowwds_29_inv_fechaenvio_to2, AV150Int_inventariowwds_30_inv_fechaultimacompra2, AV150Int_inventariowwds_30_inv_fechaultimacompra2, AV150Int_inventariowwds_30_inv_fechaultimacompra2, AV150Int_inventariowwds_30_inv_fechaultimacompra2, AV151Int_inventariowwds_31_inv_fechaultimacompra_to2, AV152Int_inventariowwds_32_inv_fechaultimaventa2, AV152Int_inventariowwds_32_inv_fechaultimaventa2, AV152Int_inventariowwds_32_inv_fechaultimaventa2, AV152Int_inventariowwds_32_inv_fechaultimaventa2, AV153Int_inventariowwds_33_inv_fechaultimaventa_to2, lV157Int_inventariowwds_37_tbcountry3, lV157Int_inventariowwds_37_tbcountry3, lV158Int_inventariowwds_38_ccsgrupoid3, lV158Int_inventariowwds_38_ccsgrupoid3, AV159Int_inventariowwds_39_ccscodigo3, AV159Int_inventariowwds_39_ccscodigo3, AV159Int_inventariowwds_39_ccscodigo3, lV160Int_inventariowwds_40_inv_record3, lV160Int_inventariowwds_40_inv_record3, lV161Int_inventariowwds_41_inv_repuesto3, lV161Int_inventariowwds_41_inv_repuesto3, lV162Int_inventariowwds_42_inv_repuestonombre3, lV162Int_inventariowwds_42_inv_repuestonombre3, AV163Int_inventariowwds_43_inv_cantidad3, AV163Int_inventariowwds_43_inv_cantidad3, AV163Int_inventariowwds_43_inv_cantidad3, lV164Int_inventariowwds_44_inv_marca3, lV164Int_inventariowwds_44_inv_marca3, AV165Int_inventariowwds_45_inv_fechaenvio3, AV165Int_inventariowwds_45_inv_fechaenvio3, AV165Int_inventariowwds_45_inv_fechaenvio3, AV165Int_inventariowwds_45_inv_fechaenvio3, AV166Int_inventariowwds_46_inv_fechaenvio_to3, AV167Int_inventariowwds_47_inv_fechaultimacompra3, AV167Int_inventariowwds_47_inv_fechaultimacompra3, AV167Int_inventariowwds_47_inv_fechaultimacompra3, AV167Int_inventariowwds_47_inv_fechaultimacompra3, AV168Int_inventariowwds_48_inv_fechaultimacompra_to3, AV169Int_inventariowwds_49_inv_fechaultimaventa3, AV169Int_inventariowwds_49_inv_fechaultimaventa3, AV169Int_inventariowwds_49_inv_fechaultimaventa3, AV169Int_inventariowwds_49_inv_fechaultimaventa3, AV170Int_inventariowwds_50_inv_fechaultimaventa_to3, lV171Int_inventariowwds_51_tftbcountry, AV172Int_inventariowwds_52_tftbcountry_sel, lV173Int_inventariowwds_53_tfccsgrupoid, AV174Int_inventariowwds_54_tfccsgrupoid_sel, AV175Int_inventariowwds_55_tfccscodigo, AV176Int_inventariowwds_56_tfccscodigo_to, lV177Int_inventariowwds_57_tfinv_record, AV178Int_inventariowwds_58_tfinv_record_sel, lV179Int_inventariowwds_59_tfinv_repuesto, AV180Int_inventariowwds_60_tfinv_repuesto_sel, lV181Int_inventariowwds_61_tfinv_repuestonombre, AV182Int_inventariowwds_62_tfinv_repuestonombre_sel, AV183Int_inventariowwds_63_tfinv_cantidad, AV184Int_inventariowwds_64_tfinv_cantidad_to, lV185Int_inventariowwds_65_tfinv_marca, AV186Int_inventariowwds_66_tfinv_marca_sel, AV187Int_inventariowwds_67_tfinv_fechaenvio, AV188Int_inventariowwds_68_tfinv_fechaenvio_to, AV189Int_inventariowwds_69_tfinv_fechaultimacompra, AV190Int_inventariowwds_70_tfinv_fechaultimacompra_to, AV191Int_inventariowwds_71_tfinv_fechaultimaventa, AV192Int_inventariowwds_72_tfinv_fechaultimaventa_to});
         // The execute call above passes many values more than once to match the cursor's
         // parameter slots. Code and quantity filters each appear three times, and each date-from
         // filter appears four times before its single date-to. Rows are then read until the
         // cursor status becomes 101, which readNext at the bottom of the loop produces once it
         // runs past the last row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Loads the current row (buffer index 0) into the A fields. Each n-prefixed field
            // receives that column's null indicator right after its value.
            A1016INV_FechaUltimaVenta = P00AI2_A1016INV_FechaUltimaVenta[0] ;
            n1016INV_FechaUltimaVenta = P00AI2_n1016INV_FechaUltimaVenta[0] ;
            A1015INV_FechaUltimaCompra = P00AI2_A1015INV_FechaUltimaCompra[0] ;
            n1015INV_FechaUltimaCompra = P00AI2_n1015INV_FechaUltimaCompra[0] ;
            A1007INV_FechaEnvio = P00AI2_A1007INV_FechaEnvio[0] ;
            n1007INV_FechaEnvio = P00AI2_n1007INV_FechaEnvio[0] ;
            A1013INV_Marca = P00AI2_A1013INV_Marca[0] ;
            n1013INV_Marca = P00AI2_n1013INV_Marca[0] ;
            A1011INV_Cantidad = P00AI2_A1011INV_Cantidad[0] ;
            n1011INV_Cantidad = P00AI2_n1011INV_Cantidad[0] ;
            A1010INV_RepuestoNombre = P00AI2_A1010INV_RepuestoNombre[0] ;
            n1010INV_RepuestoNombre = P00AI2_n1010INV_RepuestoNombre[0] ;
            A1006INV_Repuesto = P00AI2_A1006INV_Repuesto[0] ;
            A1005INV_Record = P00AI2_A1005INV_Record[0] ;
            A3VELRANEXCodigo = P00AI2_A3VELRANEXCodigo[0] ;
            A2VELRANEXGrupoID = P00AI2_A2VELRANEXGrupoID[0] ;
            A1tbCountry = P00AI2_A1tbCountry[0] ;
            // INV_Empresa, INV_Comuna, INV_Grupo and INV_CostoUnitario are read from the row even
            // though none of them is among the filter values. Here they serve only as export
            // columns.
            A1008INV_Empresa = P00AI2_A1008INV_Empresa[0] ;
            n1008INV_Empresa = P00AI2_n1008INV_Empresa[0] ;
            A1009INV_Comuna = P00AI2_A1009INV_Comuna[0] ;
            n1009INV_Comuna = P00AI2_n1009INV_Comuna[0] ;
            A1012INV_Grupo = P00AI2_A1012INV_Grupo[0] ;
            n1012INV_Grupo = P00AI2_n1012INV_Grupo[0] ;
            A1014INV_CostoUnitario = P00AI2_A1014INV_CostoUnitario[0] ;
            n1014INV_CostoUnitario = P00AI2_n1014INV_CostoUnitario[0] ;
            // The row number advances before anything is written. If AV14CellRow holds 1 on entry,
            // the first record lands on sheet row 2 and the next on row 3.
            AV14CellRow = (int)(AV14CellRow+1) ;
            // S172 runs once per record after the row number moves and before any cell of the row
            // is written. If it sets returnInSub, that record's row stays empty.
            S172 ();
            if ( returnInSub )
            {
               // The cursor is closed before leaving so an early stop does not leave it open.
               // returnInSub stays true so the caller can tell the export ended early.
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // The visible-column offset restarts at zero for every record, so each row starts at
            // AV15FirstColumn.
            AV47VisibleColumnCount = 0 ;
            // The selector's Columns collection is walked with a 1-based index, running from 1 to
            // Count inclusive as Item expects.
            AV193GXV2 = 1;
            while ( AV193GXV2 <= AV39ColumnsSelector.gxTpr_Columns.Count )
            {
               AV41ColumnsSelector_Column = (GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV39ColumnsSelector.gxTpr_Columns.Item(AV193GXV2));
               // Hidden columns are skipped without advancing AV47VisibleColumnCount, so visible
               // columns pack to the left. For example, with AV15FirstColumn 1 and columns A
               // visible, B hidden, C visible, A goes to column 1 and C to column 2.
               if ( AV41ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // Column names are matched by exact StrCmp equality, so a name that differs in
                  // case or spelling falls through every branch.
                  if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
                  {
                     // Text columns reset GXt_char1, pass the raw value through
                     // wwp_export_securetext, and write the returned string as the cell's Text.
                     GXt_char1 = "" ;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1tbCountry, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
                  {
                     GXt_char1 = "" ;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A2VELRANEXGrupoID, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXCodigo") == 0 )
                  {
                     // Numeric attributes are written through Number as double rather than as
                     // text, so the sheet holds real numbers.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A3VELRANEXCodigo);
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "INV_Record") == 0 )
                  {
                     GXt_char1 = "" ;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1005INV_Record, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "INV_Repuesto") == 0 )
                  {
                     GXt_char1 = "" ;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1006INV_Repuesto, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "INV_RepuestoNombre") == 0 )
                  {
                     GXt_char1 = "" ;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1010INV_RepuestoNombre, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "INV_Cantidad") == 0 )
                  {
                     // Quantity is written as a number, the same as the code column.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A1011INV_Cantidad);
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "INV_Marca") == 0 )
                  {
                     GXt_char1 = "" ;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1013INV_Marca, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "INV_FechaEnvio") == 0 )
                  {
                     // Date columns drop the time part with ResetTime, set the document's date
                     // format, and then assign the value to Date.
                     GXt_dtime2 = DateTimeUtil.ResetTime( A1007INV_FechaEnvio ) ;
                     // The date format is applied right before each date cell is written, every
                     // time a date column is written.
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "INV_FechaUltimaCompra") == 0 )
                  {
                     // Last-purchase date follows the same steps as the shipping date.
                     GXt_dtime2 = DateTimeUtil.ResetTime( A1015INV_FechaUltimaCompra ) ;
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "INV_FechaUltimaVenta") == 0 )
                  {
                     // Last-sale date follows the same steps as well.
                     GXt_dtime2 = DateTimeUtil.ResetTime( A1016INV_FechaUltimaVenta ) ;
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "INV_Empresa") == 0 )
                  {
                     // Empresa is written as secure text like the other text columns.
                     GXt_char1 = "" ;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1008INV_Empresa, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "INV_Comuna") == 0 )
                  {
                     GXt_char1 = "" ;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1009INV_Comuna, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "INV_Grupo") == 0 )
                  {
                     GXt_char1 = "" ;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1012INV_Grupo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "INV_CostoUnitario") == 0 )
                  {
                     // Unit cost is written as a number through Number.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A1014INV_CostoUnitario);
                  }
                  // The offset advances for every visible column, including one whose name matched
                  // no branch. Such a column leaves an empty cell in its position rather than
                  // shifting later columns left.
                  AV47VisibleColumnCount = (long)(AV47VisibleColumnCount+1) ;
               }
               // Moves to the next selector column whether or not the current one was visible.
               AV193GXV2 = (int)(AV193GXV2+1) ;
            }
            // S182 runs after all of the record's cells are written. Setting returnInSub there
            // ends the export with this row kept.
            S182 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // Advances the cursor. The loop condition then checks whether the status has become
            // 101.
            pr_default.readNext(0);
         }
         // Normal end after the last row. The cursor is closed and returnInSub stays false.
         pr_default.close(0);
      }

   }

}
