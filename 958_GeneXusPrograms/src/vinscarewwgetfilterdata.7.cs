/*
 * Builds the option list for a city column filter: the distinct city values that pass every other
 * active filter, each with the number of matching rows. S171 makes the typed search text the city
 * filter and copies the whole filter state into a second set of variables. It turns the text
 * filters into '%' wildcard patterns and runs cursor 5. It then walks the result as groups of
 * adjacent rows that share a city and counts each group. Each non-blank city and its count go into
 * two parallel lists, up to 50 entries, which are appended to and never cleared here.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class vinscarewwgetfilterdata : GXProcedure
   {
      protected void S171( )
      {
         // returnInSub starts false here, and nothing later in this method sets it again.
         returnInSub = false;
         // The typed search text becomes the city text filter, and the exact-selection value is
         // cleared on the next line. The city list is narrowed by what the user typed, not pinned
         // to one chosen city. This must happen before the copy into the Vinscarewwds city
         // variable further down, or the query would use the old filter.
         AV21TFVinsCiudad = AV35SearchTxt;
         AV22TFVinsCiudad_Sel = "";
         // From here to the end of the block, every filter value is copied into its Vinscarewwds
         // counterpart. Only the counterparts feed dynParam and execute below. A filter changed
         // after this block has no effect on the query.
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
         // The TF values and their _Sel partners travel in pairs: a free-text value that later
         // becomes a wildcard pattern, and an exact selected value. Both are passed to the cursor
         // for each column.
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
         // The used-date filter is a from/to pair. Unlike the text filters, both ends are passed
         // to the cursor as they are, with no pattern built.
         AV129Vinscarewwds_42_tfvinsusadofecha = AV29TFVinsUsadoFecha;
         AV130Vinscarewwds_43_tfvinsusadofecha_to = AV30TFVinsUsadoFecha_To;
         AV131Vinscarewwds_44_tfvinusadohora = AV31TFVinUsadoHora;
         AV132Vinscarewwds_45_tfvinusadohora_sel = AV32TFVinUsadoHora_Sel;
         // The estado filter is a collection of selected values rather than text. Its Count is
         // passed to dynParam separately, so an empty selection can be told apart from a non-empty
         // one.
         AV133Vinscarewwds_46_tfvinsestado_sels = AV34TFVinsEstado_Sels;
         AV134Vinscarewwds_47_tfvinsgiro = AV78TFVinsGiro;
         AV135Vinscarewwds_48_tfvinsgiro_sel = AV79TFVinsGiro_Sel;
         AV136Vinscarewwds_49_tfvinstratamiento = AV80TFVinsTratamiento;
         AV137Vinscarewwds_50_tfvinstratamiento_sel = AV81TFVinsTratamiento_Sel;
         AV138Vinscarewwds_51_tfvinsnombreempresa = AV82TFVinsNombreEmpresa;
         AV139Vinscarewwds_52_tfvinsnombreempresa_sel = AV83TFVinsNombreEmpresa_Sel;
         // Hands cursor 5 the current filter values, the estado selection count and the row
         // attribute fields, together with an integer array, before the cursor runs. The entries
         // are positional, so moving or inserting one changes which slot every later value fills.
         // The order differs from the execute call below: each _sel value comes before its text
         // value here.
         pr_default.dynParam(5, new Object[]{ new Object[]{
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
         // Builds a wildcard pattern for the rut filter of the first dynamic filter. Trailing
         // spaces are trimmed, then the value is padded with '%' to 12 characters. For example,
         // "12345" (5 chars) becomes "12345" followed by 7 '%' signs. An empty value becomes
         // twelve '%' signs, which match any text. The pattern is passed twice in the execute
         // list, as is every dynamic-filter value.
         lV90Vinscarewwds_3_vinsrut1 = StringUtil.PadR( StringUtil.RTrim( AV90Vinscarewwds_3_vinsrut1), 12, "%");
         lV90Vinscarewwds_3_vinsrut1 = StringUtil.PadR( StringUtil.RTrim( AV90Vinscarewwds_3_vinsrut1), 12, "%");
         // The FGNR pattern follows the same rule with a width of 17. A 10-character value gets 7
         // trailing '%' signs.
         lV91Vinscarewwds_4_vinsfgnr1 = StringUtil.PadR( StringUtil.RTrim( AV91Vinscarewwds_4_vinsfgnr1), 17, "%");
         lV91Vinscarewwds_4_vinsfgnr1 = StringUtil.PadR( StringUtil.RTrim( AV91Vinscarewwds_4_vinsfgnr1), 17, "%");
         // Names and surnames are not padded to a width. After trimming, a single '%' is appended,
         // so "Ana" becomes "Ana%", a prefix match. An empty value becomes "%".
         lV92Vinscarewwds_5_vinsnombres1 = StringUtil.Concat( StringUtil.RTrim( AV92Vinscarewwds_5_vinsnombres1), "%", "");
         lV92Vinscarewwds_5_vinsnombres1 = StringUtil.Concat( StringUtil.RTrim( AV92Vinscarewwds_5_vinsnombres1), "%", "");
         lV93Vinscarewwds_6_vinsapellidos1 = StringUtil.Concat( StringUtil.RTrim( AV93Vinscarewwds_6_vinsapellidos1), "%", "");
         lV93Vinscarewwds_6_vinsapellidos1 = StringUtil.Concat( StringUtil.RTrim( AV93Vinscarewwds_6_vinsapellidos1), "%", "");
         // The second dynamic filter's rut, FGNR, names and surnames patterns repeat the first
         // filter's widths (12, 17) and the append-'%' rule.
         lV98Vinscarewwds_11_vinsrut2 = StringUtil.PadR( StringUtil.RTrim( AV98Vinscarewwds_11_vinsrut2), 12, "%");
         lV98Vinscarewwds_11_vinsrut2 = StringUtil.PadR( StringUtil.RTrim( AV98Vinscarewwds_11_vinsrut2), 12, "%");
         lV99Vinscarewwds_12_vinsfgnr2 = StringUtil.PadR( StringUtil.RTrim( AV99Vinscarewwds_12_vinsfgnr2), 17, "%");
         lV99Vinscarewwds_12_vinsfgnr2 = StringUtil.PadR( StringUtil.RTrim( AV99Vinscarewwds_12_vinsfgnr2), 17, "%");
         lV100Vinscarewwds_13_vinsnombres2 = StringUtil.Concat( StringUtil.RTrim( AV100Vinscarewwds_13_vinsnombres2), "%", "");
         lV100Vinscarewwds_13_vinsnombres2 = StringUtil.Concat( StringUtil.RTrim( AV100Vinscarewwds_13_vinsnombres2), "%", "");
         lV101Vinscarewwds_14_vinsapellidos2 = StringUtil.Concat( StringUtil.RTrim( AV101Vinscarewwds_14_vinsapellidos2), "%", "");
         lV101Vinscarewwds_14_vinsapellidos2 = StringUtil.Concat( StringUtil.RTrim( AV101Vinscarewwds_14_vinsapellidos2), "%", "");
         // The third dynamic filter uses the same pattern rules as the first two.
         lV106Vinscarewwds_19_vinsrut3 = StringUtil.PadR( StringUtil.RTrim( AV106Vinscarewwds_19_vinsrut3), 12, "%");
         lV106Vinscarewwds_19_vinsrut3 = StringUtil.PadR( StringUtil.RTrim( AV106Vinscarewwds_19_vinsrut3), 12, "%");
         lV107Vinscarewwds_20_vinsfgnr3 = StringUtil.PadR( StringUtil.RTrim( AV107Vinscarewwds_20_vinsfgnr3), 17, "%");
         lV107Vinscarewwds_20_vinsfgnr3 = StringUtil.PadR( StringUtil.RTrim( AV107Vinscarewwds_20_vinsfgnr3), 17, "%");
         lV108Vinscarewwds_21_vinsnombres3 = StringUtil.Concat( StringUtil.RTrim( AV108Vinscarewwds_21_vinsnombres3), "%", "");
         lV108Vinscarewwds_21_vinsnombres3 = StringUtil.Concat( StringUtil.RTrim( AV108Vinscarewwds_21_vinsnombres3), "%", "");
         lV109Vinscarewwds_22_vinsapellidos3 = StringUtil.Concat( StringUtil.RTrim( AV109Vinscarewwds_22_vinsapellidos3), "%", "");
         lV109Vinscarewwds_22_vinsapellidos3 = StringUtil.Concat( StringUtil.RTrim( AV109Vinscarewwds_22_vinsapellidos3), "%", "");
         // Column-filter patterns: each text filter value becomes a prefix pattern, either padded
         // with '%' to the width shown or with one '%' appended. Each pattern is passed once in
         // the execute call, next to its exact _Sel value.
         lV111Vinscarewwds_24_tfvinsfgnr = StringUtil.PadR( StringUtil.RTrim( AV111Vinscarewwds_24_tfvinsfgnr), 17, "%");
         lV113Vinscarewwds_26_tfvinsrut = StringUtil.PadR( StringUtil.RTrim( AV113Vinscarewwds_26_tfvinsrut), 12, "%");
         lV115Vinscarewwds_28_tfvinsnombres = StringUtil.Concat( StringUtil.RTrim( AV115Vinscarewwds_28_tfvinsnombres), "%", "");
         lV117Vinscarewwds_30_tfvinsapellidos = StringUtil.Concat( StringUtil.RTrim( AV117Vinscarewwds_30_tfvinsapellidos), "%", "");
         // Dirección pads to 100 characters, so a 20-character value gains 80 '%' signs.
         lV119Vinscarewwds_32_tfvinsdireccion = StringUtil.PadR( StringUtil.RTrim( AV119Vinscarewwds_32_tfvinsdireccion), 100, "%");
         // This is where the search text copied at the top takes effect: search text "San" becomes
         // the pattern "San%".
         lV121Vinscarewwds_34_tfvinsciudad = StringUtil.Concat( StringUtil.RTrim( AV121Vinscarewwds_34_tfvinsciudad), "%", "");
         lV123Vinscarewwds_36_tfvinscomuna = StringUtil.PadR( StringUtil.RTrim( AV123Vinscarewwds_36_tfvinscomuna), 40, "%");
         lV125Vinscarewwds_38_tfvinscelular = StringUtil.PadR( StringUtil.RTrim( AV125Vinscarewwds_38_tfvinscelular), 20, "%");
         lV127Vinscarewwds_40_tfvinscorreo = StringUtil.Concat( StringUtil.RTrim( AV127Vinscarewwds_40_tfvinscorreo), "%", "");
         // The hour filter pads to 8 characters, so "10" becomes "10" followed by six '%' signs.
         lV131Vinscarewwds_44_tfvinusadohora = StringUtil.PadR( StringUtil.RTrim( AV131Vinscarewwds_44_tfvinusadohora), 8, "%");
         lV134Vinscarewwds_47_tfvinsgiro = StringUtil.PadR( StringUtil.RTrim( AV134Vinscarewwds_47_tfvinsgiro), 60, "%");
         // With a width of 1, a one-character tratamiento value stays as it is with no '%' added,
         // so it matches only that exact character. An empty value becomes "%".
         lV136Vinscarewwds_49_tfvinstratamiento = StringUtil.PadR( StringUtil.RTrim( AV136Vinscarewwds_49_tfvinstratamiento), 1, "%");
         lV138Vinscarewwds_51_tfvinsnombreempresa = StringUtil.PadR( StringUtil.RTrim( AV138Vinscarewwds_51_tfvinsnombreempresa), 100, "%");
         /* Using cursor P00DZ7 */
         pr_default.execute(5, new Object[] {lV90Vinscarewwds_3_vinsrut1, lV90Vinscarewwds_3_vinsrut1, lV91Vinscarewwds_4_vinsfgnr1, lV91Vinscarewwds_4_vinsfgnr1, lV92Vinscarewwds_5_vinsnombres1, lV92Vinscarewwds_5_vinsnombres1, lV93Vinscarewwds_6_vinsapellidos1, lV93Vinscarewwds_6_vinsapellidos1, AV94Vinscarewwds_7_vinsestado1, AV94Vinscarewwds_7_vinsestado1, lV98Vinscarewwds_11_vinsrut2, lV98Vinscarewwds_11_vinsrut2, lV99Vinscarewwds_12_vinsfgnr2, lV99Vinscarewwds_12_vinsfgnr2, lV100Vinscarewwds_13_vinsnombres2, lV100Vinscarewwds_13_vinsnombres2, lV101Vinscarewwds_14_vinsapellidos2, lV101Vinscarewwds_14_vinsapellidos2, AV102Vinscarewwds_15_vinsestado2, AV102Vinscarewwds_15_vinsestado2, lV106Vinscarewwds_19_vinsrut3, lV106Vinscarewwds_19_vinsrut3, lV107Vinscarewwds_20_vinsfgnr3, lV107Vinscarewwds_20_vinsfgnr3, lV108Vinscarewwds_21_vinsnombres3, lV108Vinscarewwds_21_vinsnombres3, lV109Vinscarewwds_22_vinsapellidos3, lV109Vinscarewwds_22_vinsapellidos3, AV110Vinscarewwds_23_vinsestado3, AV110Vinscarewwds_23_vinsestado3, lV111Vinscarewwds_24_tfvinsfgnr, AV112Vinscarewwds_25_tfvinsfgnr_sel, lV113Vinscarewwds_26_tfvinsrut, AV114Vinscarewwds_27_tfvinsrut_sel, lV115Vinscarewwds_28_tfvinsnombres, AV116Vinscarewwds_29_tfvinsnombres_sel, lV117Vinscarewwds_30_tfvinsapellidos, AV118Vinscarewwds_31_tfvinsapellidos_sel, lV119Vinscarewwds_32_tfvinsdireccion, AV120Vinscarewwds_33_tfvinsdireccion_sel, lV121Vinscarewwds_34_tfvinsciudad, AV122Vinscarewwds_35_tfvinsciudad_sel, lV123Vinscarewwds_36_tfvinscomuna, AV124Vinscarewwds_37_tfvinscomuna_sel, lV125Vinscarewwds_38_tfvinscelular, AV126Vinscarewwds_39_tfvinscelular_sel, lV127Vinscarewwds_40_tfvinscorreo, AV128Vinscarewwds_41_tfvinscorreo_sel, AV129Vinscarewwds_42_tfvinsusadofecha, AV130Vinscarewwds_43_tfvinsusadofecha_to, lV131Vinscarewwds_44_tfvinusadohora, AV132Vinscarewwds_45_tfvinusadohora_sel, lV134Vinscarewwds_47_tfvinsgiro, AV135Vinscarewwds_48_tfvinsgiro_sel, lV136Vinscarewwds_49_tfvinstratamiento, AV137Vinscarewwds_50_tfvinstratamiento_sel, lV138Vinscarewwds_51_tfvinsnombreempresa, AV139Vinscarewwds_52_tfvinsnombreempresa_sel});
         // Status 101 from getStatus is treated as end of data. The outer loop handles one group
         // of rows per pass.
         while ( (pr_default.getStatus(5) != 101) )
         {
            // BRKDZ11 records whether the inner loop below has already advanced the cursor. The
            // check after the group uses it to decide whether to read the next row itself, so the
            // outer loop cannot stay on one row.
            BRKDZ11 = false;
            // Copies the current row from the cursor's buffer arrays into the attribute fields.
            // Each n-prefixed flag holds that column's null indicator. FGNR is read without one.
            // A1469VinsCiudad keeps this group's city while the inner loop moves the cursor on.
            A1469VinsCiudad = P00DZ7_A1469VinsCiudad[0];
            n1469VinsCiudad = P00DZ7_n1469VinsCiudad[0];
            A1684VinsNombreEmpresa = P00DZ7_A1684VinsNombreEmpresa[0];
            n1684VinsNombreEmpresa = P00DZ7_n1684VinsNombreEmpresa[0];
            A1683VinsTratamiento = P00DZ7_A1683VinsTratamiento[0];
            n1683VinsTratamiento = P00DZ7_n1683VinsTratamiento[0];
            A1682VinsGiro = P00DZ7_A1682VinsGiro[0];
            n1682VinsGiro = P00DZ7_n1682VinsGiro[0];
            A1474VinUsadoHora = P00DZ7_A1474VinUsadoHora[0];
            n1474VinUsadoHora = P00DZ7_n1474VinUsadoHora[0];
            A1473VinsUsadoFecha = P00DZ7_A1473VinsUsadoFecha[0];
            n1473VinsUsadoFecha = P00DZ7_n1473VinsUsadoFecha[0];
            A1472VinsCorreo = P00DZ7_A1472VinsCorreo[0];
            n1472VinsCorreo = P00DZ7_n1472VinsCorreo[0];
            A1471VinsCelular = P00DZ7_A1471VinsCelular[0];
            n1471VinsCelular = P00DZ7_n1471VinsCelular[0];
            A1470VinsComuna = P00DZ7_A1470VinsComuna[0];
            n1470VinsComuna = P00DZ7_n1470VinsComuna[0];
            A1468VinsDireccion = P00DZ7_A1468VinsDireccion[0];
            n1468VinsDireccion = P00DZ7_n1468VinsDireccion[0];
            A1475VinsEstado = P00DZ7_A1475VinsEstado[0];
            n1475VinsEstado = P00DZ7_n1475VinsEstado[0];
            A1467VinsApellidos = P00DZ7_A1467VinsApellidos[0];
            n1467VinsApellidos = P00DZ7_n1467VinsApellidos[0];
            A1466VinsNombres = P00DZ7_A1466VinsNombres[0];
            n1466VinsNombres = P00DZ7_n1466VinsNombres[0];
            A1464VinsFGNR = P00DZ7_A1464VinsFGNR[0];
            A1465VinsRut = P00DZ7_A1465VinsRut[0];
            n1465VinsRut = P00DZ7_n1465VinsRut[0];
            // The count is reset for each new group, so each option's number covers only its own
            // group of rows.
            AV47count = 0;
            // Counts the run of rows whose buffered city equals the city saved for this group.
            // readNext refreshes the buffer, so the loop ends at end of data or at the first row
            // with a different city. The grouping is correct only when rows with equal cities
            // arrive next to each other. For example, rows Lima, Lima, Quito give Lima a count of
            // 2 and leave the cursor on Quito for the next outer pass.
            while ( (pr_default.getStatus(5) != 101) && ( StringUtil.StrCmp(P00DZ7_A1469VinsCiudad[0], A1469VinsCiudad) == 0 ) )
            {
               BRKDZ11 = false;
               A1464VinsFGNR = P00DZ7_A1464VinsFGNR[0];
               AV47count = (long)(AV47count+1);
               BRKDZ11 = true;
               pr_default.readNext(5);
            }
            // A city that is empty or all spaces after trimming is not offered as an option. Its
            // rows are still read and counted, but the count is dropped.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1469VinsCiudad)) )
            {
               AV39Option = A1469VinsCiudad;
               // Options and OptionIndexes are added to together, so the entry at each position in
               // OptionIndexes is the count for the city at the same position in Options.
               AV40Options.Add(AV39Option, 0);
               // The count is formatted with the picture "Z,ZZZ,ZZZ,ZZ9", whose Z positions
               // suppress leading zeros. It is then trimmed to drop the padding. A count of 1234
               // becomes "1,234", with separators as localUtil formats them, and 7 becomes "7".
               AV45OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV47count), "Z,ZZZ,ZZZ,ZZ9")), 0);
            }
            // Stops at 50 options. Any remaining groups are not read. The break leads straight to
            // the cursor close below, so the cursor is closed on both the early and the normal
            // exit.
            if ( AV40Options.Count == 50 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // If the inner loop did not read past this group, the cursor is advanced here before
            // the next outer pass.
            if ( ! BRKDZ11 )
            {
               BRKDZ11 = true;
               pr_default.readNext(5);
            }
         }
         // Closes cursor 5 after either the end of data or the 50-option limit. Nothing in this
         // method reads the cursor after this point.
         pr_default.close(5);
      }

   }

}
