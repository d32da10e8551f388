/*
 * Builds the suggestion list for the comuna column filter of a grid. The typed search text becomes
 * a partial-match pattern on comuna, every other grid filter is copied into working variables, and
 * cursor 6 returns the matching rows. Adjacent rows that share one comuna value are merged into a
 * single option, and the number of rows in that run is recorded beside it. Collection stops once
 * 50 options exist. S181 takes no arguments. It reads filter fields already set on the instance
 * and fills the members AV40Options and AV45OptionIndexes in step, so position i in each describes
 * the same comuna.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Runs as a GXProcedure. All state used by S181, such as the filter values, the cursor buffers
   /// and the result collections, lives in instance fields rather than locals.
   /// </summary>
   public class vinscarewwgetfilterdata : GXProcedure
   {
      /// <summary>
      /// Returns nothing: its output is the entries it appends to AV40Options and
      /// AV45OptionIndexes. It must run with the filter fields already populated, because it copies
      /// them before it configures and executes the cursor.
      /// </summary>
      protected void S181( )
      {
         returnInSub = false;
         // Uses the text typed into the comuna filter box as the comuna "contains-like" filter.
         // This narrows the suggestions to comunas starting with what was typed.
         AV76TFVinsComuna = AV35SearchTxt;
         // Clears the exact comuna selection so that a value already picked in this column does
         // not restrict its own suggestion list down to that single value.
         AV77TFVinsComuna_Sel = "";
         // The Vinscarewwds_ variables are the ones handed to dynParam and execute below. They
         // hold a snapshot of the live filters taken here, so later changes to the AV5x/AV6x/AV7x
         // fields do not affect this query.
         AV88Vinscarewwds_1_dynamicfiltersselector1 = AV53DynamicFiltersSelector1;
         AV89Vinscarewwds_2_dynamicfiltersoperator1 = AV54DynamicFiltersOperator1;
         AV90Vinscarewwds_3_vinsrut1 = AV55VinsRut1;
         AV91Vinscarewwds_4_vinsfgnr1 = AV64VinsFGNR1;
         AV92Vinscarewwds_5_vinsnombres1 = AV65VinsNombres1;
         AV93Vinscarewwds_6_vinsapellidos1 = AV66VinsApellidos1;
         AV94Vinscarewwds_7_vinsestado1 = AV73VinsEstado1;
         // Filter rows 2 and 3 carry an extra enabled flag besides selector, operator and the five
         // values; row 1 has no such flag.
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
         // Column filters come in pairs: a free-text value that becomes a wildcard pattern, and a
         // _Sel value that is passed to the cursor unchanged.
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
         // The comuna pair takes the search text and the cleared selection set at the top, not the
         // grid's own comuna filter fields.
         AV123Vinscarewwds_36_tfvinscomuna = AV76TFVinsComuna;
         AV124Vinscarewwds_37_tfvinscomuna_sel = AV77TFVinsComuna_Sel;
         AV125Vinscarewwds_38_tfvinscelular = AV25TFVinsCelular;
         AV126Vinscarewwds_39_tfvinscelular_sel = AV26TFVinsCelular_Sel;
         AV127Vinscarewwds_40_tfvinscorreo = AV27TFVinsCorreo;
         AV128Vinscarewwds_41_tfvinscorreo_sel = AV28TFVinsCorreo_Sel;
         // The usage date is a from/to range, so unlike the text columns it has no wildcard
         // pattern or _Sel value.
         AV129Vinscarewwds_42_tfvinsusadofecha = AV29TFVinsUsadoFecha;
         AV130Vinscarewwds_43_tfvinsusadofecha_to = AV30TFVinsUsadoFecha_To;
         AV131Vinscarewwds_44_tfvinusadohora = AV31TFVinUsadoHora;
         AV132Vinscarewwds_45_tfvinusadohora_sel = AV32TFVinUsadoHora_Sel;
         // The status filter is a collection of selected values rather than a single value. Its
         // Count is passed separately to dynParam, so an empty collection can be told apart from a
         // filled one.
         AV133Vinscarewwds_46_tfvinsestado_sels = AV34TFVinsEstado_Sels;
         AV134Vinscarewwds_47_tfvinsgiro = AV78TFVinsGiro;
         AV135Vinscarewwds_48_tfvinsgiro_sel = AV79TFVinsGiro_Sel;
         AV136Vinscarewwds_49_tfvinstratamiento = AV80TFVinsTratamiento;
         AV137Vinscarewwds_50_tfvinstratamiento_sel = AV81TFVinsTratamiento_Sel;
         AV138Vinscarewwds_51_tfvinsnombreempresa = AV82TFVinsNombreEmpresa;
         AV139Vinscarewwds_52_tfvinsnombreempresa_sel = AV83TFVinsNombreEmpresa_Sel;
         // Supplies cursor 6 with the current filter values, the status collection size and the
         // row attribute fields before execution, along with a fixed integer array. The value
         // order in this array must stay aligned with the parameter order the cursor expects.
         pr_default.dynParam(6, new Object[]{ new Object[]{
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
         // Builds the LIKE pattern for the row-1 RUT filter: trailing blanks are cut, then the
         // text is right-padded with % to 12 characters. For example, "12345" becomes
         // "12345%%%%%%%". Each dynamic-row pattern appears twice in the execute argument list.
         lV90Vinscarewwds_3_vinsrut1 = StringUtil.PadR( StringUtil.RTrim( AV90Vinscarewwds_3_vinsrut1), 12, "%");
         lV90Vinscarewwds_3_vinsrut1 = StringUtil.PadR( StringUtil.RTrim( AV90Vinscarewwds_3_vinsrut1), 12, "%");
         // FGNR patterns are padded with % to 17 characters instead of 12, for example "AB1"
         // becomes "AB1" followed by 14 % signs.
         lV91Vinscarewwds_4_vinsfgnr1 = StringUtil.PadR( StringUtil.RTrim( AV91Vinscarewwds_4_vinsfgnr1), 17, "%");
         lV91Vinscarewwds_4_vinsfgnr1 = StringUtil.PadR( StringUtil.RTrim( AV91Vinscarewwds_4_vinsfgnr1), 17, "%");
         // Names and surnames are not padded to a width. The trimmed text simply gets one %
         // appended, so "Ana " becomes "Ana%".
         lV92Vinscarewwds_5_vinsnombres1 = StringUtil.Concat( StringUtil.RTrim( AV92Vinscarewwds_5_vinsnombres1), "%", "");
         lV92Vinscarewwds_5_vinsnombres1 = StringUtil.Concat( StringUtil.RTrim( AV92Vinscarewwds_5_vinsnombres1), "%", "");
         lV93Vinscarewwds_6_vinsapellidos1 = StringUtil.Concat( StringUtil.RTrim( AV93Vinscarewwds_6_vinsapellidos1), "%", "");
         lV93Vinscarewwds_6_vinsapellidos1 = StringUtil.Concat( StringUtil.RTrim( AV93Vinscarewwds_6_vinsapellidos1), "%", "");
         // Filter rows 2 and 3 repeat exactly the same pattern rules as row 1, each on its own
         // copy of the values.
         lV98Vinscarewwds_11_vinsrut2 = StringUtil.PadR( StringUtil.RTrim( AV98Vinscarewwds_11_vinsrut2), 12, "%");
         lV98Vinscarewwds_11_vinsrut2 = StringUtil.PadR( StringUtil.RTrim( AV98Vinscarewwds_11_vinsrut2), 12, "%");
         lV99Vinscarewwds_12_vinsfgnr2 = StringUtil.PadR( StringUtil.RTrim( AV99Vinscarewwds_12_vinsfgnr2), 17, "%");
         lV99Vinscarewwds_12_vinsfgnr2 = StringUtil.PadR( StringUtil.RTrim( AV99Vinscarewwds_12_vinsfgnr2), 17, "%");
         lV100Vinscarewwds_13_vinsnombres2 = StringUtil.Concat( StringUtil.RTrim( AV100Vinscarewwds_13_vinsnombres2), "%", "");
         lV100Vinscarewwds_13_vinsnombres2 = StringUtil.Concat( StringUtil.RTrim( AV100Vinscarewwds_13_vinsnombres2), "%", "");
         lV101Vinscarewwds_14_vinsapellidos2 = StringUtil.Concat( StringUtil.RTrim( AV101Vinscarewwds_14_vinsapellidos2), "%", "");
         lV101Vinscarewwds_14_vinsapellidos2 = StringUtil.Concat( StringUtil.RTrim( AV101Vinscarewwds_14_vinsapellidos2), "%", "");
         lV106Vinscarewwds_19_vinsrut3 = StringUtil.PadR( StringUtil.RTrim( AV106Vinscarewwds_19_vinsrut3), 12, "%");
         lV106Vinscarewwds_19_vinsrut3 = StringUtil.PadR( StringUtil.RTrim( AV106Vinscarewwds_19_vinsrut3), 12, "%");
         lV107Vinscarewwds_20_vinsfgnr3 = StringUtil.PadR( StringUtil.RTrim( AV107Vinscarewwds_20_vinsfgnr3), 17, "%");
         lV107Vinscarewwds_20_vinsfgnr3 = StringUtil.PadR( StringUtil.RTrim( AV107Vinscarewwds_20_vinsfgnr3), 17, "%");
         lV108Vinscarewwds_21_vinsnombres3 = StringUtil.Concat( StringUtil.RTrim( AV108Vinscarewwds_21_vinsnombres3), "%", "");
         lV108Vinscarewwds_21_vinsnombres3 = StringUtil.Concat( StringUtil.RTrim( AV108Vinscarewwds_21_vinsnombres3), "%", "");
         lV109Vinscarewwds_22_vinsapellidos3 = StringUtil.Concat( StringUtil.RTrim( AV109Vinscarewwds_22_vinsapellidos3), "%", "");
         lV109Vinscarewwds_22_vinsapellidos3 = StringUtil.Concat( StringUtil.RTrim( AV109Vinscarewwds_22_vinsapellidos3), "%", "");
         // Column filter patterns are built once each, and each is followed in the execute
         // argument list by its matching _Sel value.
         lV111Vinscarewwds_24_tfvinsfgnr = StringUtil.PadR( StringUtil.RTrim( AV111Vinscarewwds_24_tfvinsfgnr), 17, "%");
         lV113Vinscarewwds_26_tfvinsrut = StringUtil.PadR( StringUtil.RTrim( AV113Vinscarewwds_26_tfvinsrut), 12, "%");
         lV115Vinscarewwds_28_tfvinsnombres = StringUtil.Concat( StringUtil.RTrim( AV115Vinscarewwds_28_tfvinsnombres), "%", "");
         lV117Vinscarewwds_30_tfvinsapellidos = StringUtil.Concat( StringUtil.RTrim( AV117Vinscarewwds_30_tfvinsapellidos), "%", "");
         // Each padded pattern uses its own fixed width per column. Direccion and nombre empresa
         // use 100, giro 60, comuna 40 and celular 20.
         lV119Vinscarewwds_32_tfvinsdireccion = StringUtil.PadR( StringUtil.RTrim( AV119Vinscarewwds_32_tfvinsdireccion), 100, "%");
         lV121Vinscarewwds_34_tfvinsciudad = StringUtil.Concat( StringUtil.RTrim( AV121Vinscarewwds_34_tfvinsciudad), "%", "");
         // The comuna pattern comes from the search text. For example, "San" becomes "San"
         // followed by 37 % signs, filling 40 characters.
         lV123Vinscarewwds_36_tfvinscomuna = StringUtil.PadR( StringUtil.RTrim( AV123Vinscarewwds_36_tfvinscomuna), 40, "%");
         lV125Vinscarewwds_38_tfvinscelular = StringUtil.PadR( StringUtil.RTrim( AV125Vinscarewwds_38_tfvinscelular), 20, "%");
         lV127Vinscarewwds_40_tfvinscorreo = StringUtil.Concat( StringUtil.RTrim( AV127Vinscarewwds_40_tfvinscorreo), "%", "");
         // Hora is padded to 8 characters, so "10:" becomes "10:%%%%%".
         lV131Vinscarewwds_44_tfvinusadohora = StringUtil.PadR( StringUtil.RTrim( AV131Vinscarewwds_44_tfvinusadohora), 8, "%");
         lV134Vinscarewwds_47_tfvinsgiro = StringUtil.PadR( StringUtil.RTrim( AV134Vinscarewwds_47_tfvinsgiro), 60, "%");
         // With a width of 1, an empty tratamiento becomes the single character "%", while a
         // one-character value is left without any wildcard.
         lV136Vinscarewwds_49_tfvinstratamiento = StringUtil.PadR( StringUtil.RTrim( AV136Vinscarewwds_49_tfvinstratamiento), 1, "%");
         lV138Vinscarewwds_51_tfvinsnombreempresa = StringUtil.PadR( StringUtil.RTrim( AV138Vinscarewwds_51_tfvinsnombreempresa), 100, "%");
         /* Using cursor P00DZ8 */
         pr_default.execute(6, new Object[] {lV90Vinscarewwds_3_vinsrut1, lV90Vinscarewwds_3_vinsrut1, lV91Vinscarewwds_4_vinsfgnr1, lV91Vinscarewwds_4_vinsfgnr1, lV92Vinscarewwds_5_vinsnombres1, lV92Vinscarewwds_5_vinsnombres1, lV93Vinscarewwds_6_vinsapellidos1, lV93Vinscarewwds_6_vinsapellidos1, AV94Vinscarewwds_7_vinsestado1, AV94Vinscarewwds_7_vinsestado1, lV98Vinscarewwds_11_vinsrut2, lV98Vinscarewwds_11_vinsrut2, lV99Vinscarewwds_12_vinsfgnr2, lV99Vinscarewwds_12_vinsfgnr2, lV100Vinscarewwds_13_vinsnombres2, lV100Vinscarewwds_13_vinsnombres2, lV101Vinscarewwds_14_vinsapellidos2, lV101Vinscarewwds_14_vinsapellidos2, AV102Vinscarewwds_15_vinsestado2, AV102Vinscarewwds_15_vinsestado2, lV106Vinscarewwds_19_vinsrut3, lV106Vinscarewwds_19_vinsrut3, lV107Vinscarewwds_20_vinsfgnr3, lV107Vinscarewwds_20_vinsfgnr3, lV108Vinscarewwds_21_vinsnombres3, lV108Vinscarewwds_21_vinsnombres3, lV109Vinscarewwds_22_vinsapellidos3, lV109Vinscarewwds_22_vinsapellidos3, AV110Vinscarewwds_23_vinsestado3, AV110Vinscarewwds_23_vinsestado3, lV111Vinscarewwds_24_tfvinsfgnr, AV112Vinscarewwds_25_tfvinsfgnr_sel, lV113Vinscarewwds_26_tfvinsrut, AV114Vinscarewwds_27_tfvinsrut_sel, lV115Vinscarewwds_28_tfvinsnombres, AV116Vinscarewwds_29_tfvinsnombres_sel, lV117Vinscarewwds_30_tfvinsapellidos, AV118Vinscarewwds_31_tfvinsapellidos_sel, lV119Vinscarewwds_32_tfvinsdireccion, AV120Vinscarewwds_33_tfvinsdireccion_sel, lV121Vinscarewwds_34_tfvinsciudad, AV122Vinscarewwds_35_tfvinsciudad_sel, lV123Vinscarewwds_36_tfvinscomuna, AV124Vinscarewwds_37_tfvinscomuna_sel, lV125Vinscarewwds_38_tfvinscelular, AV126Vinscarewwds_39_tfvinscelular_sel, lV127Vinscarewwds_40_tfvinscorreo, AV128Vinscarewwds_41_tfvinscorreo_sel, AV129Vinscarewwds_42_tfvinsusadofecha, AV130Vinscarewwds_43_tfvinsusadofecha_to, lV131Vinscarewwds_44_tfvinusadohora, AV132Vinscarewwds_45_tfvinusadohora_sel, lV134Vinscarewwds_47_tfvinsgiro, AV135Vinscarewwds_48_tfvinsgiro_sel, lV136Vinscarewwds_49_tfvinstratamiento, AV137Vinscarewwds_50_tfvinstratamiento_sel, lV138Vinscarewwds_51_tfvinsnombreempresa, AV139Vinscarewwds_52_tfvinsnombreempresa_sel});
         // Cursor status 101 means no current row. The loop runs until the data runs out or the
         // 50-option break below.
         while ( (pr_default.getStatus(6) != 101) )
         {
            // BRKDZ13 records whether the cursor has already moved past the current row, which
            // decides whether the advance at the bottom is needed.
            BRKDZ13 = false;
            // Copies the current row out of the P00DZ8 fetch buffers, each value with its paired
            // n-flag. The comuna copied here is the key that the inner loop compares against.
            A1470VinsComuna = P00DZ8_A1470VinsComuna[0];
            n1470VinsComuna = P00DZ8_n1470VinsComuna[0];
            A1684VinsNombreEmpresa = P00DZ8_A1684VinsNombreEmpresa[0];
            n1684VinsNombreEmpresa = P00DZ8_n1684VinsNombreEmpresa[0];
            A1683VinsTratamiento = P00DZ8_A1683VinsTratamiento[0];
            n1683VinsTratamiento = P00DZ8_n1683VinsTratamiento[0];
            A1682VinsGiro = P00DZ8_A1682VinsGiro[0];
            n1682VinsGiro = P00DZ8_n1682VinsGiro[0];
            A1474VinUsadoHora = P00DZ8_A1474VinUsadoHora[0];
            n1474VinUsadoHora = P00DZ8_n1474VinUsadoHora[0];
            A1473VinsUsadoFecha = P00DZ8_A1473VinsUsadoFecha[0];
            n1473VinsUsadoFecha = P00DZ8_n1473VinsUsadoFecha[0];
            A1472VinsCorreo = P00DZ8_A1472VinsCorreo[0];
            n1472VinsCorreo = P00DZ8_n1472VinsCorreo[0];
            A1471VinsCelular = P00DZ8_A1471VinsCelular[0];
            n1471VinsCelular = P00DZ8_n1471VinsCelular[0];
            A1469VinsCiudad = P00DZ8_A1469VinsCiudad[0];
            n1469VinsCiudad = P00DZ8_n1469VinsCiudad[0];
            A1468VinsDireccion = P00DZ8_A1468VinsDireccion[0];
            n1468VinsDireccion = P00DZ8_n1468VinsDireccion[0];
            A1475VinsEstado = P00DZ8_A1475VinsEstado[0];
            n1475VinsEstado = P00DZ8_n1475VinsEstado[0];
            A1467VinsApellidos = P00DZ8_A1467VinsApellidos[0];
            n1467VinsApellidos = P00DZ8_n1467VinsApellidos[0];
            A1466VinsNombres = P00DZ8_A1466VinsNombres[0];
            n1466VinsNombres = P00DZ8_n1466VinsNombres[0];
            // FGNR is copied without an n-flag, unlike every other column read here.
            A1464VinsFGNR = P00DZ8_A1464VinsFGNR[0];
            A1465VinsRut = P00DZ8_A1465VinsRut[0];
            n1465VinsRut = P00DZ8_n1465VinsRut[0];
            // Restarts the per-comuna row count for the run that begins at this row.
            AV47count = 0;
            // Consumes every consecutive row whose comuna equals the one just copied. For rows A,
            // A, B, this loop counts 2, reads past both A rows and stops with B current, and the
            // outer loop then starts the next run at B. Only adjacent rows are merged, so a comuna
            // appearing again later would start a new run.
            while ( (pr_default.getStatus(6) != 101) && ( StringUtil.StrCmp(P00DZ8_A1470VinsComuna[0], A1470VinsComuna) == 0 ) )
            {
               BRKDZ13 = false;
               A1464VinsFGNR = P00DZ8_A1464VinsFGNR[0];
               // The count is a long, and the comparison on the loop line always matches the first
               // row, so every run counts at least 1.
               AV47count = (long)(AV47count+1);
               BRKDZ13 = true;
               // Fetching the next row here is what advances the outer loop as well. It is why
               // BRKDZ13 is set to true just before.
               pr_default.readNext(6);
            }
            // A run whose comuna is empty or only blanks is consumed and counted but produces no
            // option.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1470VinsComuna))) )
            {
               AV39Option = A1470VinsComuna;
               // Options and OptionIndexes are appended together so their entries stay paired by
               // position.
               AV40Options.Add(AV39Option, 0);
               // The run count is formatted with a picture that suppresses leading zeros and
               // groups thousands, then trimmed. For example, 1234 becomes "1,234" when the
               // locale's separator is a comma, and 7 becomes "7".
               AV45OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV47count), "Z,ZZZ,ZZZ,ZZ9")), 0);
            }
            // Caps the list at 50 options. The check follows the append, so the 50th option is
            // kept and the loop ends right after it, while a skipped blank run cannot trigger it.
            if ( AV40Options.Count == 50 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            if ( ! BRKDZ13 )
            {
               BRKDZ13 = true;
               pr_default.readNext(6);
            }
         }
         // Reached both when the data runs out and after the 50-option break, so cursor 6 is
         // closed on either path before the subroutine returns.
         pr_default.close(6);
      }

   }

}
