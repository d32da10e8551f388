/*
 * Gathers suggestion values for the FGNR column filter by re-running the list query with every
 * other filter applied and the FGNR text filter replaced by the search text in AV35SearchTxt. S121
 * first copies the filter variables into a parallel set of Vinscarewwds variables and registers
 * them with cursor 0 through dynParam. It then builds wildcard patterns for the text filters,
 * opens cursor P00DZ2 and walks its rows. Each non-blank FGNR value is added to AV40Options until
 * 50 are collected or the rows run out, and the cursor is closed before returning. All state lives
 * in fields of the partial class, shared with the code that calls S121 and reads AV40Options.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class vinscarewwgetfilterdata: GXProcedure {
      /// <summary>
      /// Overwrites AV11TFVinsFGNR and AV12TFVinsFGNR_Sel, so any value the caller had in them is
      /// lost after a call.
      /// </summary>
      protected void S121() {
         // Cleared on entry so an earlier exit request does not carry into this run; nothing below
         // sets it again.
         returnInSub = false;
         // The search text becomes the FGNR text filter. With the search "AB", the pattern built
         // later is "AB" followed by fifteen '%', so rows are matched on how FGNR starts.
         AV11TFVinsFGNR = AV35SearchTxt;
         // Emptying the FGNR selected value makes the query filter FGNR only by the typed text,
         // not by an exact earlier pick.
         AV12TFVinsFGNR_Sel = "";
         // There are three dynamic filter rows. Row 1 has no enabled flag of its own, while rows 2
         // and 3 carry enabled flags. Each row has a selector, an operator and one value for each
         // of Rut, FGNR, Nombres, Apellidos and Estado.
         AV88Vinscarewwds_1_dynamicfiltersselector1 = AV53DynamicFiltersSelector1;
         AV89Vinscarewwds_2_dynamicfiltersoperator1 = AV54DynamicFiltersOperator1;
         AV90Vinscarewwds_3_vinsrut1 = AV55VinsRut1;
         AV91Vinscarewwds_4_vinsfgnr1 = AV64VinsFGNR1;
         AV92Vinscarewwds_5_vinsnombres1 = AV65VinsNombres1;
         AV93Vinscarewwds_6_vinsapellidos1 = AV66VinsApellidos1;
         AV94Vinscarewwds_7_vinsestado1 = AV73VinsEstado1;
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
         // Column filters come in pairs: a free-text value and a _Sel value. Both are copied here;
         // later the text becomes a pattern and the _Sel value goes to the cursor unchanged.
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
         // UsadoFecha is a from/to range and is passed to the cursor as is, with no wildcard
         // pattern.
         AV129Vinscarewwds_42_tfvinsusadofecha = AV29TFVinsUsadoFecha;
         AV130Vinscarewwds_43_tfvinsusadofecha_to = AV30TFVinsUsadoFecha_To;
         AV131Vinscarewwds_44_tfvinusadohora = AV31TFVinUsadoHora;
         AV132Vinscarewwds_45_tfvinusadohora_sel = AV32TFVinUsadoHora_Sel;
         // The Estado column filter is a collection. It reaches dynParam together with its Count,
         // but it is not among the execute parameters.
         AV133Vinscarewwds_46_tfvinsestado_sels = AV34TFVinsEstado_Sels;
         AV134Vinscarewwds_47_tfvinsgiro = AV78TFVinsGiro;
         AV135Vinscarewwds_48_tfvinsgiro_sel = AV79TFVinsGiro_Sel;
         AV136Vinscarewwds_49_tfvinstratamiento = AV80TFVinsTratamiento;
         AV137Vinscarewwds_50_tfvinstratamiento_sel = AV81TFVinsTratamiento_Sel;
         AV138Vinscarewwds_51_tfvinsnombreempresa = AV82TFVinsNombreEmpresa;
         AV139Vinscarewwds_52_tfvinsnombreempresa_sel = AV83TFVinsNombreEmpresa_Sel;
         // Before execute, dynParam for cursor 0 receives the Estado field and the plain filter
         // values. It also gets the Estado list and its count, the A-prefixed column fields and an
         // int array. The wildcard patterns built below go only to execute.
         pr_default.dynParam(0, new Object[] {
            new Object[] {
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
            new int[] {
               2, 10, 2, 2, 10, 2, 2, 10, 2, 2, 8, 8, 3, 10, 10, 10, 10, 10, 10, 10, 10, 8, 10, 10, 10, 10, 10
            }
         });
         // Rut filters have trailing blanks trimmed and are then padded on the right with '%' up
         // to 12 characters. For example, "123" becomes "123" plus nine '%', and a blank value
         // becomes twelve '%'. The lV copies leave the AV originals unchanged.
         lV90Vinscarewwds_3_vinsrut1 = StringUtil.PadR( StringUtil.RTrim( AV90Vinscarewwds_3_vinsrut1), 12, "%");
         lV90Vinscarewwds_3_vinsrut1 = StringUtil.PadR( StringUtil.RTrim( AV90Vinscarewwds_3_vinsrut1), 12, "%");
         // FGNR filters use the same padding with a length of 17. For example, "AB" gains fifteen
         // '%' and a blank value becomes seventeen '%'.
         lV91Vinscarewwds_4_vinsfgnr1 = StringUtil.PadR( StringUtil.RTrim( AV91Vinscarewwds_4_vinsfgnr1), 17, "%");
         lV91Vinscarewwds_4_vinsfgnr1 = StringUtil.PadR( StringUtil.RTrim( AV91Vinscarewwds_4_vinsfgnr1), 17, "%");
         // Nombres and Apellidos get a single '%' appended instead of padding. For example, "Ana "
         // trims to "Ana" and becomes "Ana%".
         lV92Vinscarewwds_5_vinsnombres1 = StringUtil.Concat( StringUtil.RTrim( AV92Vinscarewwds_5_vinsnombres1), "%", "");
         lV92Vinscarewwds_5_vinsnombres1 = StringUtil.Concat( StringUtil.RTrim( AV92Vinscarewwds_5_vinsnombres1), "%", "");
         lV93Vinscarewwds_6_vinsapellidos1 = StringUtil.Concat( StringUtil.RTrim( AV93Vinscarewwds_6_vinsapellidos1), "%", "");
         lV93Vinscarewwds_6_vinsapellidos1 = StringUtil.Concat( StringUtil.RTrim( AV93Vinscarewwds_6_vinsapellidos1), "%", "");
         // Row 2 repeats row 1's pattern rules: Rut is padded to 12, FGNR to 17, and Nombres and
         // Apellidos get one '%'.
         lV98Vinscarewwds_11_vinsrut2 = StringUtil.PadR( StringUtil.RTrim( AV98Vinscarewwds_11_vinsrut2), 12, "%");
         lV98Vinscarewwds_11_vinsrut2 = StringUtil.PadR( StringUtil.RTrim( AV98Vinscarewwds_11_vinsrut2), 12, "%");
         lV99Vinscarewwds_12_vinsfgnr2 = StringUtil.PadR( StringUtil.RTrim( AV99Vinscarewwds_12_vinsfgnr2), 17, "%");
         lV99Vinscarewwds_12_vinsfgnr2 = StringUtil.PadR( StringUtil.RTrim( AV99Vinscarewwds_12_vinsfgnr2), 17, "%");
         lV100Vinscarewwds_13_vinsnombres2 = StringUtil.Concat( StringUtil.RTrim( AV100Vinscarewwds_13_vinsnombres2), "%", "");
         lV100Vinscarewwds_13_vinsnombres2 = StringUtil.Concat( StringUtil.RTrim( AV100Vinscarewwds_13_vinsnombres2), "%", "");
         lV101Vinscarewwds_14_vinsapellidos2 = StringUtil.Concat( StringUtil.RTrim( AV101Vinscarewwds_14_vinsapellidos2), "%", "");
         lV101Vinscarewwds_14_vinsapellidos2 = StringUtil.Concat( StringUtil.RTrim( AV101Vinscarewwds_14_vinsapellidos2), "%", "");
         // Row 3 follows the same rules as rows 1 and 2, so all three rows send patterns of the
         // same shape.
         lV106Vinscarewwds_19_vinsrut3 = StringUtil.PadR( StringUtil.RTrim( AV106Vinscarewwds_19_vinsrut3), 12, "%");
         lV106Vinscarewwds_19_vinsrut3 = StringUtil.PadR( StringUtil.RTrim( AV106Vinscarewwds_19_vinsrut3), 12, "%");
         lV107Vinscarewwds_20_vinsfgnr3 = StringUtil.PadR( StringUtil.RTrim( AV107Vinscarewwds_20_vinsfgnr3), 17, "%");
         lV107Vinscarewwds_20_vinsfgnr3 = StringUtil.PadR( StringUtil.RTrim( AV107Vinscarewwds_20_vinsfgnr3), 17, "%");
         lV108Vinscarewwds_21_vinsnombres3 = StringUtil.Concat( StringUtil.RTrim( AV108Vinscarewwds_21_vinsnombres3), "%", "");
         lV108Vinscarewwds_21_vinsnombres3 = StringUtil.Concat( StringUtil.RTrim( AV108Vinscarewwds_21_vinsnombres3), "%", "");
         lV109Vinscarewwds_22_vinsapellidos3 = StringUtil.Concat( StringUtil.RTrim( AV109Vinscarewwds_22_vinsapellidos3), "%", "");
         lV109Vinscarewwds_22_vinsapellidos3 = StringUtil.Concat( StringUtil.RTrim( AV109Vinscarewwds_22_vinsapellidos3), "%", "");
         // Column text filters use the same two styles with a fixed pad length per column: FGNR 17
         // and Rut 12. Nombres, Apellidos, Ciudad and Correo only get one '%' appended.
         lV111Vinscarewwds_24_tfvinsfgnr = StringUtil.PadR( StringUtil.RTrim( AV111Vinscarewwds_24_tfvinsfgnr), 17, "%");
         lV113Vinscarewwds_26_tfvinsrut = StringUtil.PadR( StringUtil.RTrim( AV113Vinscarewwds_26_tfvinsrut), 12, "%");
         lV115Vinscarewwds_28_tfvinsnombres = StringUtil.Concat( StringUtil.RTrim( AV115Vinscarewwds_28_tfvinsnombres), "%", "");
         lV117Vinscarewwds_30_tfvinsapellidos = StringUtil.Concat( StringUtil.RTrim( AV117Vinscarewwds_30_tfvinsapellidos), "%", "");
         // Direccion pads to 100, so a 10-character value gains ninety '%'.
         lV119Vinscarewwds_32_tfvinsdireccion = StringUtil.PadR( StringUtil.RTrim( AV119Vinscarewwds_32_tfvinsdireccion), 100, "%");
         lV121Vinscarewwds_34_tfvinsciudad = StringUtil.Concat( StringUtil.RTrim( AV121Vinscarewwds_34_tfvinsciudad), "%", "");
         // Comuna pads to 40 and Celular to 20. For example, "569" becomes "569" plus seventeen
         // '%'.
         lV123Vinscarewwds_36_tfvinscomuna = StringUtil.PadR( StringUtil.RTrim( AV123Vinscarewwds_36_tfvinscomuna), 40, "%");
         lV125Vinscarewwds_38_tfvinscelular = StringUtil.PadR( StringUtil.RTrim( AV125Vinscarewwds_38_tfvinscelular), 20, "%");
         lV127Vinscarewwds_40_tfvinscorreo = StringUtil.Concat( StringUtil.RTrim( AV127Vinscarewwds_40_tfvinscorreo), "%", "");
         // UsadoHora pads to 8. For example, "10:" becomes "10:" plus five '%'.
         lV131Vinscarewwds_44_tfvinusadohora = StringUtil.PadR( StringUtil.RTrim( AV131Vinscarewwds_44_tfvinusadohora), 8, "%");
         // Giro pads to 60 and NombreEmpresa, below, to 100, the same style as Direccion.
         lV134Vinscarewwds_47_tfvinsgiro = StringUtil.PadR( StringUtil.RTrim( AV134Vinscarewwds_47_tfvinsgiro), 60, "%");
         // Tratamiento pads to length 1. A one-character value gets no '%' added, while a blank
         // one becomes a single '%'.
         lV136Vinscarewwds_49_tfvinstratamiento = StringUtil.PadR( StringUtil.RTrim( AV136Vinscarewwds_49_tfvinstratamiento), 1, "%");
         lV138Vinscarewwds_51_tfvinsnombreempresa = StringUtil.PadR( StringUtil.RTrim( AV138Vinscarewwds_51_tfvinsnombreempresa), 100, "%");
         /* Using cursor P00DZ2 */
         pr_default.execute(0, new Object[] {lV90Vinscarewwds_3_vinsrut1, lV90Vinscarewwds_3_vinsrut1, lV91Vinscarewwds_4_vinsfgnr1, lV91Vinscarewwds_4_vinsfgnr1, lV92Vinscarewwds_5_vinsnombres1, lV92Vinscarewwds_5_vinsnombres1, lV93Vinscarewwds_6_vinsapellidos1, lV93Vinscarewwds_6_vinsapellidos1, AV94Vinscarewwds_7_vinsestado1, AV94Vinscarewwds_7_vinsestado1, lV98Vinscarewwds_11_vinsrut2, lV98Vinscarewwds_11_vinsrut2, lV99Vinscarewwds_12_vinsfgnr2, lV99Vinscarewwds_12_vinsfgnr2, lV100Vinscarewwds_13_vinsnombres2, lV100Vinscarewwds_13_vinsnombres2, lV101Vinscarewwds_14_vinsapellidos2, lV101Vinscarewwds_14_vinsapellidos2, AV102Vinscarewwds_15_vinsestado2, AV102Vinscarewwds_15_vinsestado2, lV106Vinscarewwds_19_vinsrut3, lV106Vinscarewwds_19_vinsrut3, lV107Vinscarewwds_20_vinsfgnr3, lV107Vinscarewwds_20_vinsfgnr3, lV108Vinscarewwds_21_vinsnombres3, lV108Vinscarewwds_21_vinsnombres3, lV109Vinscarewwds_22_vinsapellidos3, lV109Vinscarewwds_22_vinsapellidos3, AV110Vinscarewwds_23_vinsestado3, AV110Vinscarewwds_23_vinsestado3, lV111Vinscarewwds_24_tfvinsfgnr, AV112Vinscarewwds_25_tfvinsfgnr_sel, lV113Vinscarewwds_26_tfvinsrut, AV114Vinscarewwds_27_tfvinsrut_sel, lV115Vinscarewwds_28_tfvinsnombres, AV116Vinscarewwds_29_tfvinsnombres_sel, lV117Vinscarewwds_30_tfvinsapellidos, AV118Vinscarewwds_31_tfvinsapellidos_sel, lV119Vinscarewwds_32_tfvinsdireccion, AV120Vinscarewwds_33_tfvinsdireccion_sel, lV121Vinscarewwds_34_tfvinsciudad, AV122Vinscarewwds_35_tfvinsciudad_sel, lV123Vinscarewwds_36_tfvinscomuna, AV124Vinscarewwds_37_tfvinscomuna_sel, lV125Vinscarewwds_38_tfvinscelular, AV126Vinscarewwds_39_tfvinscelular_sel, lV127Vinscarewwds_40_tfvinscorreo, AV128Vinscarewwds_41_tfvinscorreo_sel, AV129Vinscarewwds_42_tfvinsusadofecha, AV130Vinscarewwds_43_tfvinsusadofecha_to, lV131Vinscarewwds_44_tfvinusadohora, AV132Vinscarewwds_45_tfvinusadohora_sel, lV134Vinscarewwds_47_tfvinsgiro, AV135Vinscarewwds_48_tfvinsgiro_sel, lV136Vinscarewwds_49_tfvinstratamiento, AV137Vinscarewwds_50_tfvinstratamiento_sel, lV138Vinscarewwds_51_tfvinsnombreempresa, AV139Vinscarewwds_52_tfvinsnombreempresa_sel});
         // Execute, just above, opens cursor 0. Each dynamic-row pattern and Estado value is
         // passed twice, and each column filter is passed as its pattern followed by its _Sel
         // value. Rows are then read until getStatus(0) returns 101.
         while (!(pr_default.getStatus(0) == 101)) {
            // Each row's columns and their n-prefixed null flags are copied into the shared A
            // fields. FGNR and Rut come first in the cursor's column order but are copied last.
            // FGNR has no null flag here.
            A1684VinsNombreEmpresa = P00DZ2_A1684VinsNombreEmpresa[0];
            n1684VinsNombreEmpresa = P00DZ2_n1684VinsNombreEmpresa[0];
            A1683VinsTratamiento = P00DZ2_A1683VinsTratamiento[0];
            n1683VinsTratamiento = P00DZ2_n1683VinsTratamiento[0];
            A1682VinsGiro = P00DZ2_A1682VinsGiro[0];
            n1682VinsGiro = P00DZ2_n1682VinsGiro[0];
            A1474VinUsadoHora = P00DZ2_A1474VinUsadoHora[0];
            n1474VinUsadoHora = P00DZ2_n1474VinUsadoHora[0];
            A1473VinsUsadoFecha = P00DZ2_A1473VinsUsadoFecha[0];
            n1473VinsUsadoFecha = P00DZ2_n1473VinsUsadoFecha[0];
            A1472VinsCorreo = P00DZ2_A1472VinsCorreo[0];
            n1472VinsCorreo = P00DZ2_n1472VinsCorreo[0];
            A1471VinsCelular = P00DZ2_A1471VinsCelular[0];
            n1471VinsCelular = P00DZ2_n1471VinsCelular[0];
            A1470VinsComuna = P00DZ2_A1470VinsComuna[0];
            n1470VinsComuna = P00DZ2_n1470VinsComuna[0];
            A1469VinsCiudad = P00DZ2_A1469VinsCiudad[0];
            n1469VinsCiudad = P00DZ2_n1469VinsCiudad[0];
            A1468VinsDireccion = P00DZ2_A1468VinsDireccion[0];
            n1468VinsDireccion = P00DZ2_n1468VinsDireccion[0];
            A1475VinsEstado = P00DZ2_A1475VinsEstado[0];
            n1475VinsEstado = P00DZ2_n1475VinsEstado[0];
            A1467VinsApellidos = P00DZ2_A1467VinsApellidos[0];
            n1467VinsApellidos = P00DZ2_n1467VinsApellidos[0];
            A1466VinsNombres = P00DZ2_A1466VinsNombres[0];
            n1466VinsNombres = P00DZ2_n1466VinsNombres[0];
            // FGNR is the only column used below; the other copies only refresh the shared fields.
            A1464VinsFGNR = P00DZ2_A1464VinsFGNR[0];
            A1465VinsRut = P00DZ2_A1465VinsRut[0];
            n1465VinsRut = P00DZ2_n1465VinsRut[0];
            // RTrim before the emptiness test means a FGNR made only of blanks is skipped as well
            // as an empty one.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1464VinsFGNR)) )
            {
               // The untrimmed value is stored, so any trailing blanks from the column stay in the
               // option text.
               AV39Option = A1464VinsFGNR;
               // Each value is added with 0 as its second argument. No check for repeats is made
               // here, so the same FGNR from two rows is added twice unless the collection itself
               // prevents it.
               AV40Options.Add(AV39Option, 0);
            }
            // Checked after every row, including skipped blank ones. At most one item is added per
            // row, so starting below 50 the count reaches exactly 50 on the 50th added value. The
            // loop then stops before reading further.
            if ( AV40Options.Count == 50 )
            {
               break;
            }
            // Advances cursor 0; the next getStatus test decides whether another row exists.
            pr_default.readNext(0);
         }
         // Reached on both exits, the break at 50 and the end of rows, so cursor 0 is closed
         // however the loop ends.
         pr_default.close(0);
      }
   }

}
