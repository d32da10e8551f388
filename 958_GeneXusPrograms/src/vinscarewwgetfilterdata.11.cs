/*
 * Builds the suggestion list for the VinsGiro column filter. It copies every active filter, with
 * the user's search text standing in as the giro filter, into the parameter set of cursor 10. It
 * then turns the text filters into `%` patterns and runs the query. The result rows are walked in
 * runs of consecutive equal VinsGiro values, and each non-blank value is appended to AV40Options
 * with its row count appended to AV45OptionIndexes. Collection stops at 50 options and the cursor
 * is closed afterwards.
 */
using System;
using System.Security.Cryptography;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class vinscarewwgetfilterdata : GXProcedure {
      /// <summary>
      /// Loads the distinct VinsGiro values that match the current filters into the shared option
      /// collections. AV35SearchTxt and all filter fields must be set before the call, and
      /// AV40Options and AV45OptionIndexes must already exist because the routine only appends to
      /// them. It resets returnInSub, opens cursor 10, counts rows per giro value, stops after 50
      /// options, and closes the cursor before returning.
      /// </summary>
      protected void S221( )
      {
         /* 'LOADVINSGIRO' Routine */
         returnInSub = false;
         // The typed search text replaces the giro filter text, and the selected giro value is
         // cleared. Only the typed text, not a previously chosen value, reaches the cursor for
         // this column. Both assignments must come before the copy into AV134/AV135 further down,
         // or the query would use the old giro filter.
         AV78TFVinsGiro = AV35SearchTxt;
         AV79TFVinsGiro_Sel = "";
         // Copies every filter value into the AV88 to AV139 set, the only variables handed to
         // dynParam and execute below. Any new filter field has to be copied here and also passed
         // in both calls to take effect.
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
         // The remaining assignments repeat the same pattern for each column filter. Each text
         // filter and its `_Sel` exact-value companion are copied in pairs. The date filter is
         // copied as a from/to pair, and the estado filter as a whole collection.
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
         AV129Vinscarewwds_42_tfvinsusadofecha = AV29TFVinsUsadoFecha;
         AV130Vinscarewwds_43_tfvinsusadofecha_to = AV30TFVinsUsadoFecha_To;
         AV131Vinscarewwds_44_tfvinusadohora = AV31TFVinUsadoHora;
         AV132Vinscarewwds_45_tfvinusadohora_sel = AV32TFVinUsadoHora_Sel;
         AV133Vinscarewwds_46_tfvinsestado_sels = AV34TFVinsEstado_Sels;
         AV134Vinscarewwds_47_tfvinsgiro = AV78TFVinsGiro;
         AV135Vinscarewwds_48_tfvinsgiro_sel = AV79TFVinsGiro_Sel;
         AV136Vinscarewwds_49_tfvinstratamiento = AV80TFVinsTratamiento;
         AV137Vinscarewwds_50_tfvinstratamiento_sel = AV81TFVinsTratamiento_Sel;
         AV138Vinscarewwds_51_tfvinsnombreempresa = AV82TFVinsNombreEmpresa;
         AV139Vinscarewwds_52_tfvinsnombreempresa_sel = AV83TFVinsNombreEmpresa_Sel;
         // Hands cursor 10 the filter values, the current row's column fields, and a fixed integer
         // array before execution. The estado collection is passed both whole and as its Count.
         // The values and the array are positional, so their order must match what cursor 10
         // expects.
         pr_default.dynParam(10, new Object[]{ new Object[]{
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
         // Builds the pattern strings for the cursor. RTrim drops trailing blanks, then PadR fills
         // up to the given width with `%`. For example, rut "12345" padded to 12 gives "12345"
         // followed by seven `%` characters. A value already 12 characters long gets no `%` at
         // all. Each dynamic-filter pattern is assigned twice with the same value.
         lV90Vinscarewwds_3_vinsrut1 = StringUtil.PadR( StringUtil.RTrim( AV90Vinscarewwds_3_vinsrut1), 12, "%");
         lV90Vinscarewwds_3_vinsrut1 = StringUtil.PadR( StringUtil.RTrim( AV90Vinscarewwds_3_vinsrut1), 12, "%");
         lV91Vinscarewwds_4_vinsfgnr1 = StringUtil.PadR( StringUtil.RTrim( AV91Vinscarewwds_4_vinsfgnr1), 17, "%");
         lV91Vinscarewwds_4_vinsfgnr1 = StringUtil.PadR( StringUtil.RTrim( AV91Vinscarewwds_4_vinsfgnr1), 17, "%");
         // Name filters get a single `%` appended instead of padding to a width. For example, "Ana
         // " becomes "Ana%" after RTrim and Concat, whatever the field length.
         lV92Vinscarewwds_5_vinsnombres1 = StringUtil.Concat( StringUtil.RTrim( AV92Vinscarewwds_5_vinsnombres1), "%", "");
         lV92Vinscarewwds_5_vinsnombres1 = StringUtil.Concat( StringUtil.RTrim( AV92Vinscarewwds_5_vinsnombres1), "%", "");
         lV93Vinscarewwds_6_vinsapellidos1 = StringUtil.Concat( StringUtil.RTrim( AV93Vinscarewwds_6_vinsapellidos1), "%", "");
         lV93Vinscarewwds_6_vinsapellidos1 = StringUtil.Concat( StringUtil.RTrim( AV93Vinscarewwds_6_vinsapellidos1), "%", "");
         // Same rut and FGNR padding to widths 12 and 17, here for the second dynamic filter row.
         // The following lines then append `%` to its name patterns.
         lV98Vinscarewwds_11_vinsrut2 = StringUtil.PadR( StringUtil.RTrim( AV98Vinscarewwds_11_vinsrut2), 12, "%");
         lV98Vinscarewwds_11_vinsrut2 = StringUtil.PadR( StringUtil.RTrim( AV98Vinscarewwds_11_vinsrut2), 12, "%");
         lV99Vinscarewwds_12_vinsfgnr2 = StringUtil.PadR( StringUtil.RTrim( AV99Vinscarewwds_12_vinsfgnr2), 17, "%");
         lV99Vinscarewwds_12_vinsfgnr2 = StringUtil.PadR( StringUtil.RTrim( AV99Vinscarewwds_12_vinsfgnr2), 17, "%");
         lV100Vinscarewwds_13_vinsnombres2 = StringUtil.Concat( StringUtil.RTrim( AV100Vinscarewwds_13_vinsnombres2), "%", "");
         lV100Vinscarewwds_13_vinsnombres2 = StringUtil.Concat( StringUtil.RTrim( AV100Vinscarewwds_13_vinsnombres2), "%", "");
         lV101Vinscarewwds_14_vinsapellidos2 = StringUtil.Concat( StringUtil.RTrim( AV101Vinscarewwds_14_vinsapellidos2), "%", "");
         lV101Vinscarewwds_14_vinsapellidos2 = StringUtil.Concat( StringUtil.RTrim( AV101Vinscarewwds_14_vinsapellidos2), "%", "");
         // Third dynamic filter row, built the same way as the first two.
         lV106Vinscarewwds_19_vinsrut3 = StringUtil.PadR( StringUtil.RTrim( AV106Vinscarewwds_19_vinsrut3), 12, "%");
         lV106Vinscarewwds_19_vinsrut3 = StringUtil.PadR( StringUtil.RTrim( AV106Vinscarewwds_19_vinsrut3), 12, "%");
         lV107Vinscarewwds_20_vinsfgnr3 = StringUtil.PadR( StringUtil.RTrim( AV107Vinscarewwds_20_vinsfgnr3), 17, "%");
         lV107Vinscarewwds_20_vinsfgnr3 = StringUtil.PadR( StringUtil.RTrim( AV107Vinscarewwds_20_vinsfgnr3), 17, "%");
         lV108Vinscarewwds_21_vinsnombres3 = StringUtil.Concat( StringUtil.RTrim( AV108Vinscarewwds_21_vinsnombres3), "%", "");
         lV108Vinscarewwds_21_vinsnombres3 = StringUtil.Concat( StringUtil.RTrim( AV108Vinscarewwds_21_vinsnombres3), "%", "");
         lV109Vinscarewwds_22_vinsapellidos3 = StringUtil.Concat( StringUtil.RTrim( AV109Vinscarewwds_22_vinsapellidos3), "%", "");
         lV109Vinscarewwds_22_vinsapellidos3 = StringUtil.Concat( StringUtil.RTrim( AV109Vinscarewwds_22_vinsapellidos3), "%", "");
         // Column (TF) filters get one pattern each, since each is passed once to the cursor next
         // to its `_Sel` value. The widths differ per column: 17, 12, 100, 40, 20, 8, 60, 1 and
         // 100 for padded ones. The others use a trailing `%`.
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
         // The giro pattern is built from the search text copied in at the start. With search text
         // "Com" it becomes "Com" followed by 57 `%` characters, a 60-character value.
         lV134Vinscarewwds_47_tfvinsgiro = StringUtil.PadR( StringUtil.RTrim( AV134Vinscarewwds_47_tfvinsgiro), 60, "%");
         // Width 1 means a one-character value is passed unchanged, and an empty value becomes a
         // single "%".
         lV136Vinscarewwds_49_tfvinstratamiento = StringUtil.PadR( StringUtil.RTrim( AV136Vinscarewwds_49_tfvinstratamiento), 1, "%");
         // The parameter list that follows passes each dynamic-filter pattern and estado value
         // twice, and each column filter once with its `_Sel` value. The order must match the
         // cursor's parameter positions.
         lV138Vinscarewwds_51_tfvinsnombreempresa = StringUtil.PadR( StringUtil.RTrim( AV138Vinscarewwds_51_tfvinsnombreempresa), 100, "%");
         /* Using cursor P00DZ12 */
         pr_default.execute(10, new Object[] {lV90Vinscarewwds_3_vinsrut1, lV90Vinscarewwds_3_vinsrut1, lV91Vinscarewwds_4_vinsfgnr1, lV91Vinscarewwds_4_vinsfgnr1, lV92Vinscarewwds_5_vinsnombres1, lV92Vinscarewwds_5_vinsnombres1, lV93Vinscarewwds_6_vinsapellidos1, lV93Vinscarewwds_6_vinsapellidos1, AV94Vinscarewwds_7_vinsestado1, AV94Vinscarewwds_7_vinsestado1, lV98Vinscarewwds_11_vinsrut2, lV98Vinscarewwds_11_vinsrut2, lV99Vinscarewwds_12_vinsfgnr2, lV99Vinscarewwds_12_vinsfgnr2, lV100Vinscarewwds_13_vinsnombres2, lV100Vinscarewwds_13_vinsnombres2, lV101Vinscarewwds_14_vinsapellidos2, lV101Vinscarewwds_14_vinsapellidos2, AV102Vinscarewwds_15_vinsestado2,
         AV102Vinscarewwds_15_vinsestado2, lV106Vinscarewwds_19_vinsrut3, lV106Vinscarewwds_19_vinsrut3, lV107Vinscarewwds_20_vinsfgnr3, lV107Vinscarewwds_20_vinsfgnr3, lV108Vinscarewwds_21_vinsnombres3, lV108Vinscarewwds_21_vinsnombres3, lV109Vinscarewwds_22_vinsapellidos3, lV109Vinscarewwds_22_vinsapellidos3, AV110Vinscarewwds_23_vinsestado3,
         AV110Vinscarewwds_23_vinsestado3, lV111Vinscarewwds_24_tfvinsfgnr, AV112Vinscarewwds_25_tfvinsfgnr_sel, lV113Vinscarewwds_26_tfvinsrut, AV114Vinscarewwds_27_tfvinsrut_sel, lV115Vinscarewwds_28_tfvinsnombres, AV116Vinscarewwds_29_tfvinsnombres_sel, lV117Vinscarewwds_30_tfvinsapellidos, AV118Vinscarewwds_31_tfvinsapellidos_sel, lV119Vinscarewwds_32_tfvinsdireccion,
         AV120Vinscarewwds_33_tfvinsdireccion_sel, lV121Vinscarewwds_34_tfvinsciudad, AV122Vinscarewwds_35_tfvinsciudad_sel, lV123Vinscarewwds_36_tfvinscomuna, AV124Vinscarewwds_37_tfvinscomuna_sel, lV125Vinscarewwds_38_tfvinscelular, AV126Vinscarewwds_39_tfvinscelular_sel, lV127Vinscarewwds_40_tfvinscorreo, AV128Vinscarewwds_41_tfvinscorreo_sel, AV129Vinscarewwds_42_tfvinsusadofecha,
         AV130Vinscarewwds_43_tfvinsusadofecha_to, lV131Vinscarewwds_44_tfvinusadohora, AV132Vinscarewwds_45_tfvinusadohora_sel, lV134Vinscarewwds_47_tfvinsgiro, AV135Vinscarewwds_48_tfvinsgiro_sel, lV136Vinscarewwds_49_tfvinstratamiento, AV137Vinscarewwds_50_tfvinstratamiento_sel, lV138Vinscarewwds_51_tfvinsnombreempresa, AV139Vinscarewwds_52_tfvinsnombreempresa_sel});
         // Reads until getStatus(10) returns 101, the value these loops use as the end-of-rows
         // signal. Each pass handles one run of rows sharing a VinsGiro value.
         while ( (pr_default.getStatus(10) != 101) )
         {
            // BRKDZ21 records whether the cursor has already been advanced in this pass, so the
            // step at the end does not skip a row.
            BRKDZ21 = false;
            // Loads the first row of the run into the column fields. Each `n`-prefixed field
            // carries that column's null indicator from the cursor buffer. These fields are also
            // the ones passed by reference to dynParam.
            A1682VinsGiro = P00DZ12_A1682VinsGiro[0];
            n1682VinsGiro = P00DZ12_n1682VinsGiro[0];
            A1684VinsNombreEmpresa = P00DZ12_A1684VinsNombreEmpresa[0];
            n1684VinsNombreEmpresa = P00DZ12_n1684VinsNombreEmpresa[0];
            A1683VinsTratamiento = P00DZ12_A1683VinsTratamiento[0];
            n1683VinsTratamiento = P00DZ12_n1683VinsTratamiento[0];
            A1474VinUsadoHora = P00DZ12_A1474VinUsadoHora[0];
            n1474VinUsadoHora = P00DZ12_n1474VinUsadoHora[0];
            A1473VinsUsadoFecha = P00DZ12_A1473VinsUsadoFecha[0];
            n1473VinsUsadoFecha = P00DZ12_n1473VinsUsadoFecha[0];
            A1472VinsCorreo = P00DZ12_A1472VinsCorreo[0];
            n1472VinsCorreo = P00DZ12_n1472VinsCorreo[0];
            A1471VinsCelular = P00DZ12_A1471VinsCelular[0];
            n1471VinsCelular = P00DZ12_n1471VinsCelular[0];
            A1470VinsComuna = P00DZ12_A1470VinsComuna[0];
            n1470VinsComuna = P00DZ12_n1470VinsComuna[0];
            A1469VinsCiudad = P00DZ12_A1469VinsCiudad[0];
            n1469VinsCiudad = P00DZ12_n1469VinsCiudad[0];
            A1468VinsDireccion = P00DZ12_A1468VinsDireccion[0];
            n1468VinsDireccion = P00DZ12_n1468VinsDireccion[0];
            A1475VinsEstado = P00DZ12_A1475VinsEstado[0];
            n1475VinsEstado = P00DZ12_n1475VinsEstado[0];
            A1467VinsApellidos = P00DZ12_A1467VinsApellidos[0];
            n1467VinsApellidos = P00DZ12_n1467VinsApellidos[0];
            A1466VinsNombres = P00DZ12_A1466VinsNombres[0];
            n1466VinsNombres = P00DZ12_n1466VinsNombres[0];
            // VinsFGNR is loaded without a null indicator, unlike the other columns here.
            A1464VinsFGNR = P00DZ12_A1464VinsFGNR[0];
            A1465VinsRut = P00DZ12_A1465VinsRut[0];
            n1465VinsRut = P00DZ12_n1465VinsRut[0];
            // The count restarts at zero for each giro value, so every option gets only the size
            // of its own run.
            AV47count = 0;
            // Counts consecutive rows whose VinsGiro equals the value loaded above, comparing with
            // StrCmp. Rows with the same giro that are not adjacent in the result would form
            // separate runs and could produce a repeated option. The first iteration always runs,
            // because the current row supplied A1682VinsGiro.
            while ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(P00DZ12_A1682VinsGiro[0], A1682VinsGiro) == 0 ) )
            {
               BRKDZ21 = false;
               A1464VinsFGNR = P00DZ12_A1464VinsFGNR[0];
               // The cast keeps the running count as a long. For a run of three rows it goes 1, 2,
               // 3, and it is read only after the inner loop ends.
               AV47count = (long)(AV47count+1);
               // Set after each advance, so the outer loop knows the cursor already points at the
               // next run or at the end.
               BRKDZ21 = true;
               pr_default.readNext(10);
            }
            // Blank or all-space giro values are counted but never offered as options, so such a
            // run adds nothing to either collection.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1682VinsGiro)) )
            {
               // Each option and its count are appended together. AV40Options and
               // AV45OptionIndexes therefore stay the same length, with matching positions.
               AV39Option = A1682VinsGiro;
               AV40Options.Add(AV39Option, 0);
               // The count is formatted with the picture "Z,ZZZ,ZZZ,ZZ9" and then trimmed. For
               // example, 1234 becomes "1,234" and 7 becomes "7", with no leading spaces or zeros.
               AV45OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV47count), "Z,ZZZ,ZZZ,ZZ9")), 0);
            }
            // Stops collecting once exactly 50 options exist. This check runs after every run,
            // including runs with a blank giro that added nothing. The equality test assumes the
            // collection held fewer than 50 options on entry.
            if ( AV40Options.Count == 50 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Advances the cursor only if the inner loop did not. Otherwise the same row would be
            // read again and the outer loop would never reach the end.
            if ( ! BRKDZ21 )
            {
               BRKDZ21 = true;
               pr_default.readNext(10);
            }
         }
         // Closes cursor 10 on both exits, end of rows and the 50-option stop. This lets the
         // cursor be opened again by a later call.
         pr_default.close(10);
      }

   }

}
