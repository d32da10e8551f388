/*
 * Builds a list of suggested values for the Tratamiento filter from the rows that match every
 * other active grid filter. S231 first copies the search text into the Tratamiento filter and
 * copies all filter variables into a parallel Vinscarewwds_ set. It then turns the text filters
 * into LIKE patterns and runs cursor 11 with them. It walks the rows in groups of consecutive
 * equal Tratamiento values and appends each nonblank value, with its row count, to AV40Options and
 * AV45OptionIndexes, stopping at 50 options. S231 appends to those two lists without clearing
 * them, and the cursor is closed on every exit path.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.SOAPClient;
using GeneXus.SOAPClient.Enums;
using GeneXus.Mail;
using GeneXus.Service;
using GeneXus.Attributes;
using GeneXus.Serialization;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class vinscarewwgetfilterdata : GXProcedure
   {
      /// <summary>
      /// Takes no parameters and returns nothing. Its inputs are the class's AV filter fields, and
      /// its only outputs are the entries it appends to AV40Options and AV45OptionIndexes.
      /// </summary>
      protected void S231( )
      {
         // The subroutine-return flag is reset on entry, and nothing in this method sets it again.
         returnInSub = false ;
         // The typed search text becomes the Tratamiento filter, and the exact-selection value is
         // emptied. The text is therefore matched as a LIKE pattern in the pattern step below, not
         // by equality.
         AV80TFVinsTratamiento = AV35SearchTxt;
         AV81TFVinsTratamiento_Sel = "";
         // Copies the three dynamic filter rows (selector, operator, the enabled flags of rows 2
         // and 3, and the Rut, FGNR, Nombres, Apellidos and Estado values) into the Vinscarewwds_
         // variables. These copies, not the originals, are what dynParam, the pattern step and
         // execute read.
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
         // Each column filter comes as a pair: a text to match as a prefix and a _Sel value for an
         // exact pick. Both are copied unchanged here.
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
         // The usage-date filter is a from/to range rather than a text/selection pair, so it is
         // passed to the cursor without any pattern building.
         AV129Vinscarewwds_42_tfvinsusadofecha = AV29TFVinsUsadoFecha;
         AV130Vinscarewwds_43_tfvinsusadofecha_to = AV30TFVinsUsadoFecha_To;
         AV131Vinscarewwds_44_tfvinusadohora = AV31TFVinUsadoHora;
         AV132Vinscarewwds_45_tfvinusadohora_sel = AV32TFVinUsadoHora_Sel;
         // The Estado column filter is a collection of selected states rather than a single value.
         AV133Vinscarewwds_46_tfvinsestado_sels = AV34TFVinsEstado_Sels;
         AV134Vinscarewwds_47_tfvinsgiro = AV78TFVinsGiro;
         AV135Vinscarewwds_48_tfvinsgiro_sel = AV79TFVinsGiro_Sel;
         AV136Vinscarewwds_49_tfvinstratamiento = AV80TFVinsTratamiento;
         AV137Vinscarewwds_50_tfvinstratamiento_sel = AV81TFVinsTratamiento_Sel;
         AV138Vinscarewwds_51_tfvinsnombreempresa = AV82TFVinsNombreEmpresa;
         AV139Vinscarewwds_52_tfvinsnombreempresa_sel = AV83TFVinsNombreEmpresa_Sel;
         // Hands the provider of cursor 11 the filter values, the current row attributes and a
         // fixed integer array, before execute on the same cursor number. The Estado collection is
         // passed together with its Count.
         pr_default.dynParam(11, new Object[]{ new Object[]{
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
         // Turns prefix filters into LIKE patterns. PadR to a fixed width fills the trimmed text
         // with % up to that width: Rut "123" padded to 12 becomes "123" followed by nine %.
         // Concat appends a single %: "Ana" becomes "Ana%". Empty input becomes all % or just "%",
         // which matches any value.
         lV90Vinscarewwds_3_vinsrut1 = StringUtil.PadR( StringUtil.RTrim( AV90Vinscarewwds_3_vinsrut1), 12, "%");
         lV90Vinscarewwds_3_vinsrut1 = StringUtil.PadR( StringUtil.RTrim( AV90Vinscarewwds_3_vinsrut1), 12, "%");
         lV91Vinscarewwds_4_vinsfgnr1 = StringUtil.PadR( StringUtil.RTrim( AV91Vinscarewwds_4_vinsfgnr1), 17, "%");
         lV91Vinscarewwds_4_vinsfgnr1 = StringUtil.PadR( StringUtil.RTrim( AV91Vinscarewwds_4_vinsfgnr1), 17, "%");
         lV92Vinscarewwds_5_vinsnombres1 = StringUtil.Concat( StringUtil.RTrim( AV92Vinscarewwds_5_vinsnombres1), "%", "");
         lV92Vinscarewwds_5_vinsnombres1 = StringUtil.Concat( StringUtil.RTrim( AV92Vinscarewwds_5_vinsnombres1), "%", "");
         lV93Vinscarewwds_6_vinsapellidos1 = StringUtil.Concat( StringUtil.RTrim( AV93Vinscarewwds_6_vinsapellidos1), "%", "");
         lV93Vinscarewwds_6_vinsapellidos1 = StringUtil.Concat( StringUtil.RTrim( AV93Vinscarewwds_6_vinsapellidos1), "%", "");
         // Dynamic rows 2 and 3 use the same widths as row 1: 12 for Rut, 17 for FGNR, and a
         // single trailing % for Nombres and Apellidos.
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
         // The column filters pad to 17 for FGNR, 12 for Rut, 100 for Direccion, 40 for Comuna, 20
         // for Celular, 8 for UsadoHora, 60 for Giro and 100 for NombreEmpresa. Nombres,
         // Apellidos, Ciudad and Correo use the single-% form. Estado values, _Sel values and the
         // date range go to the cursor as they are.
         lV111Vinscarewwds_24_tfvinsfgnr = StringUtil.PadR( StringUtil.RTrim( AV111Vinscarewwds_24_tfvinsfgnr), 17, "%");
         lV113Vinscarewwds_26_tfvinsrut = StringUtil.PadR( StringUtil.RTrim( AV113Vinscarewwds_26_tfvinsrut), 12, "%");
         lV115Vinscarewwds_28_tfvinsnombres = StringUtil.Concat( StringUtil.RTrim( AV115Vinscarewwds_28_tfvinsnombres), "%", "");
         lV117Vinscarewwds_30_tfvinsapellidos = StringUtil.Concat( StringUtil.RTrim( AV117Vinscarewwds_30_tfvinsapellidos), "%", "");
         lV119Vinscarewwds_32_tfvinsdireccion = StringUtil.PadR( StringUtil.RTrim( AV119Vinscarewwds_32_tfvinsdireccion), 100, "%");
         lV121Vinscarewwds_34_tfvinsciudad = StringUtil.Concat( StringUtil.RTrim( AV121Vinscarewwds_34_tfvinsciudad), "%", "");
         lV123Vinscarewwds_36_tfvinscomuna = StringUtil.PadR( StringUtil.RTrim( AV123Vinscarewwds_36_tfvinscomuna), 40, "%");
         lV125Vinscarewwds_38_tfvinscelular = StringUtil.PadR( StringUtil.RTrim( AV125Vinscarewwds_38_tfvinscelular), 20, "%");
         lV127Vinscarewwds_40_tfvinscorreo = StringUtil.Concat( StringUtil.RTrim( AV127Vinscarewwds_40_tfvinscorreo), "%", "");
         lV131Vinscarewwds_44_tfvinusadohora = StringUtil.PadR( StringUtil.RTrim( AV131Vinscarewwds_44_tfvinusadohora), 8, "%");
         lV134Vinscarewwds_47_tfvinsgiro = StringUtil.PadR( StringUtil.RTrim( AV134Vinscarewwds_47_tfvinsgiro), 60, "%");
         // With width 1, an empty search yields "%", and a one-character search gets no added %.
         lV136Vinscarewwds_49_tfvinstratamiento = StringUtil.PadR( StringUtil.RTrim( AV136Vinscarewwds_49_tfvinstratamiento), 1, "%");
         lV138Vinscarewwds_51_tfvinsnombreempresa = StringUtil.PadR( StringUtil.RTrim( AV138Vinscarewwds_51_tfvinsnombreempresa), 100, "%");
         /* Using cursor P00DZ13 */
         pr_default.execute(11, new Object[] {lV90Vinscarewwds_3_vinsrut1, lV90Vinscarewwds_3_vinsrut1, lV91Vinscarewwds_4_vinsfgnr1, lV91Vinscarewwds_4_vinsfgnr1, lV92Vinscarewwds_5_vinsnombres1, lV92Vinscarewwds_5_vinsnombres1, lV93Vinscarewwds_6_vinsapellidos1, lV93Vinscarewwds_6_vinsapellidos1, AV94Vinscarewwds_7_vinsestado1, AV94Vinscarewwds_7_vinsestado1, lV98Vinscarewwds_11_vinsrut2, lV98Vinscarewwds_11_vinsrut2, lV99Vinscarewwds_12_vinsfgnr2, lV99Vinscarewwds_12_vinsfgnr2, lV100Vinscarewwds_13_vinsnombres2, lV100Vinscarewwds_13_vinsnombres2, lV101Vinscarewwds_14_vinsapellidos2, lV101Vinscarewwds_14_vinsapellidos2, AV102Vinscarewwds_15_vinsestado2, AV102Vinscarewwds_15_vinsestado2, lV106Vinscarewwds_19_vinsrut3, lV106Vinscarewwds_19_vinsrut3, lV107Vinscarewwds_20_vinsfgnr3, lV107Vinscarewwds_20_vinsfgnr3, lV108Vinscarewwds_21_vinsnombres3, lV108Vinscarewwds_21_vinsnombres3, lV109Vinscarewwds_22_vinsapellidos3, lV109Vinscarewwds_22_vinsapellidos3, AV110Vinscarewwds_23_vinsestado3, AV110Vinscarewwds_23_vinsestado3, lV111Vinscarewwds_24_tfvinsfgnr, AV112Vinscarewwds_25_tfvinsfgnr_sel, lV113Vinscarewwds_26_tfvinsrut, AV114Vinscarewwds_27_tfvinsrut_sel, lV115Vinscarewwds_28_tfvinsnombres, AV116Vinscarewwds_29_tfvinsnombres_sel, lV117Vinscarewwds_30_tfvinsapellidos, AV118Vinscarewwds_31_tfvinsapellidos_sel, lV119Vinscarewwds_32_tfvinsdireccion, AV120Vinscarewwds_33_tfvinsdireccion_sel, lV121Vinscarewwds_34_tfvinsciudad, AV122Vinscarewwds_35_tfvinsciudad_sel, lV123Vinscarewwds_36_tfvinscomuna, AV124Vinscarewwds_37_tfvinscomuna_sel, lV125Vinscarewwds_38_tfvinscelular, AV126Vinscarewwds_39_tfvinscelular_sel, lV127Vinscarewwds_40_tfvinscorreo, AV128Vinscarewwds_41_tfvinscorreo_sel, AV129Vinscarewwds_42_tfvinsusadofecha, AV130Vinscarewwds_43_tfvinsusadofecha_to, lV131Vinscarewwds_44_tfvinusadohora, AV132Vinscarewwds_45_tfvinusadohora_sel, lV134Vinscarewwds_47_tfvinsgiro, AV135Vinscarewwds_48_tfvinsgiro_sel, lV136Vinscarewwds_49_tfvinstratamiento, AV137Vinscarewwds_50_tfvinstratamiento_sel, lV138Vinscarewwds_51_tfvinsnombreempresa, AV139Vinscarewwds_52_tfvinsnombreempresa_sel});
         // Reads rows until the cursor reports status 101, which ends the data. The execute call
         // just above binds the patterns, the _Sel values, and the estado and date values in the
         // order the cursor expects them.
         while ( (pr_default.getStatus(11) != 101) )
         {
            // BRKDZ23 records whether the inner loop has already moved the cursor past the current
            // row.
            BRKDZ23 = false ;
            // Copies the current row buffers (index 0) into the attribute fields. Each n-prefixed
            // flag is read along with its value and records whether that column was null.
            A1683VinsTratamiento = P00DZ13_A1683VinsTratamiento[0] ;
            n1683VinsTratamiento = P00DZ13_n1683VinsTratamiento[0] ;
            A1684VinsNombreEmpresa = P00DZ13_A1684VinsNombreEmpresa[0] ;
            n1684VinsNombreEmpresa = P00DZ13_n1684VinsNombreEmpresa[0] ;
            A1682VinsGiro = P00DZ13_A1682VinsGiro[0] ;
            n1682VinsGiro = P00DZ13_n1682VinsGiro[0] ;
            A1474VinUsadoHora = P00DZ13_A1474VinUsadoHora[0] ;
            n1474VinUsadoHora = P00DZ13_n1474VinUsadoHora[0] ;
            A1473VinsUsadoFecha = P00DZ13_A1473VinsUsadoFecha[0] ;
            n1473VinsUsadoFecha = P00DZ13_n1473VinsUsadoFecha[0] ;
            A1472VinsCorreo = P00DZ13_A1472VinsCorreo[0] ;
            n1472VinsCorreo = P00DZ13_n1472VinsCorreo[0] ;
            A1471VinsCelular = P00DZ13_A1471VinsCelular[0] ;
            n1471VinsCelular = P00DZ13_n1471VinsCelular[0] ;
            A1470VinsComuna = P00DZ13_A1470VinsComuna[0] ;
            n1470VinsComuna = P00DZ13_n1470VinsComuna[0] ;
            A1469VinsCiudad = P00DZ13_A1469VinsCiudad[0] ;
            n1469VinsCiudad = P00DZ13_n1469VinsCiudad[0] ;
            A1468VinsDireccion = P00DZ13_A1468VinsDireccion[0] ;
            n1468VinsDireccion = P00DZ13_n1468VinsDireccion[0] ;
            A1475VinsEstado = P00DZ13_A1475VinsEstado[0] ;
            n1475VinsEstado = P00DZ13_n1475VinsEstado[0] ;
            A1467VinsApellidos = P00DZ13_A1467VinsApellidos[0] ;
            n1467VinsApellidos = P00DZ13_n1467VinsApellidos[0] ;
            A1466VinsNombres = P00DZ13_A1466VinsNombres[0] ;
            n1466VinsNombres = P00DZ13_n1466VinsNombres[0] ;
            A1464VinsFGNR = P00DZ13_A1464VinsFGNR[0] ;
            A1465VinsRut = P00DZ13_A1465VinsRut[0] ;
            n1465VinsRut = P00DZ13_n1465VinsRut[0] ;
            // The row count restarts at zero for each group of equal Tratamiento values.
            AV47count = 0 ;
            // Consumes every consecutive row whose Tratamiento equals the value captured above.
            // The first pass always matches, because that value was just copied from the same
            // buffer. Equal values that are not adjacent in the cursor's order form separate
            // groups and separate option entries. For example, rows read as A, A, B give A with
            // count 2, then B with count 1.
            while ( (pr_default.getStatus(11) != 101) && ( StringUtil.StrCmp(P00DZ13_A1683VinsTratamiento[0], A1683VinsTratamiento) == 0 ) )
            {
               BRKDZ23 = false ;
               A1464VinsFGNR = P00DZ13_A1464VinsFGNR[0] ;
               AV47count = (long)(AV47count+1) ;
               // Set after counting and before readNext, so the outer loop does not advance the
               // cursor a second time for this row.
               BRKDZ23 = true ;
               pr_default.readNext(11);
            }
            // Blank or whitespace-only Tratamiento values are counted and consumed but never added
            // as an option.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1683VinsTratamiento))) )
            {
               AV39Option = A1683VinsTratamiento;
               // AV40Options and AV45OptionIndexes are appended in step, so the same position in
               // both pairs a value with its row count.
               AV40Options.Add(AV39Option, 0);
               // Formats the count with the picture Z,ZZZ,ZZZ,ZZ9 through the context's local
               // settings, where Z positions blank out leading zeros. Trim strips that padding, so
               // 1234 becomes "1,234" when the group separator is a comma.
               AV45OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( AV47count, "Z,ZZZ,ZZZ,ZZ9")), 0);
            }
            // The limit is checked after the append, so at most 50 options come out. Breaking here
            // leaves any later rows and groups unread.
            if ( AV40Options.Count == 50 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Advances the cursor only when the inner loop left it on the current row.
            if ( ! BRKDZ23 )
            {
               BRKDZ23 = true ;
               pr_default.readNext(11);
            }
         }
         // Closes cursor 11 on both exits: the normal end of data and the 50-option break.
         pr_default.close(11);
      }

   }
}
