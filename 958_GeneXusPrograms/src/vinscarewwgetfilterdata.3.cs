/*
 * Builds the list of suggested values for the rut column filter of a grid. The typed search text
 * becomes a partial rut filter, and every other grid filter is copied into a parallel set of
 * variables that are bound to a database cursor. The matching rows are read in runs of equal rut.
 * Each non-blank rut is added to an options list, and the size of its run is added to a parallel
 * list of counts. Reading stops once 50 options exist. All state lives in class fields, so the
 * copies and the LIKE patterns must be set before the cursor is prepared and opened, and the
 * cursor is closed at the end.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class vinscarewwgetfilterdata : GXProcedure
   {
      /// <summary>
      /// Appends to AV40Options and AV45OptionIndexes from cursor 1 and does not clear them first,
      /// so whatever the lists held on entry stays in front of the new entries.
      /// </summary>
      protected void S131( )
      {
         /* 'LOADLISTITEMS' Routine */
         returnInSub = false;
         // The search text replaces any rut filter the grid had. The trailing % wildcards added
         // further down turn it into a prefix match on rut.
         AV13TFVinsRut = AV35SearchTxt;
         // The exact rut selection is cleared, so only the partial text above limits the rut
         // column.
         AV14TFVinsRut_Sel = "";
         // From here every filter value is copied into a Vinscarewwds_ variable, and only those
         // copies reach dynParam and execute. A new grid filter needs a copy here and a slot in
         // both parameter lists below, or the suggestions will ignore it.
         AV88Vinscarewwds_1_dynamicfiltersselector1 = AV53DynamicFiltersSelector1;
         AV89Vinscarewwds_2_dynamicfiltersoperator1 = AV54DynamicFiltersOperator1;
         AV90Vinscarewwds_3_vinsrut1 = AV55VinsRut1;
         AV91Vinscarewwds_4_vinsfgnr1 = AV64VinsFGNR1;
         AV92Vinscarewwds_5_vinsnombres1 = AV65VinsNombres1;
         AV93Vinscarewwds_6_vinsapellidos1 = AV66VinsApellidos1;
         AV94Vinscarewwds_7_vinsestado1 = AV73VinsEstado1;
         // The second and third dynamic filter groups carry an enabled flag. Their values are
         // copied whether or not the flag is set, and the flag travels with them into dynParam.
         AV95Vinscarewwds_8_dynamicfiltersenabled2 = AV56DynamicFiltersEnabled2;
         AV96Vinscarewwds_9_dynamicfiltersselector2 = AV57DynamicFiltersSelector2;
         AV97Vinscarewwds_10_dynamicfiltersoperator2 = AV58DynamicFiltersOperator2;
         AV98Vinscarewwds_11_vinsrut2 = AV59VinsRut2;
         AV99Vinscarewwds_12_vinsfgnr2 = AV67VinsFGNR2;
         AV100Vinscarewwds_13_vinsnombres2 = AV68VinsNombres2;
         AV101Vinscarewwds_14_vinsapellidos2 = AV69VinsApellidos2;
         AV102Vinscarewwds_15_vinsestado2 = AV74VinsEstado2;
         AV103Vinscarewwds_16_dynamicfiltersenabled3 = AV60DynamicFiltersEnabled3;
         AV104Vinscarewwds_17_dynamicfiltersselector3 = AV61DynamicFiltersSelector3;
         AV105Vinscarewwds_18_dynamicfiltersoperator3 = AV62DynamicFiltersOperator3;
         AV106Vinscarewwds_19_vinsrut3 = AV63VinsRut3;
         AV107Vinscarewwds_20_vinsfgnr3 = AV70VinsFGNR3;
         AV108Vinscarewwds_21_vinsnombres3 = AV71VinsNombres3;
         AV109Vinscarewwds_22_vinsapellidos3 = AV72VinsApellidos3;
         AV110Vinscarewwds_23_vinsestado3 = AV75VinsEstado3;
         // Column filters come in pairs: a partial text value that gets a LIKE pattern below, and
         // an exact _Sel value that is passed on unchanged.
         AV111Vinscarewwds_24_tfvinsfgnr = AV11TFVinsFGNR;
         AV112Vinscarewwds_25_tfvinsfgnr_sel = AV12TFVinsFGNR_Sel;
         AV113Vinscarewwds_26_tfvinsrut = AV13TFVinsRut;
         AV114Vinscarewwds_27_tfvinsrut_sel = AV14TFVinsRut_Sel;
         AV115Vinscarewwds_28_tfvinsnombres = AV15TFVinsNombres;
         AV116Vinscarewwds_29_tfvinsnombres_sel = AV16TFVinsNombres_Sel;
         AV117Vinscarewwds_30_tfvinsapellidos = AV17TFVinsApellidos;
         AV118Vinscarewwds_31_tfvinsapellidos_sel = AV18TFVinsApellidos_Sel;
         AV119Vinscarewwds_32_tfvinsdireccion = AV19TFVinsDireccion;
         AV120Vinscarewwds_33_tfvinsdireccion_sel = AV20TFVinsDireccion_Sel;
         AV121Vinscarewwds_34_tfvinsciudad = AV21TFVinsCiudad;
         AV122Vinscarewwds_35_tfvinsciudad_sel = AV22TFVinsCiudad_Sel;
         AV123Vinscarewwds_36_tfvinscomuna = AV76TFVinsComuna;
         AV124Vinscarewwds_37_tfvinscomuna_sel = AV77TFVinsComuna_Sel;
         AV125Vinscarewwds_38_tfvinscelular = AV25TFVinsCelular;
         AV126Vinscarewwds_39_tfvinscelular_sel = AV26TFVinsCelular_Sel;
         AV127Vinscarewwds_40_tfvinscorreo = AV27TFVinsCorreo;
         AV128Vinscarewwds_41_tfvinscorreo_sel = AV28TFVinsCorreo_Sel;
         // The usage date filter is a from/to range rather than text, so it gets no pattern below
         // and both ends are passed as they are.
         AV129Vinscarewwds_42_tfvinsusadofecha = AV29TFVinsUsadoFecha;
         AV130Vinscarewwds_43_tfvinsusadofecha_to = AV30TFVinsUsadoFecha_To;
         AV131Vinscarewwds_44_tfvinusadohora = AV31TFVinUsadoHora;
         AV132Vinscarewwds_45_tfvinusadohora_sel = AV32TFVinUsadoHora_Sel;
         // The state filter is a collection of selected values, not a single text. Its Count is
         // passed to dynParam separately as well.
         AV133Vinscarewwds_46_tfvinsestado_sels = AV34TFVinsEstado_Sels;
         AV134Vinscarewwds_47_tfvinsgiro = AV78TFVinsGiro;
         AV135Vinscarewwds_48_tfvinsgiro_sel = AV79TFVinsGiro_Sel;
         AV136Vinscarewwds_49_tfvinstratamiento = AV80TFVinsTratamiento;
         AV137Vinscarewwds_50_tfvinstratamiento_sel = AV81TFVinsTratamiento_Sel;
         AV138Vinscarewwds_51_tfvinsnombreempresa = AV82TFVinsNombreEmpresa;
         AV139Vinscarewwds_52_tfvinsnombreempresa_sel = AV83TFVinsNombreEmpresa_Sel;
         // Prepares the conditions of cursor 1 from the current filter copies, the state selection
         // count and the attribute fields. It must run before execute so that the statement agrees
         // with the values bound there. The integer array is passed as given.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A1475VinsEstado ,
                                              AV133Vinscarewwds_46_tfvinsestado_sels ,
                                              AV88Vinscarewwds_1_dynamicfiltersselector1 ,
                                              AV89Vinscarewwds_2_dynamicfiltersoperator1 ,
                                              AV90Vinscarewwds_3_vinsrut1 ,
                                              AV91Vinscarewwds_4_vinsfgnr1 ,
                                              AV92Vinscarewwds_5_vinsnombres1 ,
                                              AV93Vinscarewwds_6_vinsapellidos1 ,
                                              AV94Vinscarewwds_7_vinsestado1 ,
                                              AV95Vinscarewwds_8_dynamicfiltersenabled2 ,
                                              AV96Vinscarewwds_9_dynamicfiltersselector2 ,
                                              AV97Vinscarewwds_10_dynamicfiltersoperator2 ,
                                              AV98Vinscarewwds_11_vinsrut2 ,
                                              AV99Vinscarewwds_12_vinsfgnr2 ,
                                              AV100Vinscarewwds_13_vinsnombres2 ,
                                              AV101Vinscarewwds_14_vinsapellidos2 ,
                                              AV102Vinscarewwds_15_vinsestado2 ,
                                              AV103Vinscarewwds_16_dynamicfiltersenabled3 ,
                                              AV104Vinscarewwds_17_dynamicfiltersselector3 ,
                                              AV105Vinscarewwds_18_dynamicfiltersoperator3 ,
                                              AV106Vinscarewwds_19_vinsrut3 ,
                                              AV107Vinscarewwds_20_vinsfgnr3 ,
                                              AV108Vinscarewwds_21_vinsnombres3 ,
                                              AV109Vinscarewwds_22_vinsapellidos3 ,
                                              AV110Vinscarewwds_23_vinsestado3 ,
                                              AV112Vinscarewwds_25_tfvinsfgnr_sel ,
                                              AV111Vinscarewwds_24_tfvinsfgnr ,
                                              AV114Vinscarewwds_27_tfvinsrut_sel ,
                                              AV113Vinscarewwds_26_tfvinsrut ,
                                              AV116Vinscarewwds_29_tfvinsnombres_sel ,
                                              AV115Vinscarewwds_28_tfvinsnombres ,
                                              AV118Vinscarewwds_31_tfvinsapellidos_sel ,
                                              AV117Vinscarewwds_30_tfvinsapellidos ,
                                              AV120Vinscarewwds_33_tfvinsdireccion_sel ,
                                              AV119Vinscarewwds_32_tfvinsdireccion ,
                                              AV122Vinscarewwds_35_tfvinsciudad_sel ,
                                              AV121Vinscarewwds_34_tfvinsciudad ,
                                              AV124Vinscarewwds_37_tfvinscomuna_sel ,
                                              AV123Vinscarewwds_36_tfvinscomuna ,
                                              AV126Vinscarewwds_39_tfvinscelular_sel ,
                                              AV125Vinscarewwds_38_tfvinscelular ,
                                              AV128Vinscarewwds_41_tfvinscorreo_sel ,
                                              AV127Vinscarewwds_40_tfvinscorreo ,
                                              AV129Vinscarewwds_42_tfvinsusadofecha ,
                                              AV130Vinscarewwds_43_tfvinsusadofecha_to ,
                                              AV132Vinscarewwds_45_tfvinusadohora_sel ,
                                              AV131Vinscarewwds_44_tfvinusadohora ,
                                              AV133Vinscarewwds_46_tfvinsestado_sels.Count ,
                                              AV135Vinscarewwds_48_tfvinsgiro_sel ,
                                              AV134Vinscarewwds_47_tfvinsgiro ,
                                              AV137Vinscarewwds_50_tfvinstratamiento_sel ,
                                              AV136Vinscarewwds_49_tfvinstratamiento ,
                                              AV139Vinscarewwds_52_tfvinsnombreempresa_sel ,
                                              AV138Vinscarewwds_51_tfvinsnombreempresa ,
                                              A1465VinsRut ,
                                              A1464VinsFGNR ,
                                              A1466VinsNombres ,
                                              A1467VinsApellidos ,
                                              A1468VinsDireccion ,
                                              A1469VinsCiudad ,
                                              A1470VinsComuna ,
                                              A1471VinsCelular ,
                                              A1472VinsCorreo ,
                                              A1473VinsUsadoFecha ,
                                              A1474VinUsadoHora ,
                                              A1682VinsGiro ,
                                              A1683VinsTratamiento ,
                                              A1684VinsNombreEmpresa } ,
                                              new int[]{
                                              2, 10, 2, 2, 10, 2, 2, 10, 2, 2, 8, 8, 3, 10, 10, 10, 10, 10, 10, 10, 10, 8, 10, 10, 10, 10, 10
                                              }
         });
         // Builds a LIKE pattern by right-trimming the value and padding it with % up to the
         // column width. For example, "123" in the 12-wide rut becomes "123" followed by nine %
         // characters. Each pattern in the dynamic-group block is assigned twice with the same
         // result and is then passed twice to execute.
         lV90Vinscarewwds_3_vinsrut1 = StringUtil.PadR( StringUtil.RTrim( AV90Vinscarewwds_3_vinsrut1), 12, "%");
         lV90Vinscarewwds_3_vinsrut1 = StringUtil.PadR( StringUtil.RTrim( AV90Vinscarewwds_3_vinsrut1), 12, "%");
         // FGNR patterns pad to 17 characters rather than 12.
         lV91Vinscarewwds_4_vinsfgnr1 = StringUtil.PadR( StringUtil.RTrim( AV91Vinscarewwds_4_vinsfgnr1), 17, "%");
         lV91Vinscarewwds_4_vinsfgnr1 = StringUtil.PadR( StringUtil.RTrim( AV91Vinscarewwds_4_vinsfgnr1), 17, "%");
         // Names and surnames get a single trailing % instead of padding, so "Ana" becomes "Ana%"
         // and an empty value becomes "%".
         lV92Vinscarewwds_5_vinsnombres1 = StringUtil.Concat( StringUtil.RTrim( AV92Vinscarewwds_5_vinsnombres1), "%", "");
         lV92Vinscarewwds_5_vinsnombres1 = StringUtil.Concat( StringUtil.RTrim( AV92Vinscarewwds_5_vinsnombres1), "%", "");
         lV93Vinscarewwds_6_vinsapellidos1 = StringUtil.Concat( StringUtil.RTrim( AV93Vinscarewwds_6_vinsapellidos1), "%", "");
         lV93Vinscarewwds_6_vinsapellidos1 = StringUtil.Concat( StringUtil.RTrim( AV93Vinscarewwds_6_vinsapellidos1), "%", "");
         // Builds the same four patterns for the second dynamic filter group.
         lV98Vinscarewwds_11_vinsrut2 = StringUtil.PadR( StringUtil.RTrim( AV98Vinscarewwds_11_vinsrut2), 12, "%");
         lV98Vinscarewwds_11_vinsrut2 = StringUtil.PadR( StringUtil.RTrim( AV98Vinscarewwds_11_vinsrut2), 12, "%");
         lV99Vinscarewwds_12_vinsfgnr2 = StringUtil.PadR( StringUtil.RTrim( AV99Vinscarewwds_12_vinsfgnr2), 17, "%");
         lV99Vinscarewwds_12_vinsfgnr2 = StringUtil.PadR( StringUtil.RTrim( AV99Vinscarewwds_12_vinsfgnr2), 17, "%");
         lV100Vinscarewwds_13_vinsnombres2 = StringUtil.Concat( StringUtil.RTrim( AV100Vinscarewwds_13_vinsnombres2), "%", "");
         lV100Vinscarewwds_13_vinsnombres2 = StringUtil.Concat( StringUtil.RTrim( AV100Vinscarewwds_13_vinsnombres2), "%", "");
         lV101Vinscarewwds_14_vinsapellidos2 = StringUtil.Concat( StringUtil.RTrim( AV101Vinscarewwds_14_vinsapellidos2), "%", "");
         lV101Vinscarewwds_14_vinsapellidos2 = StringUtil.Concat( StringUtil.RTrim( AV101Vinscarewwds_14_vinsapellidos2), "%", "");
         // Builds the same four patterns for the third dynamic filter group.
         lV106Vinscarewwds_19_vinsrut3 = StringUtil.PadR( StringUtil.RTrim( AV106Vinscarewwds_19_vinsrut3), 12, "%");
         lV106Vinscarewwds_19_vinsrut3 = StringUtil.PadR( StringUtil.RTrim( AV106Vinscarewwds_19_vinsrut3), 12, "%");
         lV107Vinscarewwds_20_vinsfgnr3 = StringUtil.PadR( StringUtil.RTrim( AV107Vinscarewwds_20_vinsfgnr3), 17, "%");
         lV107Vinscarewwds_20_vinsfgnr3 = StringUtil.PadR( StringUtil.RTrim( AV107Vinscarewwds_20_vinsfgnr3), 17, "%");
         lV108Vinscarewwds_21_vinsnombres3 = StringUtil.Concat( StringUtil.RTrim( AV108Vinscarewwds_21_vinsnombres3), "%", "");
         lV108Vinscarewwds_21_vinsnombres3 = StringUtil.Concat( StringUtil.RTrim( AV108Vinscarewwds_21_vinsnombres3), "%", "");
         lV109Vinscarewwds_22_vinsapellidos3 = StringUtil.Concat( StringUtil.RTrim( AV109Vinscarewwds_22_vinsapellidos3), "%", "");
         lV109Vinscarewwds_22_vinsapellidos3 = StringUtil.Concat( StringUtil.RTrim( AV109Vinscarewwds_22_vinsapellidos3), "%", "");
         // Column filter patterns are built once each. Padded widths follow each column: 17 FGNR,
         // 12 rut, 100 address, 40 commune and 20 mobile. City and email take a single trailing %
         // instead.
         lV111Vinscarewwds_24_tfvinsfgnr = StringUtil.PadR( StringUtil.RTrim( AV111Vinscarewwds_24_tfvinsfgnr), 17, "%");
         lV113Vinscarewwds_26_tfvinsrut = StringUtil.PadR( StringUtil.RTrim( AV113Vinscarewwds_26_tfvinsrut), 12, "%");
         lV115Vinscarewwds_28_tfvinsnombres = StringUtil.Concat( StringUtil.RTrim( AV115Vinscarewwds_28_tfvinsnombres), "%", "");
         lV117Vinscarewwds_30_tfvinsapellidos = StringUtil.Concat( StringUtil.RTrim( AV117Vinscarewwds_30_tfvinsapellidos), "%", "");
         lV119Vinscarewwds_32_tfvinsdireccion = StringUtil.PadR( StringUtil.RTrim( AV119Vinscarewwds_32_tfvinsdireccion), 100, "%");
         lV121Vinscarewwds_34_tfvinsciudad = StringUtil.Concat( StringUtil.RTrim( AV121Vinscarewwds_34_tfvinsciudad), "%", "");
         lV123Vinscarewwds_36_tfvinscomuna = StringUtil.PadR( StringUtil.RTrim( AV123Vinscarewwds_36_tfvinscomuna), 40, "%");
         lV125Vinscarewwds_38_tfvinscelular = StringUtil.PadR( StringUtil.RTrim( AV125Vinscarewwds_38_tfvinscelular), 20, "%");
         lV127Vinscarewwds_40_tfvinscorreo = StringUtil.Concat( StringUtil.RTrim( AV127Vinscarewwds_40_tfvinscorreo), "%", "");
         // The hour filter is also matched as text, padded to 8 characters.
         lV131Vinscarewwds_44_tfvinusadohora = StringUtil.PadR( StringUtil.RTrim( AV131Vinscarewwds_44_tfvinusadohora), 8, "%");
         // Giro pads to 60 characters.
         lV134Vinscarewwds_47_tfvinsgiro = StringUtil.PadR( StringUtil.RTrim( AV134Vinscarewwds_47_tfvinsgiro), 60, "%");
         // A width of 1 leaves room only for one character. An empty filter becomes "%", and a
         // single-character value stays as it is.
         lV136Vinscarewwds_49_tfvinstratamiento = StringUtil.PadR( StringUtil.RTrim( AV136Vinscarewwds_49_tfvinstratamiento), 1, "%");
         // Builds the last pattern before cursor 1 opens. Execute passes each dynamic-group text
         // pattern twice, then each state value twice, then each column pattern followed by its
         // exact _Sel value. The date range sits between the email and hour pairs.
         lV138Vinscarewwds_51_tfvinsnombreempresa = StringUtil.PadR( StringUtil.RTrim( AV138Vinscarewwds_51_tfvinsnombreempresa), 100, "%");
         /* Using cursor P00DZ3 */
         pr_default.execute(1, new Object[] {lV90Vinscarewwds_3_vinsrut1, lV90Vinscarewwds_3_vinsrut1, lV91Vinscarewwds_4_vinsfgnr1, lV91Vinscarewwds_4_vinsfgnr1, lV92Vinscarewwds_5_vinsnombres1, lV92Vinscarewwds_5_vinsnombres1, lV93Vinscarewwds_6_vinsapellidos1, lV93Vinscarewwds_6_vinsapellidos1, AV94Vinscarewwds_7_vinsestado1, AV94Vinscarewwds_7_vinsestado1, lV98Vinscarewwds_11_vinsrut2, lV98Vinscarewwds_11_vinsrut2, lV99Vinscarewwds_12_vinsfgnr2, lV99Vinscarewwds_12_vinsfgnr2, lV100Vinscarewwds_13_vinsnombres2, lV100Vinscarewwds_13_vinsnombres2, lV101Vinscarewwds_14_vinsapellidos2, lV101Vinscarewwds_14_vinsapellidos2, AV102Vinscarewwds_15_vinsestado2, AV102Vinscarewwds_15_vinsestado2, lV106Vinscarewwds_19_vinsrut3, lV106Vinscarewwds_19_vinsrut3, lV107Vinscarewwds_20_vinsfgnr3, lV107Vinscarewwds_20_vinsfgnr3, lV108Vinscarewwds_21_vinsnombres3, lV108Vinscarewwds_21_vinsnombres3, lV109Vinscarewwds_22_vinsapellidos3, lV109Vinscarewwds_22_vinsapellidos3, AV110Vinscarewwds_23_vinsestado3, AV110Vinscarewwds_23_vinsestado3, lV111Vinscarewwds_24_tfvinsfgnr, AV112Vinscarewwds_25_tfvinsfgnr_sel, lV113Vinscarewwds_26_tfvinsrut, AV114Vinscarewwds_27_tfvinsrut_sel, lV115Vinscarewwds_28_tfvinsnombres, AV116Vinscarewwds_29_tfvinsnombres_sel, lV117Vinscarewwds_30_tfvinsapellidos, AV118Vinscarewwds_31_tfvinsapellidos_sel, lV119Vinscarewwds_32_tfvinsdireccion, AV120Vinscarewwds_33_tfvinsdireccion_sel, lV121Vinscarewwds_34_tfvinsciudad, AV122Vinscarewwds_35_tfvinsciudad_sel, lV123Vinscarewwds_36_tfvinscomuna, AV124Vinscarewwds_37_tfvinscomuna_sel, lV125Vinscarewwds_38_tfvinscelular, AV126Vinscarewwds_39_tfvinscelular_sel, lV127Vinscarewwds_40_tfvinscorreo, AV128Vinscarewwds_41_tfvinscorreo_sel, AV129Vinscarewwds_42_tfvinsusadofecha, AV130Vinscarewwds_43_tfvinsusadofecha_to, lV131Vinscarewwds_44_tfvinusadohora, AV132Vinscarewwds_45_tfvinusadohora_sel, lV134Vinscarewwds_47_tfvinsgiro, AV135Vinscarewwds_48_tfvinsgiro_sel, lV136Vinscarewwds_49_tfvinstratamiento, AV137Vinscarewwds_50_tfvinstratamiento_sel, lV138Vinscarewwds_51_tfvinsnombreempresa, AV139Vinscarewwds_52_tfvinsnombreempresa_sel});
         // Status 101 marks the end of the cursor. Each pass of this loop handles one run of
         // consecutive rows that share a rut.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // BRKDZ3 records whether the cursor has already moved past the current row. The
            // readNext at the bottom of the loop depends on it, so no row is skipped or read
            // twice.
            BRKDZ3 = false;
            // Copies the current row into the attribute fields, each n-prefixed flag next to its
            // value. FGNR has no flag here.
            A1465VinsRut = P00DZ3_A1465VinsRut[0];
            n1465VinsRut = P00DZ3_n1465VinsRut[0];
            A1684VinsNombreEmpresa = P00DZ3_A1684VinsNombreEmpresa[0];
            n1684VinsNombreEmpresa = P00DZ3_n1684VinsNombreEmpresa[0];
            A1683VinsTratamiento = P00DZ3_A1683VinsTratamiento[0];
            n1683VinsTratamiento = P00DZ3_n1683VinsTratamiento[0];
            A1682VinsGiro = P00DZ3_A1682VinsGiro[0];
            n1682VinsGiro = P00DZ3_n1682VinsGiro[0];
            A1474VinUsadoHora = P00DZ3_A1474VinUsadoHora[0];
            n1474VinUsadoHora = P00DZ3_n1474VinUsadoHora[0];
            A1473VinsUsadoFecha = P00DZ3_A1473VinsUsadoFecha[0];
            n1473VinsUsadoFecha = P00DZ3_n1473VinsUsadoFecha[0];
            A1472VinsCorreo = P00DZ3_A1472VinsCorreo[0];
            n1472VinsCorreo = P00DZ3_n1472VinsCorreo[0];
            A1471VinsCelular = P00DZ3_A1471VinsCelular[0];
            n1471VinsCelular = P00DZ3_n1471VinsCelular[0];
            A1470VinsComuna = P00DZ3_A1470VinsComuna[0];
            n1470VinsComuna = P00DZ3_n1470VinsComuna[0];
            A1469VinsCiudad = P00DZ3_A1469VinsCiudad[0];
            n1469VinsCiudad = P00DZ3_n1469VinsCiudad[0];
            A1468VinsDireccion = P00DZ3_A1468VinsDireccion[0];
            n1468VinsDireccion = P00DZ3_n1468VinsDireccion[0];
            A1475VinsEstado = P00DZ3_A1475VinsEstado[0];
            n1475VinsEstado = P00DZ3_n1475VinsEstado[0];
            A1467VinsApellidos = P00DZ3_A1467VinsApellidos[0];
            n1467VinsApellidos = P00DZ3_n1467VinsApellidos[0];
            A1466VinsNombres = P00DZ3_A1466VinsNombres[0];
            n1466VinsNombres = P00DZ3_n1466VinsNombres[0];
            A1464VinsFGNR = P00DZ3_A1464VinsFGNR[0];
            // Counts the rows in this rut's run, and is reset for every run.
            AV47count = 0;
            // Advances while the next row has the same rut. The first row always matches, because
            // its rut was just copied into A1465VinsRut, so this loop runs at least once per outer
            // pass. For rows with ruts A, A, B, it counts 2 for A and leaves the cursor on B.
            while ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(P00DZ3_A1465VinsRut[0], A1465VinsRut) == 0 ) )
            {
               BRKDZ3 = false;
               // FGNR is refreshed on each row of the run, so after the loop it holds the value
               // from the run's last row.
               A1464VinsFGNR = P00DZ3_A1464VinsFGNR[0];
               AV47count = (long)(AV47count+1);
               // Set before readNext, so the outer loop knows the cursor has already left this
               // row.
               BRKDZ3 = true;
               pr_default.readNext(1);
            }
            // A blank or all-space rut is counted and consumed like any other, but adds no option
            // and no count.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1465VinsRut))) )
            {
               // The option text is the rut exactly as read, without trimming.
               AV39Option = A1465VinsRut;
               // Options and OptionIndexes grow together, so entry i of the counts belongs to
               // option i.
               AV40Options.Add(AV39Option, 0);
               // Formats the run size with the picture and then trims it. For example, 1234
               // becomes a grouped string such as 1,234 with no leading blanks, and 1 becomes "1".
               AV45OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV47count), "Z,ZZZ,ZZZ,ZZ9")), 0);
            }
            // The cap is checked after every run, including runs with a blank rut. No more than 50
            // options are added in one call, counting any entries the list already held.
            if ( AV40Options.Count == 50 )
            {
               // Leaves the outer loop with the cursor still open. The close below runs on this
               // path as well.
               if (true) break;
            }
            // Moves the cursor only if the inner loop has not already done so. Without this, the
            // outer loop could see the same row again.
            if ( ! BRKDZ3 )
            {
               BRKDZ3 = true;
               pr_default.readNext(1);
            }
         }
         // Releases cursor 1 both after the last row and after an early stop at 50 options.
         pr_default.close(1);
      }

   }

}
