/*
 * Builds the SQL text that counts rows of GARNERENTodos (T1) inner-joined to GARNEREN (T2),
 * narrowed by whichever filters the caller has filled in. The single method walks three dynamic
 * filter slots and then a set of per-column filters. Each slot holds a selector naming a column,
 * an operator code and one value per selectable column. The column filters hold typed text, exact
 * selections and from/to bounds. For every filter that is set, the method adds one condition
 * through AddWhere. Each candidate condition owns a fixed position in a 266-entry short array, set
 * to 1 when that condition is left out, and the method returns the text together with that array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data;
using System.Web;
using System.Web.Services;
namespace GeneXus.Programs {
   public partial class garnerendetalleww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Takes every filter value as its own argument. First come three slots of selector, operator
      /// and one value per selectable column; slots 2 and 3 also carry an enabled flag. Then come
      /// the column filters, a set of A-prefixed column values, and the ordering pair
      /// AV14OrderedBy/AV15OrderedDsc. The result is an object[2]: element 0 is the SQL string and
      /// element 1 is the short[266] flag array. The flag positions are fixed by the order of the
      /// checks below, so the two must change together. No parameter value is bound and nothing is
      /// read from a database here; the method only chooses text.
      /// </summary>
      protected object[] conditional_H006X3(IGxContext context  , String AV219Garnerendetallewwds_1_dynamicfiltersselector1 ,
                                            short AV220Garnerendetallewwds_2_dynamicfiltersoperator1 ,
                                            String AV221Garnerendetallewwds_3_ccsgrupoid1 ,
                                            int AV222Garnerendetallewwds_4_ccscodigo1 ,
                                            int AV223Garnerendetallewwds_5_int_agente1 ,
                                            String AV224Garnerendetallewwds_6_int_tipodocto1 ,
                                            String AV225Garnerendetallewwds_7_int_numero1 ,
                                            String AV226Garnerendetallewwds_8_int_rut1 ,
                                            String AV227Garnerendetallewwds_9_int_ccsnombre1 ,
                                            String AV228Garnerendetallewwds_10_int_ccsempresa1 ,
                                            String AV229Garnerendetallewwds_11_int_nombres1 ,
                                            String AV230Garnerendetallewwds_12_int_clientenora1 ,
                                            String AV231Garnerendetallewwds_13_int_apellidos1 ,
                                            String AV232Garnerendetallewwds_14_int_nombreempresa1 ,
                                            short AV233Garnerendetallewwds_15_int_all_linea1 ,
                                            String AV234Garnerendetallewwds_16_int_all_codigo1 ,
                                            String AV235Garnerendetallewwds_17_int_all_descripcion1 ,
                                            decimal AV236Garnerendetallewwds_18_int_all_cantidad1 ,
                                            decimal AV237Garnerendetallewwds_19_int_all_precio1 ,
                                            decimal AV238Garnerendetallewwds_20_int_all_descuento1 ,
                                            decimal AV239Garnerendetallewwds_21_int_all_total1 ,
                                            String AV240Garnerendetallewwds_22_int_all_tiporepuesto1 ,
                                            String AV241Garnerendetallewwds_23_int_all_servicio1 ,
                                            String AV242Garnerendetallewwds_24_int_all_asesor1 ,
                                            String AV243Garnerendetallewwds_25_int_all_mecanico1 ,
                                            DateTime AV244Garnerendetallewwds_26_int_fechacreacion1 ,
                                            DateTime AV245Garnerendetallewwds_27_int_fechacreacion_to1 ,
                                            DateTime AV246Garnerendetallewwds_28_int_ot_fechacierre1 ,
                                            DateTime AV247Garnerendetallewwds_29_int_ot_fechacierre_to1 ,
                                            DateTime AV248Garnerendetallewwds_30_int_uploadfecha1 ,
                                            DateTime AV249Garnerendetallewwds_31_int_uploadfecha_to1 ,
                                            String AV250Garnerendetallewwds_32_int_uploadhora1 ,
                                            bool AV251Garnerendetallewwds_33_dynamicfiltersenabled2 ,
                                            String AV252Garnerendetallewwds_34_dynamicfiltersselector2 ,
                                            short AV253Garnerendetallewwds_35_dynamicfiltersoperator2 ,
                                            String AV254Garnerendetallewwds_36_ccsgrupoid2 ,
                                            int AV255Garnerendetallewwds_37_ccscodigo2 ,
                                            int AV256Garnerendetallewwds_38_int_agente2 ,
                                            String AV257Garnerendetallewwds_39_int_tipodocto2 ,
                                            String AV258Garnerendetallewwds_40_int_numero2 ,
                                            String AV259Garnerendetallewwds_41_int_rut2 ,
                                            String AV260Garnerendetallewwds_42_int_ccsnombre2 ,
                                            String AV261Garnerendetallewwds_43_int_ccsempresa2 ,
                                            String AV262Garnerendetallewwds_44_int_nombres2 ,
                                            String AV263Garnerendetallewwds_45_int_clientenora2 ,
                                            String AV264Garnerendetallewwds_46_int_apellidos2 ,
                                            String AV265Garnerendetallewwds_47_int_nombreempresa2 ,
                                            short AV266Garnerendetallewwds_48_int_all_linea2 ,
                                            String AV267Garnerendetallewwds_49_int_all_codigo2 ,
                                            String AV268Garnerendetallewwds_50_int_all_descripcion2 ,
                                            decimal AV269Garnerendetallewwds_51_int_all_cantidad2 ,
                                            decimal AV270Garnerendetallewwds_52_int_all_precio2 ,
                                            decimal AV271Garnerendetallewwds_53_int_all_descuento2 ,
                                            decimal AV272Garnerendetallewwds_54_int_all_total2 ,
                                            String AV273Garnerendetallewwds_55_int_all_tiporepuesto2 ,
                                            String AV274Garnerendetallewwds_56_int_all_servicio2 ,
                                            String AV275Garnerendetallewwds_57_int_all_asesor2 ,
                                            String AV276Garnerendetallewwds_58_int_all_mecanico2 ,
                                            DateTime AV277Garnerendetallewwds_59_int_fechacreacion2 ,
                                            DateTime AV278Garnerendetallewwds_60_int_fechacreacion_to2 ,
                                            DateTime AV279Garnerendetallewwds_61_int_ot_fechacierre2 ,
                                            DateTime AV280Garnerendetallewwds_62_int_ot_fechacierre_to2 ,
                                            DateTime AV281Garnerendetallewwds_63_int_uploadfecha2 ,
                                            DateTime AV282Garnerendetallewwds_64_int_uploadfecha_to2 ,
                                            String AV283Garnerendetallewwds_65_int_uploadhora2 ,
                                            bool AV284Garnerendetallewwds_66_dynamicfiltersenabled3 ,
                                            String AV285Garnerendetallewwds_67_dynamicfiltersselector3 ,
                                            short AV286Garnerendetallewwds_68_dynamicfiltersoperator3 ,
                                            String AV287Garnerendetallewwds_69_ccsgrupoid3 ,
                                            int AV288Garnerendetallewwds_70_ccscodigo3 ,
                                            int AV289Garnerendetallewwds_71_int_agente3 ,
                                            String AV290Garnerendetallewwds_72_int_tipodocto3 ,
                                            String AV291Garnerendetallewwds_73_int_numero3 ,
                                            String AV292Garnerendetallewwds_74_int_rut3 ,
                                            String AV293Garnerendetallewwds_75_int_ccsnombre3 ,
                                            String AV294Garnerendetallewwds_76_int_ccsempresa3 ,
                                            String AV295Garnerendetallewwds_77_int_nombres3 ,
                                            String AV296Garnerendetallewwds_78_int_clientenora3 ,
                                            String AV297Garnerendetallewwds_79_int_apellidos3 ,
                                            String AV298Garnerendetallewwds_80_int_nombreempresa3 ,
                                            short AV299Garnerendetallewwds_81_int_all_linea3 ,
                                            String AV300Garnerendetallewwds_82_int_all_codigo3 ,
                                            String AV301Garnerendetallewwds_83_int_all_descripcion3 ,
                                            decimal AV302Garnerendetallewwds_84_int_all_cantidad3 ,
                                            decimal AV303Garnerendetallewwds_85_int_all_precio3 ,
                                            decimal AV304Garnerendetallewwds_86_int_all_descuento3 ,
                                            decimal AV305Garnerendetallewwds_87_int_all_total3 ,
                                            String AV306Garnerendetallewwds_88_int_all_tiporepuesto3 ,
                                            String AV307Garnerendetallewwds_89_int_all_servicio3 ,
                                            String AV308Garnerendetallewwds_90_int_all_asesor3 ,
                                            String AV309Garnerendetallewwds_91_int_all_mecanico3 ,
                                            DateTime AV310Garnerendetallewwds_92_int_fechacreacion3 ,
                                            DateTime AV311Garnerendetallewwds_93_int_fechacreacion_to3 ,
                                            DateTime AV312Garnerendetallewwds_94_int_ot_fechacierre3 ,
                                            DateTime AV313Garnerendetallewwds_95_int_ot_fechacierre_to3 ,
                                            DateTime AV314Garnerendetallewwds_96_int_uploadfecha3 ,
                                            DateTime AV315Garnerendetallewwds_97_int_uploadfecha_to3 ,
                                            String AV316Garnerendetallewwds_98_int_uploadhora3 ,
                                            String AV318Garnerendetallewwds_100_tftbcountry_sel ,
                                            String AV317Garnerendetallewwds_99_tftbcountry ,
                                            String AV320Garnerendetallewwds_102_tfccsgrupoid_sel ,
                                            String AV319Garnerendetallewwds_101_tfccsgrupoid ,
                                            int AV321Garnerendetallewwds_103_tfccscodigo ,
                                            int AV322Garnerendetallewwds_104_tfccscodigo_to ,
                                            int AV323Garnerendetallewwds_105_tfint_agente ,
                                            int AV324Garnerendetallewwds_106_tfint_agente_to ,
                                            String AV326Garnerendetallewwds_108_tfint_tipodocto_sel ,
                                            String AV325Garnerendetallewwds_107_tfint_tipodocto ,
                                            String AV328Garnerendetallewwds_110_tfint_numero_sel ,
                                            String AV327Garnerendetallewwds_109_tfint_numero ,
                                            String AV330Garnerendetallewwds_112_tfint_rut_sel ,
                                            String AV329Garnerendetallewwds_111_tfint_rut ,
                                            String AV332Garnerendetallewwds_114_tfint_ccsnombre_sel ,
                                            String AV331Garnerendetallewwds_113_tfint_ccsnombre ,
                                            String AV334Garnerendetallewwds_116_tfint_ccsempresa_sel ,
                                            String AV333Garnerendetallewwds_115_tfint_ccsempresa ,
                                            String AV336Garnerendetallewwds_118_tfint_nombres_sel ,
                                            String AV335Garnerendetallewwds_117_tfint_nombres ,
                                            String AV338Garnerendetallewwds_120_tfint_clientenora_sel ,
                                            String AV337Garnerendetallewwds_119_tfint_clientenora ,
                                            String AV340Garnerendetallewwds_122_tfint_apellidos_sel ,
                                            String AV339Garnerendetallewwds_121_tfint_apellidos ,
                                            String AV342Garnerendetallewwds_124_tfint_nombreempresa_sel ,
                                            String AV341Garnerendetallewwds_123_tfint_nombreempresa ,
                                            short AV343Garnerendetallewwds_125_tfint_all_linea ,
                                            short AV344Garnerendetallewwds_126_tfint_all_linea_to ,
                                            String AV346Garnerendetallewwds_128_tfint_all_codigo_sel ,
                                            String AV345Garnerendetallewwds_127_tfint_all_codigo ,
                                            String AV348Garnerendetallewwds_130_tfint_all_descripcion_sel ,
                                            String AV347Garnerendetallewwds_129_tfint_all_descripcion ,
                                            decimal AV349Garnerendetallewwds_131_tfint_all_cantidad ,
                                            decimal AV350Garnerendetallewwds_132_tfint_all_cantidad_to ,
                                            decimal AV351Garnerendetallewwds_133_tfint_all_precio ,
                                            decimal AV352Garnerendetallewwds_134_tfint_all_precio_to ,
                                            decimal AV353Garnerendetallewwds_135_tfint_all_descuento ,
                                            decimal AV354Garnerendetallewwds_136_tfint_all_descuento_to ,
                                            decimal AV355Garnerendetallewwds_137_tfint_all_total ,
                                            decimal AV356Garnerendetallewwds_138_tfint_all_total_to ,
                                            String AV358Garnerendetallewwds_140_tfint_all_tiporepuesto_sel ,
                                            String AV357Garnerendetallewwds_139_tfint_all_tiporepuesto ,
                                            String AV360Garnerendetallewwds_142_tfint_all_servicio_sel ,
                                            String AV359Garnerendetallewwds_141_tfint_all_servicio ,
                                            String AV362Garnerendetallewwds_144_tfint_all_asesor_sel ,
                                            String AV361Garnerendetallewwds_143_tfint_all_asesor ,
                                            String AV364Garnerendetallewwds_146_tfint_all_mecanico_sel ,
                                            String AV363Garnerendetallewwds_145_tfint_all_mecanico ,
                                            DateTime AV365Garnerendetallewwds_147_tfint_fechacreacion ,
                                            DateTime AV366Garnerendetallewwds_148_tfint_fechacreacion_to ,
                                            DateTime AV367Garnerendetallewwds_149_tfint_ot_fechacierre ,
                                            DateTime AV368Garnerendetallewwds_150_tfint_ot_fechacierre_to ,
                                            DateTime AV369Garnerendetallewwds_151_tfint_uploadfecha ,
                                            DateTime AV370Garnerendetallewwds_152_tfint_uploadfecha_to ,
                                            String AV372Garnerendetallewwds_154_tfint_uploadhora_sel ,
                                            String AV371Garnerendetallewwds_153_tfint_uploadhora ,
                                            String A2VELRANEXGrupoID ,
                                            int A3VELRANEXCodigo ,
                                            int A968INT_Agente ,
                                            String A544INT_TipoDocto ,
                                            String A416INT_Numero ,
                                            String A545INT_Rut ,
                                            String A960INT_VELRANEXNombre ,
                                            String A962INT_VELRANEXEmpresa ,
                                            String A417INT_Nombres ,
                                            String A546INT_ClienteNORA ,
                                            String A418INT_Apellidos ,
                                            String A419INT_NombreEmpresa ,
                                            short A944INT_ALL_Linea ,
                                            String A950INT_ALL_Codigo ,
                                            String A951INT_ALL_Descripcion ,
                                            decimal A952INT_ALL_Cantidad ,
                                            decimal A953INT_ALL_Precio ,
                                            decimal A954INT_ALL_Descuento ,
                                            decimal A955INT_ALL_Total ,
                                            String A956INT_ALL_TipoRepuesto ,
                                            String A957INT_ALL_Servicio ,
                                            String A958INT_ALL_Asesor ,
                                            String A959INT_ALL_Mecanico ,
                                            DateTime A433INT_FechaCreacion ,
                                            DateTime A437INT_OT_FechaCierre ,
                                            DateTime A993INT_UploadFecha ,
                                            String A994INT_UploadHora ,
                                            String A1tbCountry ,
                                            short AV14OrderedBy ,
                                            bool AV15OrderedDsc )
      {
         // Collects the chosen conditions one after another. It is added to the command only once,
         // after all 266 checks have run, so the order of the checks is the order of the
         // conditions in the final text. When no filter is set, nothing is ever added and the
         // command counts every joined row.
         StringBuilder sWhereString = new StringBuilder();
         // Holds the command text. It starts as the SELECT COUNT(*) ... FROM part, then receives
         // the collected conditions at the end, followed by the ordering suffix chosen by
         // AV14OrderedBy.
         string scmdbuf;
         // One flag per candidate condition, 266 in all, and C# creates them all as 0. Positions
         // 0-69 belong to dynamic slot 1, 70-139 to slot 2, 140-209 to slot 3, and 210-265 to the
         // column filters. A check that adds its condition leaves its flag at 0. A check that does
         // not add it writes 1, so a 1 marks a condition whose parameter name does not appear in
         // the text.
         short[] GXv_int1 = new short[266];
         // The pair returned at the end: command text at index 0 and the flag array at index 1.
         // Nothing but position tells the two parts apart.
         Object[] GXv_Object2 = new Object[2];
         // FROM clause: T1 is GARNERENTodos and T2 is GARNEREN, joined on tbCountry,
         // VELRANEXGrupoID, VELRANEXCodigo, INT_Agente, INT_TipoDocto, INT_Numero and INT_Rut all
         // together. Because it is an INNER JOIN, a T1 row with no T2 row matching on all seven
         // columns is never counted. The text has no WHERE keyword of its own, so whatever
         // introduces and joins the conditions must come from what AddWhere writes into
         // sWhereString.
         scmdbuf = "SELECT COUNT(*) FROM ([GARNERENTodos] T1 INNER JOIN [GARNEREN] T2 ON T2.[tbCountry]"+
         " = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID] AND T2.[VELRANEXCodigo] = T1.[VELRANEXCodigo] AND T2.[INT"+
         "_Agente] = T1.[INT_Agente] AND T2.[INT_TipoDocto] = T1.[INT_TipoDocto] AND T2.[INT_Numero] = T1.[INT_Nu"+
         "mero] AND T2.[INT_Rut] = T1.[INT_Rut])";
         // Slot 1 has no enabled flag, unlike slots 2 and 3, so it applies whenever its selector
         // and value are set. Each check needs three things: the selector equal to the exact
         // upper-case name, the operator code, and a non-empty value. RTrim runs before the empty
         // test, so a value made only of spaces, such as "   ", counts as empty. In that case
         // nothing is added and position 0 becomes 1.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Garnerendetallewwds_3_ccsgrupoid1))) ) )
         {
            // Operator 0 on a text column is a plain like against the parameter @lV221.... Here
            // AV221 is only tested for emptiness. The value bound under the lV name is supplied
            // outside this method, so any wildcards in the match depend on how that value is built
            // there.
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV221Garnerendetallewwds_3_ccsgrupoid1)");
         }
         else
         {
            // Position 0 pairs with the condition just above. Each else branch in this method
            // marks the flag of its own if, one position past the previous check. Inserting or
            // removing a check therefore shifts every later position.
            GXv_int1[0] = 1;
         }
         // Operator 1 uses the same column and value as operator 0 but puts a literal '%' in front
         // of the parameter. Only one operator code applies at a time, so for CCSGRUPOID at most
         // one of positions 0 and 1 stays 0. With operator 5, for example, both become 1.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Garnerendetallewwds_3_ccsgrupoid1))) ) )
         {
            // The leading '%' lets any characters come before the bound value. For a bound value
            // of "AB", only column values ending in AB would match. A bound value of "AB%" would
            // match any value containing AB.
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV221Garnerendetallewwds_3_ccsgrupoid1)");
         }
         else
         {
            // Position 1 is the second and last flag for CCSGRUPOID in slot 1; the next check
            // starts the numeric selectors at position 2.
            GXv_int1[1] = 1;
         }
         // Integer columns take three operator codes: 0 less than, 1 equal, 2 greater than. Zero
         // is treated as the empty value. So CCSCODIGO with a value of 0 adds nothing under any
         // operator and sets positions 2, 3 and 4 to 1. A slot-1 filter for VELRANEXCodigo equal
         // to 0 therefore produces no condition at all.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV222Garnerendetallewwds_4_ccscodigo1) ) )
         {
            // Operator 0 on a number is a strict less-than. With ccscodigo1 = 10, only rows whose
            // VELRANEXCodigo is 9 or lower among whole numbers are kept; 10 itself is left out.
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV222Garnerendetallewwds_4_ccscodigo1)");
         }
         else
         {
            // Position 2 is set whenever the less-than check fails, including when the selector
            // names a different column entirely.
            GXv_int1[2] = 1;
         }
         // Operator 1 is an exact equality on T1.VELRANEXCodigo. Numeric and date conditions bind
         // a parameter named after the AV argument itself. Text conditions instead bind an
         // lV-prefixed name.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV222Garnerendetallewwds_4_ccscodigo1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV222Garnerendetallewwds_4_ccscodigo1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Operator 2 completes the numeric set. Any other code, for example 3 with selector
         // CCSCODIGO, matches none of the three checks. All of positions 2-4 then become 1, and
         // slot 1 yields no condition on VELRANEXCodigo.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV222Garnerendetallewwds_4_ccscodigo1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV222Garnerendetallewwds_4_ccscodigo1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // INT_AGENTE follows the same less/equal/greater scheme on T1.INT_Agente at positions
         // 5-7, with 0 again meaning no filter. A negative value such as -3 is not empty, so it is
         // added like any other number.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_AGENTE") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV223Garnerendetallewwds_5_int_agente1) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Agente] < @AV223Garnerendetallewwds_5_int_agente1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_AGENTE") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV223Garnerendetallewwds_5_int_agente1) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Agente] = @AV223Garnerendetallewwds_5_int_agente1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_AGENTE") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV223Garnerendetallewwds_5_int_agente1) ) )
         {
            // With int_agente1 = 40 and operator 2, this adds T1.INT_Agente > 40, and positions 5
            // and 6 are already 1 from the two checks above.
            AddWhere(sWhereString, "(T1.[INT_Agente] > @AV223Garnerendetallewwds_5_int_agente1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // Text selectors from here on share a two-code scheme: 0 is a plain like, 1 is a like
         // with a leading '%'. A code of 2 on a text selector such as INT_TIPODOCTO fits neither
         // check, so positions 8 and 9 both become 1.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_TIPODOCTO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Garnerendetallewwds_6_int_tipodocto1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_TipoDocto] like @lV224Garnerendetallewwds_6_int_tipodocto1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_TIPODOCTO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Garnerendetallewwds_6_int_tipodocto1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_TipoDocto] like '%' + @lV224Garnerendetallewwds_6_int_tipodocto1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // INT_NUMERO filters T1.INT_Numero at positions 10-11 through the lV225 parameter. Its
         // empty test is on AV225 after RTrim, so trailing spaces alone never create a condition.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NUMERO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Garnerendetallewwds_7_int_numero1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Numero] like @lV225Garnerendetallewwds_7_int_numero1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NUMERO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Garnerendetallewwds_7_int_numero1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Numero] like '%' + @lV225Garnerendetallewwds_7_int_numero1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         // INT_RUT filters T1.INT_Rut at positions 12-13. Like the other text selectors, it offers
         // only the two like forms and no equality code.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_RUT") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Garnerendetallewwds_8_int_rut1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Rut] like @lV226Garnerendetallewwds_8_int_rut1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_RUT") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Garnerendetallewwds_8_int_rut1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Rut] like '%' + @lV226Garnerendetallewwds_8_int_rut1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // Selector INT_CCSNOMBRE filters a T2 column, INT_VELRANEXNombre, at positions 14-15. The
         // selector name and the column name differ, so searching the selector strings for the
         // column name will not find this check. Because the column lives in T2, only rows that
         // survive the seven-column join can match.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CCSNOMBRE") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Garnerendetallewwds_9_int_ccsnombre1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like @lV227Garnerendetallewwds_9_int_ccsnombre1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CCSNOMBRE") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Garnerendetallewwds_9_int_ccsnombre1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like '%' + @lV227Garnerendetallewwds_9_int_ccsnombre1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         // INT_CCSEMPRESA maps to T2.INT_VELRANEXEmpresa at positions 16-17. It is the second
         // selector whose name differs from the column it filters.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CCSEMPRESA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Garnerendetallewwds_10_int_ccsempresa1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like @lV228Garnerendetallewwds_10_int_ccsempresa1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CCSEMPRESA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Garnerendetallewwds_10_int_ccsempresa1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like '%' + @lV228Garnerendetallewwds_10_int_ccsempresa1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         // INT_NOMBRES, INT_CLIENTENORA, INT_APELLIDOS and INT_NOMBREEMPRESA each filter the T2
         // column of the same name. They use two positions each, 18-25 in turn.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NOMBRES") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Garnerendetallewwds_11_int_nombres1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Nombres] like @lV229Garnerendetallewwds_11_int_nombres1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NOMBRES") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Garnerendetallewwds_11_int_nombres1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Nombres] like '%' + @lV229Garnerendetallewwds_11_int_nombres1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         // INT_CLIENTENORA at positions 20-21 uses the lV230 parameter for both of its like forms.
         // Only the operator code decides which of the two texts is added.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CLIENTENORA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Garnerendetallewwds_12_int_clientenora1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like @lV230Garnerendetallewwds_12_int_clientenora1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CLIENTENORA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Garnerendetallewwds_12_int_clientenora1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like '%' + @lV230Garnerendetallewwds_12_int_clientenora1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_APELLIDOS") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Garnerendetallewwds_13_int_apellidos1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Apellidos] like @lV231Garnerendetallewwds_13_int_apellidos1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_APELLIDOS") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Garnerendetallewwds_13_int_apellidos1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Apellidos] like '%' + @lV231Garnerendetallewwds_13_int_apellidos1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // INT_NOMBREEMPRESA, at positions 24-25, is the last T2 text selector before the T1
         // INT_ALL_ columns begin.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NOMBREEMPRESA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Garnerendetallewwds_14_int_nombreempresa1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like @lV232Garnerendetallewwds_14_int_nombreempresa1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NOMBREEMPRESA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Garnerendetallewwds_14_int_nombreempresa1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like '%' + @lV232Garnerendetallewwds_14_int_nombreempresa1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         // INT_ALL_LINEA compares the short T1.INT_ALL_Linea at positions 26-28 using the numeric
         // less/equal/greater codes. As with the int selectors, 0 means empty. So "line less than
         // 0" cannot be asked for here.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_LINEA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV233Garnerendetallewwds_15_int_all_linea1) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Linea] < @AV233Garnerendetallewwds_15_int_all_linea1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_LINEA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV233Garnerendetallewwds_15_int_all_linea1) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Linea] = @AV233Garnerendetallewwds_15_int_all_linea1)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_LINEA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV233Garnerendetallewwds_15_int_all_linea1) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Linea] > @AV233Garnerendetallewwds_15_int_all_linea1)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // INT_ALL_CODIGO and INT_ALL_DESCRIPCION are text conditions on T1 at positions 29-30 and
         // 31-32.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CODIGO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Garnerendetallewwds_16_int_all_codigo1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like @lV234Garnerendetallewwds_16_int_all_codigo1)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CODIGO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Garnerendetallewwds_16_int_all_codigo1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like '%' + @lV234Garnerendetallewwds_16_int_all_codigo1)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCRIPCION") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Garnerendetallewwds_17_int_all_descripcion1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like @lV235Garnerendetallewwds_17_int_all_descripcion1)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCRIPCION") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Garnerendetallewwds_17_int_all_descripcion1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like '%' + @lV235Garnerendetallewwds_17_int_all_descripcion1)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         // Decimal selectors test emptiness with Convert.ToDecimal(0) == value. Decimal equality
         // ignores scale, so 0.00 also counts as empty, while 0.5 does not. INT_ALL_CANTIDAD uses
         // positions 33-35.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CANTIDAD") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( Convert.ToDecimal(0) == AV236Garnerendetallewwds_18_int_all_cantidad1 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] < @AV236Garnerendetallewwds_18_int_all_cantidad1)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CANTIDAD") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( Convert.ToDecimal(0) == AV236Garnerendetallewwds_18_int_all_cantidad1 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] = @AV236Garnerendetallewwds_18_int_all_cantidad1)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CANTIDAD") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! ( Convert.ToDecimal(0) == AV236Garnerendetallewwds_18_int_all_cantidad1 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] > @AV236Garnerendetallewwds_18_int_all_cantidad1)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // INT_ALL_PRECIO repeats the decimal scheme on T1.INT_ALL_Precio at positions 36-38. A
         // negative filter value such as -1 is not empty and is added.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_PRECIO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( Convert.ToDecimal(0) == AV237Garnerendetallewwds_19_int_all_precio1 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Precio] < @AV237Garnerendetallewwds_19_int_all_precio1)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_PRECIO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( Convert.ToDecimal(0) == AV237Garnerendetallewwds_19_int_all_precio1 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Precio] = @AV237Garnerendetallewwds_19_int_all_precio1)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_PRECIO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! ( Convert.ToDecimal(0) == AV237Garnerendetallewwds_19_int_all_precio1 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Precio] > @AV237Garnerendetallewwds_19_int_all_precio1)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         // INT_ALL_DESCUENTO at positions 39-41. A value of 0 cannot select rows with no discount,
         // because 0 is read as "no filter".
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCUENTO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( Convert.ToDecimal(0) == AV238Garnerendetallewwds_20_int_all_descuento1 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] < @AV238Garnerendetallewwds_20_int_all_descuento1)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCUENTO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( Convert.ToDecimal(0) == AV238Garnerendetallewwds_20_int_all_descuento1 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] = @AV238Garnerendetallewwds_20_int_all_descuento1)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCUENTO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! ( Convert.ToDecimal(0) == AV238Garnerendetallewwds_20_int_all_descuento1 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] > @AV238Garnerendetallewwds_20_int_all_descuento1)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         // INT_ALL_TOTAL at positions 42-44. With total1 = 1000 and operator 2, this adds
         // T1.INT_ALL_Total > @AV239..., and positions 42 and 43 become 1.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TOTAL") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( Convert.ToDecimal(0) == AV239Garnerendetallewwds_21_int_all_total1 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Total] < @AV239Garnerendetallewwds_21_int_all_total1)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TOTAL") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( Convert.ToDecimal(0) == AV239Garnerendetallewwds_21_int_all_total1 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Total] = @AV239Garnerendetallewwds_21_int_all_total1)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TOTAL") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! ( Convert.ToDecimal(0) == AV239Garnerendetallewwds_21_int_all_total1 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Total] > @AV239Garnerendetallewwds_21_int_all_total1)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         // INT_ALL_TIPOREPUESTO is a text selector on T1 at positions 45-46, using the two like
         // forms.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Garnerendetallewwds_22_int_all_tiporepuesto1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like @lV240Garnerendetallewwds_22_int_all_tiporepuesto1)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Garnerendetallewwds_22_int_all_tiporepuesto1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like '%' + @lV240Garnerendetallewwds_22_int_all_tiporepuesto1)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         // INT_ALL_SERVICIO, INT_ALL_ASESOR and INT_ALL_MECANICO follow the same two-form text
         // scheme on T1, at positions 47-48, 49-50 and 51-52.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_SERVICIO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Garnerendetallewwds_23_int_all_servicio1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like @lV241Garnerendetallewwds_23_int_all_servicio1)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_SERVICIO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Garnerendetallewwds_23_int_all_servicio1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like '%' + @lV241Garnerendetallewwds_23_int_all_servicio1)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_ASESOR") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Garnerendetallewwds_24_int_all_asesor1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like @lV242Garnerendetallewwds_24_int_all_asesor1)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_ASESOR") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Garnerendetallewwds_24_int_all_asesor1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like '%' + @lV242Garnerendetallewwds_24_int_all_asesor1)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         // INT_ALL_MECANICO at positions 51-52 is the last T1 text selector in slot 1.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_MECANICO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Garnerendetallewwds_25_int_all_mecanico1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like @lV243Garnerendetallewwds_25_int_all_mecanico1)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_MECANICO") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Garnerendetallewwds_25_int_all_mecanico1))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like '%' + @lV243Garnerendetallewwds_25_int_all_mecanico1)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         // Date selectors add a fourth code. Codes 0-2 compare T2.INT_FechaCreacion with <, = and
         // >. Code 3 is a range built from two separate checks. DateTime.MinValue is the empty
         // date. INT_FECHACREACION uses positions 53-57.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV244Garnerendetallewwds_26_int_fechacreacion1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] < @AV244Garnerendetallewwds_26_int_fechacreacion1)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV244Garnerendetallewwds_26_int_fechacreacion1) ) )
         {
            // Equality compares the column with the parameter exactly as bound. The text applies
            // no truncation to either side.
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] = @AV244Garnerendetallewwds_26_int_fechacreacion1)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV244Garnerendetallewwds_26_int_fechacreacion1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] > @AV244Garnerendetallewwds_26_int_fechacreacion1)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         // Code 3, first half: the lower bound fechacreacion1 becomes >= and is added on its own,
         // independent of the upper bound. It uses position 56.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV244Garnerendetallewwds_26_int_fechacreacion1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] >= @AV244Garnerendetallewwds_26_int_fechacreacion1)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         // Code 3, second half: the upper bound comes from the separate _to1 argument and becomes
         // <=. Each half has its own empty test. A range with only a from date adds just the >=
         // condition, sets position 57 to 1, and keeps every later date. With both dates set, both
         // ends are inclusive.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV245Garnerendetallewwds_27_int_fechacreacion_to1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] <= @AV245Garnerendetallewwds_27_int_fechacreacion_to1)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         // INT_OT_FECHACIERRE applies the four date codes to T2.INT_OT_FechaCierre at positions
         // 58-62. For code 3 the from and to halves sit at 61 and 62.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV246Garnerendetallewwds_28_int_ot_fechacierre1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] < @AV246Garnerendetallewwds_28_int_ot_fechacierre1)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV246Garnerendetallewwds_28_int_ot_fechacierre1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] = @AV246Garnerendetallewwds_28_int_ot_fechacierre1)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV246Garnerendetallewwds_28_int_ot_fechacierre1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] > @AV246Garnerendetallewwds_28_int_ot_fechacierre1)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV246Garnerendetallewwds_28_int_ot_fechacierre1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] >= @AV246Garnerendetallewwds_28_int_ot_fechacierre1)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         // The upper bound for the closing-date range reads _to1 (AV247), not the value used by
         // codes 0-2. Setting only AV246 with code 3 gives a range open at the top.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV247Garnerendetallewwds_29_int_ot_fechacierre_to1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] <= @AV247Garnerendetallewwds_29_int_ot_fechacierre_to1)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         // INT_UPLOADFECHA applies the four date codes to T2.INT_UploadFecha at positions 63-67.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV248Garnerendetallewwds_30_int_uploadfecha1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] < @AV248Garnerendetallewwds_30_int_uploadfecha1)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV248Garnerendetallewwds_30_int_uploadfecha1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] = @AV248Garnerendetallewwds_30_int_uploadfecha1)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV248Garnerendetallewwds_30_int_uploadfecha1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] > @AV248Garnerendetallewwds_30_int_uploadfecha1)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV248Garnerendetallewwds_30_int_uploadfecha1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] >= @AV248Garnerendetallewwds_30_int_uploadfecha1)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         // With code 3, AV248 = 1 May and AV249 = 31 May, both this and the check above are added,
         // keeping upload dates from 1 May to 31 May inclusive.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV249Garnerendetallewwds_31_int_uploadfecha_to1) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] <= @AV249Garnerendetallewwds_31_int_uploadfecha_to1)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         // INT_UPLOADHORA is held as a string, not as a time, so it gets the two like codes at
         // positions 68-69. A range code such as 3 adds nothing here.
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADHORA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Garnerendetallewwds_32_int_uploadhora1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadHora] like @lV250Garnerendetallewwds_32_int_uploadhora1)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         if ( ( StringUtil.StrCmp(AV219Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADHORA") == 0 ) && ( AV220Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Garnerendetallewwds_32_int_uploadhora1))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadHora] like '%' + @lV250Garnerendetallewwds_32_int_uploadhora1)");
         }
         else
         {
            // Position 69 closes slot 1. That makes exactly 70 positions, 0-69, one for each check
            // above.
            GXv_int1[69] = 1;
         }
         // Slot 2 repeats slot 1 check for check, with dynamicfiltersenabled2 as the first
         // operand. When that flag is false, every slot-2 check fails and all positions 70-139
         // become 1, whatever the selector and values hold. Each slot-2 position is its slot-1
         // counterpart plus 70, so CCSGRUPOID uses 70-71 here against 0-1 above.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Garnerendetallewwds_36_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV254Garnerendetallewwds_36_ccsgrupoid2)");
         }
         else
         {
            // Position 70 mirrors position 0. Slot-2 parameters carry the AV254/lV254 names and a
            // 2 suffix, so they never share a parameter with slot 1.
            GXv_int1[70] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Garnerendetallewwds_36_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV254Garnerendetallewwds_36_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // Slots are independent. With slot 1 set to CCSCODIGO greater than 10 and slot 2 to
         // CCSCODIGO less than 50, both conditions are added, each naming its own parameter, and
         // neither replaces the other. The slot-2 CCSCODIGO checks use positions 72-74.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV255Garnerendetallewwds_37_ccscodigo2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV255Garnerendetallewwds_37_ccscodigo2)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV255Garnerendetallewwds_37_ccscodigo2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV255Garnerendetallewwds_37_ccscodigo2)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV255Garnerendetallewwds_37_ccscodigo2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV255Garnerendetallewwds_37_ccscodigo2)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         // Slot-2 INT_AGENTE uses positions 75-77. A value of 0 is still empty even when the slot
         // is enabled.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_AGENTE") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV256Garnerendetallewwds_38_int_agente2) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Agente] < @AV256Garnerendetallewwds_38_int_agente2)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_AGENTE") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV256Garnerendetallewwds_38_int_agente2) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Agente] = @AV256Garnerendetallewwds_38_int_agente2)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_AGENTE") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV256Garnerendetallewwds_38_int_agente2) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Agente] > @AV256Garnerendetallewwds_38_int_agente2)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         // Slot-2 INT_TIPODOCTO uses positions 78-79, with the same plain and leading-'%' like
         // forms as slot 1.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_TIPODOCTO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Garnerendetallewwds_39_int_tipodocto2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_TipoDocto] like @lV257Garnerendetallewwds_39_int_tipodocto2)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_TIPODOCTO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Garnerendetallewwds_39_int_tipodocto2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_TipoDocto] like '%' + @lV257Garnerendetallewwds_39_int_tipodocto2)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         // INT_NUMERO at 80-81 and INT_RUT at 82-83 follow, each offset by exactly 70 from slot 1.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NUMERO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Garnerendetallewwds_40_int_numero2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Numero] like @lV258Garnerendetallewwds_40_int_numero2)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NUMERO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Garnerendetallewwds_40_int_numero2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Numero] like '%' + @lV258Garnerendetallewwds_40_int_numero2)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_RUT") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Garnerendetallewwds_41_int_rut2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Rut] like @lV259Garnerendetallewwds_41_int_rut2)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_RUT") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Garnerendetallewwds_41_int_rut2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Rut] like '%' + @lV259Garnerendetallewwds_41_int_rut2)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         // Slot-2 INT_CCSNOMBRE again targets T2.INT_VELRANEXNombre, not a column named after the
         // selector, at positions 84-85.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CCSNOMBRE") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Garnerendetallewwds_42_int_ccsnombre2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like @lV260Garnerendetallewwds_42_int_ccsnombre2)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CCSNOMBRE") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Garnerendetallewwds_42_int_ccsnombre2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like '%' + @lV260Garnerendetallewwds_42_int_ccsnombre2)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         // Slot-2 INT_CCSEMPRESA targets T2.INT_VELRANEXEmpresa at positions 86-87.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CCSEMPRESA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Garnerendetallewwds_43_int_ccsempresa2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like @lV261Garnerendetallewwds_43_int_ccsempresa2)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CCSEMPRESA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Garnerendetallewwds_43_int_ccsempresa2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like '%' + @lV261Garnerendetallewwds_43_int_ccsempresa2)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         // INT_NOMBRES, INT_CLIENTENORA, INT_APELLIDOS and INT_NOMBREEMPRESA take positions 88-95
         // in slot 2, two each.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NOMBRES") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Garnerendetallewwds_44_int_nombres2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Nombres] like @lV262Garnerendetallewwds_44_int_nombres2)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NOMBRES") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Garnerendetallewwds_44_int_nombres2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Nombres] like '%' + @lV262Garnerendetallewwds_44_int_nombres2)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CLIENTENORA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV263Garnerendetallewwds_45_int_clientenora2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like @lV263Garnerendetallewwds_45_int_clientenora2)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CLIENTENORA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV263Garnerendetallewwds_45_int_clientenora2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like '%' + @lV263Garnerendetallewwds_45_int_clientenora2)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_APELLIDOS") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Garnerendetallewwds_46_int_apellidos2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Apellidos] like @lV264Garnerendetallewwds_46_int_apellidos2)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_APELLIDOS") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Garnerendetallewwds_46_int_apellidos2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Apellidos] like '%' + @lV264Garnerendetallewwds_46_int_apellidos2)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NOMBREEMPRESA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Garnerendetallewwds_47_int_nombreempresa2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like @lV265Garnerendetallewwds_47_int_nombreempresa2)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NOMBREEMPRESA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Garnerendetallewwds_47_int_nombreempresa2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like '%' + @lV265Garnerendetallewwds_47_int_nombreempresa2)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         // Slot-2 INT_ALL_LINEA uses positions 96-98. A short value of 0 counts as empty.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_LINEA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV266Garnerendetallewwds_48_int_all_linea2) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Linea] < @AV266Garnerendetallewwds_48_int_all_linea2)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_LINEA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV266Garnerendetallewwds_48_int_all_linea2) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Linea] = @AV266Garnerendetallewwds_48_int_all_linea2)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_LINEA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV266Garnerendetallewwds_48_int_all_linea2) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Linea] > @AV266Garnerendetallewwds_48_int_all_linea2)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         // INT_ALL_CODIGO at 99-100 and INT_ALL_DESCRIPCION at 101-102 are the slot-2 T1 text
         // filters.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CODIGO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Garnerendetallewwds_49_int_all_codigo2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like @lV267Garnerendetallewwds_49_int_all_codigo2)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CODIGO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Garnerendetallewwds_49_int_all_codigo2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like '%' + @lV267Garnerendetallewwds_49_int_all_codigo2)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCRIPCION") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Garnerendetallewwds_50_int_all_descripcion2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like @lV268Garnerendetallewwds_50_int_all_descripcion2)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCRIPCION") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Garnerendetallewwds_50_int_all_descripcion2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like '%' + @lV268Garnerendetallewwds_50_int_all_descripcion2)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         // Slot-2 INT_ALL_CANTIDAD uses positions 103-105. The decimal empty test treats 0 and
         // 0.00 alike.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CANTIDAD") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! ( Convert.ToDecimal(0) == AV269Garnerendetallewwds_51_int_all_cantidad2 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] < @AV269Garnerendetallewwds_51_int_all_cantidad2)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CANTIDAD") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! ( Convert.ToDecimal(0) == AV269Garnerendetallewwds_51_int_all_cantidad2 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] = @AV269Garnerendetallewwds_51_int_all_cantidad2)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CANTIDAD") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! ( Convert.ToDecimal(0) == AV269Garnerendetallewwds_51_int_all_cantidad2 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] > @AV269Garnerendetallewwds_51_int_all_cantidad2)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         // INT_ALL_PRECIO at 106-108, INT_ALL_DESCUENTO at 109-111 and INT_ALL_TOTAL at 112-114
         // complete the slot-2 decimal selectors.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_PRECIO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! ( Convert.ToDecimal(0) == AV270Garnerendetallewwds_52_int_all_precio2 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Precio] < @AV270Garnerendetallewwds_52_int_all_precio2)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_PRECIO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! ( Convert.ToDecimal(0) == AV270Garnerendetallewwds_52_int_all_precio2 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Precio] = @AV270Garnerendetallewwds_52_int_all_precio2)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_PRECIO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! ( Convert.ToDecimal(0) == AV270Garnerendetallewwds_52_int_all_precio2 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Precio] > @AV270Garnerendetallewwds_52_int_all_precio2)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCUENTO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! ( Convert.ToDecimal(0) == AV271Garnerendetallewwds_53_int_all_descuento2 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] < @AV271Garnerendetallewwds_53_int_all_descuento2)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCUENTO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! ( Convert.ToDecimal(0) == AV271Garnerendetallewwds_53_int_all_descuento2 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] = @AV271Garnerendetallewwds_53_int_all_descuento2)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCUENTO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! ( Convert.ToDecimal(0) == AV271Garnerendetallewwds_53_int_all_descuento2 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] > @AV271Garnerendetallewwds_53_int_all_descuento2)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TOTAL") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! ( Convert.ToDecimal(0) == AV272Garnerendetallewwds_54_int_all_total2 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Total] < @AV272Garnerendetallewwds_54_int_all_total2)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TOTAL") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! ( Convert.ToDecimal(0) == AV272Garnerendetallewwds_54_int_all_total2 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Total] = @AV272Garnerendetallewwds_54_int_all_total2)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TOTAL") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! ( Convert.ToDecimal(0) == AV272Garnerendetallewwds_54_int_all_total2 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Total] > @AV272Garnerendetallewwds_54_int_all_total2)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         // INT_ALL_TIPOREPUESTO, INT_ALL_SERVICIO, INT_ALL_ASESOR and INT_ALL_MECANICO take slot-2
         // positions 115-122, two each.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Garnerendetallewwds_55_int_all_tiporepuesto2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like @lV273Garnerendetallewwds_55_int_all_tiporepuesto2)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Garnerendetallewwds_55_int_all_tiporepuesto2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like '%' + @lV273Garnerendetallewwds_55_int_all_tiporepuesto2)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_SERVICIO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Garnerendetallewwds_56_int_all_servicio2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like @lV274Garnerendetallewwds_56_int_all_servicio2)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_SERVICIO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Garnerendetallewwds_56_int_all_servicio2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like '%' + @lV274Garnerendetallewwds_56_int_all_servicio2)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_ASESOR") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Garnerendetallewwds_57_int_all_asesor2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like @lV275Garnerendetallewwds_57_int_all_asesor2)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_ASESOR") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Garnerendetallewwds_57_int_all_asesor2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like '%' + @lV275Garnerendetallewwds_57_int_all_asesor2)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_MECANICO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV276Garnerendetallewwds_58_int_all_mecanico2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like @lV276Garnerendetallewwds_58_int_all_mecanico2)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_MECANICO") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV276Garnerendetallewwds_58_int_all_mecanico2))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like '%' + @lV276Garnerendetallewwds_58_int_all_mecanico2)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         // Slot-2 INT_FECHACREACION uses positions 123-127, with code 3 split across 126 (from)
         // and 127 (to).
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV277Garnerendetallewwds_59_int_fechacreacion2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] < @AV277Garnerendetallewwds_59_int_fechacreacion2)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV277Garnerendetallewwds_59_int_fechacreacion2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] = @AV277Garnerendetallewwds_59_int_fechacreacion2)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV277Garnerendetallewwds_59_int_fechacreacion2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] > @AV277Garnerendetallewwds_59_int_fechacreacion2)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV277Garnerendetallewwds_59_int_fechacreacion2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] >= @AV277Garnerendetallewwds_59_int_fechacreacion2)");
         }
         else
         {
            GXv_int1[126] = 1;
         }
         // The upper bound here reads AV278, the _to2 argument. It must not be confused with
         // AV245, the slot-1 upper bound.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV278Garnerendetallewwds_60_int_fechacreacion_to2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] <= @AV278Garnerendetallewwds_60_int_fechacreacion_to2)");
         }
         else
         {
            GXv_int1[127] = 1;
         }
         // Slot-2 INT_OT_FECHACIERRE uses positions 128-132, mirroring 58-62.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV279Garnerendetallewwds_61_int_ot_fechacierre2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] < @AV279Garnerendetallewwds_61_int_ot_fechacierre2)");
         }
         else
         {
            GXv_int1[128] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV279Garnerendetallewwds_61_int_ot_fechacierre2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] = @AV279Garnerendetallewwds_61_int_ot_fechacierre2)");
         }
         else
         {
            GXv_int1[129] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV279Garnerendetallewwds_61_int_ot_fechacierre2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] > @AV279Garnerendetallewwds_61_int_ot_fechacierre2)");
         }
         else
         {
            GXv_int1[130] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV279Garnerendetallewwds_61_int_ot_fechacierre2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] >= @AV279Garnerendetallewwds_61_int_ot_fechacierre2)");
         }
         else
         {
            GXv_int1[131] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV280Garnerendetallewwds_62_int_ot_fechacierre_to2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] <= @AV280Garnerendetallewwds_62_int_ot_fechacierre_to2)");
         }
         else
         {
            GXv_int1[132] = 1;
         }
         // Slot-2 INT_UPLOADFECHA uses positions 133-137, mirroring 63-67.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV281Garnerendetallewwds_63_int_uploadfecha2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] < @AV281Garnerendetallewwds_63_int_uploadfecha2)");
         }
         else
         {
            GXv_int1[133] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV281Garnerendetallewwds_63_int_uploadfecha2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] = @AV281Garnerendetallewwds_63_int_uploadfecha2)");
         }
         else
         {
            GXv_int1[134] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV281Garnerendetallewwds_63_int_uploadfecha2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] > @AV281Garnerendetallewwds_63_int_uploadfecha2)");
         }
         else
         {
            GXv_int1[135] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV281Garnerendetallewwds_63_int_uploadfecha2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] >= @AV281Garnerendetallewwds_63_int_uploadfecha2)");
         }
         else
         {
            GXv_int1[136] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV282Garnerendetallewwds_64_int_uploadfecha_to2) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] <= @AV282Garnerendetallewwds_64_int_uploadfecha_to2)");
         }
         else
         {
            GXv_int1[137] = 1;
         }
         // Slot-2 INT_UPLOADHORA uses positions 138-139 and stays limited to the two like forms.
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADHORA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Garnerendetallewwds_65_int_uploadhora2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadHora] like @lV283Garnerendetallewwds_65_int_uploadhora2)");
         }
         else
         {
            GXv_int1[138] = 1;
         }
         if ( AV251Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADHORA") == 0 ) && ( AV253Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Garnerendetallewwds_65_int_uploadhora2))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadHora] like '%' + @lV283Garnerendetallewwds_65_int_uploadhora2)");
         }
         else
         {
            // Position 139 closes slot 2, giving 70 positions again, 70-139.
            GXv_int1[139] = 1;
         }
         // Slot 3 repeats the same pattern, with dynamicfiltersenabled3 as the first operand and
         // every position equal to its slot-1 counterpart plus 140. If enabled3 is false,
         // positions 140-209 all become 1. Slot 3 is gated only by its own flag: the code never
         // looks at enabled2, so slot 3 can add conditions while slot 2 is off.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Garnerendetallewwds_69_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV287Garnerendetallewwds_69_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[140] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Garnerendetallewwds_69_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV287Garnerendetallewwds_69_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[141] = 1;
         }
         // Slot-3 CCSCODIGO uses positions 142-144. If all three slots pick CCSCODIGO with values,
         // up to three VELRANEXCodigo conditions appear in the text.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV288Garnerendetallewwds_70_ccscodigo3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV288Garnerendetallewwds_70_ccscodigo3)");
         }
         else
         {
            GXv_int1[142] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV288Garnerendetallewwds_70_ccscodigo3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV288Garnerendetallewwds_70_ccscodigo3)");
         }
         else
         {
            GXv_int1[143] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV288Garnerendetallewwds_70_ccscodigo3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV288Garnerendetallewwds_70_ccscodigo3)");
         }
         else
         {
            GXv_int1[144] = 1;
         }
         // Slot-3 INT_AGENTE uses positions 145-147.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_AGENTE") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV289Garnerendetallewwds_71_int_agente3) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Agente] < @AV289Garnerendetallewwds_71_int_agente3)");
         }
         else
         {
            GXv_int1[145] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_AGENTE") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV289Garnerendetallewwds_71_int_agente3) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Agente] = @AV289Garnerendetallewwds_71_int_agente3)");
         }
         else
         {
            GXv_int1[146] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_AGENTE") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV289Garnerendetallewwds_71_int_agente3) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Agente] > @AV289Garnerendetallewwds_71_int_agente3)");
         }
         else
         {
            GXv_int1[147] = 1;
         }
         // Slot-3 text selectors INT_TIPODOCTO, INT_NUMERO and INT_RUT use positions 148-153, two
         // each.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_TIPODOCTO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Garnerendetallewwds_72_int_tipodocto3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_TipoDocto] like @lV290Garnerendetallewwds_72_int_tipodocto3)");
         }
         else
         {
            GXv_int1[148] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_TIPODOCTO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Garnerendetallewwds_72_int_tipodocto3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_TipoDocto] like '%' + @lV290Garnerendetallewwds_72_int_tipodocto3)");
         }
         else
         {
            GXv_int1[149] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NUMERO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Garnerendetallewwds_73_int_numero3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Numero] like @lV291Garnerendetallewwds_73_int_numero3)");
         }
         else
         {
            GXv_int1[150] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NUMERO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Garnerendetallewwds_73_int_numero3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Numero] like '%' + @lV291Garnerendetallewwds_73_int_numero3)");
         }
         else
         {
            GXv_int1[151] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_RUT") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Garnerendetallewwds_74_int_rut3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Rut] like @lV292Garnerendetallewwds_74_int_rut3)");
         }
         else
         {
            GXv_int1[152] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_RUT") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Garnerendetallewwds_74_int_rut3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Rut] like '%' + @lV292Garnerendetallewwds_74_int_rut3)");
         }
         else
         {
            GXv_int1[153] = 1;
         }
         // Slot-3 INT_CCSNOMBRE and INT_CCSEMPRESA map to T2.INT_VELRANEXNombre and
         // T2.INT_VELRANEXEmpresa at positions 154-157.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CCSNOMBRE") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV293Garnerendetallewwds_75_int_ccsnombre3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like @lV293Garnerendetallewwds_75_int_ccsnombre3)");
         }
         else
         {
            GXv_int1[154] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CCSNOMBRE") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV293Garnerendetallewwds_75_int_ccsnombre3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like '%' + @lV293Garnerendetallewwds_75_int_ccsnombre3)");
         }
         else
         {
            GXv_int1[155] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CCSEMPRESA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Garnerendetallewwds_76_int_ccsempresa3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like @lV294Garnerendetallewwds_76_int_ccsempresa3)");
         }
         else
         {
            GXv_int1[156] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CCSEMPRESA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Garnerendetallewwds_76_int_ccsempresa3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like '%' + @lV294Garnerendetallewwds_76_int_ccsempresa3)");
         }
         else
         {
            GXv_int1[157] = 1;
         }
         // INT_NOMBRES, INT_CLIENTENORA, INT_APELLIDOS and INT_NOMBREEMPRESA take slot-3 positions
         // 158-165.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NOMBRES") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Garnerendetallewwds_77_int_nombres3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Nombres] like @lV295Garnerendetallewwds_77_int_nombres3)");
         }
         else
         {
            GXv_int1[158] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NOMBRES") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Garnerendetallewwds_77_int_nombres3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Nombres] like '%' + @lV295Garnerendetallewwds_77_int_nombres3)");
         }
         else
         {
            GXv_int1[159] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CLIENTENORA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV296Garnerendetallewwds_78_int_clientenora3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like @lV296Garnerendetallewwds_78_int_clientenora3)");
         }
         else
         {
            GXv_int1[160] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CLIENTENORA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV296Garnerendetallewwds_78_int_clientenora3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like '%' + @lV296Garnerendetallewwds_78_int_clientenora3)");
         }
         else
         {
            GXv_int1[161] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_APELLIDOS") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV297Garnerendetallewwds_79_int_apellidos3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Apellidos] like @lV297Garnerendetallewwds_79_int_apellidos3)");
         }
         else
         {
            GXv_int1[162] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_APELLIDOS") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV297Garnerendetallewwds_79_int_apellidos3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Apellidos] like '%' + @lV297Garnerendetallewwds_79_int_apellidos3)");
         }
         else
         {
            GXv_int1[163] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NOMBREEMPRESA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Garnerendetallewwds_80_int_nombreempresa3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like @lV298Garnerendetallewwds_80_int_nombreempresa3)");
         }
         else
         {
            GXv_int1[164] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NOMBREEMPRESA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Garnerendetallewwds_80_int_nombreempresa3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like '%' + @lV298Garnerendetallewwds_80_int_nombreempresa3)");
         }
         else
         {
            GXv_int1[165] = 1;
         }
         // Slot-3 INT_ALL_LINEA uses positions 166-168.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_LINEA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV299Garnerendetallewwds_81_int_all_linea3) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Linea] < @AV299Garnerendetallewwds_81_int_all_linea3)");
         }
         else
         {
            GXv_int1[166] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_LINEA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV299Garnerendetallewwds_81_int_all_linea3) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Linea] = @AV299Garnerendetallewwds_81_int_all_linea3)");
         }
         else
         {
            GXv_int1[167] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_LINEA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV299Garnerendetallewwds_81_int_all_linea3) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Linea] > @AV299Garnerendetallewwds_81_int_all_linea3)");
         }
         else
         {
            GXv_int1[168] = 1;
         }
         // INT_ALL_CODIGO at 169-170 and INT_ALL_DESCRIPCION at 171-172 are the slot-3 T1 text
         // filters.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CODIGO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Garnerendetallewwds_82_int_all_codigo3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like @lV300Garnerendetallewwds_82_int_all_codigo3)");
         }
         else
         {
            GXv_int1[169] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CODIGO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Garnerendetallewwds_82_int_all_codigo3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like '%' + @lV300Garnerendetallewwds_82_int_all_codigo3)");
         }
         else
         {
            GXv_int1[170] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCRIPCION") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV301Garnerendetallewwds_83_int_all_descripcion3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like @lV301Garnerendetallewwds_83_int_all_descripcion3)");
         }
         else
         {
            GXv_int1[171] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCRIPCION") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV301Garnerendetallewwds_83_int_all_descripcion3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like '%' + @lV301Garnerendetallewwds_83_int_all_descripcion3)");
         }
         else
         {
            GXv_int1[172] = 1;
         }
         // The slot-3 decimal selectors CANTIDAD, PRECIO, DESCUENTO and TOTAL use positions
         // 173-184, three each.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CANTIDAD") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! ( Convert.ToDecimal(0) == AV302Garnerendetallewwds_84_int_all_cantidad3 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] < @AV302Garnerendetallewwds_84_int_all_cantidad3)");
         }
         else
         {
            GXv_int1[173] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CANTIDAD") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! ( Convert.ToDecimal(0) == AV302Garnerendetallewwds_84_int_all_cantidad3 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] = @AV302Garnerendetallewwds_84_int_all_cantidad3)");
         }
         else
         {
            GXv_int1[174] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CANTIDAD") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! ( Convert.ToDecimal(0) == AV302Garnerendetallewwds_84_int_all_cantidad3 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] > @AV302Garnerendetallewwds_84_int_all_cantidad3)");
         }
         else
         {
            GXv_int1[175] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_PRECIO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! ( Convert.ToDecimal(0) == AV303Garnerendetallewwds_85_int_all_precio3 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Precio] < @AV303Garnerendetallewwds_85_int_all_precio3)");
         }
         else
         {
            GXv_int1[176] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_PRECIO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! ( Convert.ToDecimal(0) == AV303Garnerendetallewwds_85_int_all_precio3 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Precio] = @AV303Garnerendetallewwds_85_int_all_precio3)");
         }
         else
         {
            GXv_int1[177] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_PRECIO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! ( Convert.ToDecimal(0) == AV303Garnerendetallewwds_85_int_all_precio3 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Precio] > @AV303Garnerendetallewwds_85_int_all_precio3)");
         }
         else
         {
            GXv_int1[178] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCUENTO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! ( Convert.ToDecimal(0) == AV304Garnerendetallewwds_86_int_all_descuento3 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] < @AV304Garnerendetallewwds_86_int_all_descuento3)");
         }
         else
         {
            GXv_int1[179] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCUENTO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! ( Convert.ToDecimal(0) == AV304Garnerendetallewwds_86_int_all_descuento3 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] = @AV304Garnerendetallewwds_86_int_all_descuento3)");
         }
         else
         {
            GXv_int1[180] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCUENTO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! ( Convert.ToDecimal(0) == AV304Garnerendetallewwds_86_int_all_descuento3 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] > @AV304Garnerendetallewwds_86_int_all_descuento3)");
         }
         else
         {
            GXv_int1[181] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TOTAL") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! ( Convert.ToDecimal(0) == AV305Garnerendetallewwds_87_int_all_total3 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Total] < @AV305Garnerendetallewwds_87_int_all_total3)");
         }
         else
         {
            GXv_int1[182] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TOTAL") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! ( Convert.ToDecimal(0) == AV305Garnerendetallewwds_87_int_all_total3 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Total] = @AV305Garnerendetallewwds_87_int_all_total3)");
         }
         else
         {
            GXv_int1[183] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TOTAL") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! ( Convert.ToDecimal(0) == AV305Garnerendetallewwds_87_int_all_total3 ) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Total] > @AV305Garnerendetallewwds_87_int_all_total3)");
         }
         else
         {
            GXv_int1[184] = 1;
         }
         // INT_ALL_TIPOREPUESTO, INT_ALL_SERVICIO, INT_ALL_ASESOR and INT_ALL_MECANICO take slot-3
         // positions 185-192.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Garnerendetallewwds_88_int_all_tiporepuesto3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like @lV306Garnerendetallewwds_88_int_all_tiporepuesto3)");
         }
         else
         {
            GXv_int1[185] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Garnerendetallewwds_88_int_all_tiporepuesto3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like '%' + @lV306Garnerendetallewwds_88_int_all_tiporepuesto3)");
         }
         else
         {
            GXv_int1[186] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_SERVICIO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV307Garnerendetallewwds_89_int_all_servicio3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like @lV307Garnerendetallewwds_89_int_all_servicio3)");
         }
         else
         {
            GXv_int1[187] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_SERVICIO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV307Garnerendetallewwds_89_int_all_servicio3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like '%' + @lV307Garnerendetallewwds_89_int_all_servicio3)");
         }
         else
         {
            GXv_int1[188] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_ASESOR") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV308Garnerendetallewwds_90_int_all_asesor3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like @lV308Garnerendetallewwds_90_int_all_asesor3)");
         }
         else
         {
            GXv_int1[189] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_ASESOR") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV308Garnerendetallewwds_90_int_all_asesor3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like '%' + @lV308Garnerendetallewwds_90_int_all_asesor3)");
         }
         else
         {
            GXv_int1[190] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_MECANICO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV309Garnerendetallewwds_91_int_all_mecanico3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like @lV309Garnerendetallewwds_91_int_all_mecanico3)");
         }
         else
         {
            GXv_int1[191] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_MECANICO") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV309Garnerendetallewwds_91_int_all_mecanico3))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like '%' + @lV309Garnerendetallewwds_91_int_all_mecanico3)");
         }
         else
         {
            GXv_int1[192] = 1;
         }
         // Slot-3 INT_FECHACREACION uses positions 193-197, with its range halves at 196 and 197.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV310Garnerendetallewwds_92_int_fechacreacion3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] < @AV310Garnerendetallewwds_92_int_fechacreacion3)");
         }
         else
         {
            GXv_int1[193] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV310Garnerendetallewwds_92_int_fechacreacion3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] = @AV310Garnerendetallewwds_92_int_fechacreacion3)");
         }
         else
         {
            GXv_int1[194] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV310Garnerendetallewwds_92_int_fechacreacion3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] > @AV310Garnerendetallewwds_92_int_fechacreacion3)");
         }
         else
         {
            GXv_int1[195] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV310Garnerendetallewwds_92_int_fechacreacion3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] >= @AV310Garnerendetallewwds_92_int_fechacreacion3)");
         }
         else
         {
            GXv_int1[196] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV311Garnerendetallewwds_93_int_fechacreacion_to3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] <= @AV311Garnerendetallewwds_93_int_fechacreacion_to3)");
         }
         else
         {
            GXv_int1[197] = 1;
         }
         // Slot-3 INT_OT_FECHACIERRE uses positions 198-202.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV312Garnerendetallewwds_94_int_ot_fechacierre3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] < @AV312Garnerendetallewwds_94_int_ot_fechacierre3)");
         }
         else
         {
            GXv_int1[198] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV312Garnerendetallewwds_94_int_ot_fechacierre3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] = @AV312Garnerendetallewwds_94_int_ot_fechacierre3)");
         }
         else
         {
            GXv_int1[199] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV312Garnerendetallewwds_94_int_ot_fechacierre3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] > @AV312Garnerendetallewwds_94_int_ot_fechacierre3)");
         }
         else
         {
            GXv_int1[200] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV312Garnerendetallewwds_94_int_ot_fechacierre3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] >= @AV312Garnerendetallewwds_94_int_ot_fechacierre3)");
         }
         else
         {
            GXv_int1[201] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV313Garnerendetallewwds_95_int_ot_fechacierre_to3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] <= @AV313Garnerendetallewwds_95_int_ot_fechacierre_to3)");
         }
         else
         {
            GXv_int1[202] = 1;
         }
         // Slot-3 INT_UPLOADFECHA uses positions 203-207. The upper bound reads AV315, the _to3
         // argument.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV314Garnerendetallewwds_96_int_uploadfecha3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] < @AV314Garnerendetallewwds_96_int_uploadfecha3)");
         }
         else
         {
            GXv_int1[203] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV314Garnerendetallewwds_96_int_uploadfecha3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] = @AV314Garnerendetallewwds_96_int_uploadfecha3)");
         }
         else
         {
            GXv_int1[204] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV314Garnerendetallewwds_96_int_uploadfecha3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] > @AV314Garnerendetallewwds_96_int_uploadfecha3)");
         }
         else
         {
            GXv_int1[205] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV314Garnerendetallewwds_96_int_uploadfecha3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] >= @AV314Garnerendetallewwds_96_int_uploadfecha3)");
         }
         else
         {
            GXv_int1[206] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV315Garnerendetallewwds_97_int_uploadfecha_to3) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] <= @AV315Garnerendetallewwds_97_int_uploadfecha_to3)");
         }
         else
         {
            GXv_int1[207] = 1;
         }
         // Slot-3 INT_UPLOADHORA uses positions 208-209, the last two dynamic-filter positions.
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADHORA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Garnerendetallewwds_98_int_uploadhora3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadHora] like @lV316Garnerendetallewwds_98_int_uploadhora3)");
         }
         else
         {
            GXv_int1[208] = 1;
         }
         if ( AV284Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV285Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADHORA") == 0 ) && ( AV286Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Garnerendetallewwds_98_int_uploadhora3))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadHora] like '%' + @lV316Garnerendetallewwds_98_int_uploadhora3)");
         }
         else
         {
            // Position 209 closes slot 3. The column filters that follow start at 210.
            GXv_int1[209] = 1;
         }
         // Column filters start at position 210. They have no selector and no enabled flag. Each
         // text column gets a pair: a like on the typed text, used only when the matching _sel
         // value is empty, and an equality on _sel. For tftbcountry = "X" with _sel empty, only
         // the like is added and position 211 becomes 1. With _sel = "X1", only the equality is
         // added and 210 becomes 1, whatever was typed. tbCountry has no dynamic selector and can
         // be filtered only here.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Garnerendetallewwds_100_tftbcountry_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV317Garnerendetallewwds_99_tftbcountry))) ) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] like @lV317Garnerendetallewwds_99_tftbcountry)");
         }
         else
         {
            GXv_int1[210] = 1;
         }
         // The exact selection needs only a non-empty _sel. It binds the parameter named after the
         // AV argument directly, not an lV name.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Garnerendetallewwds_100_tftbcountry_sel))) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] = @AV318Garnerendetallewwds_100_tftbcountry_sel)");
         }
         else
         {
            GXv_int1[211] = 1;
         }
         // VELRANEXGrupoID uses the same like-or-select pair at positions 212-213. It can be
         // combined with a CCSGRUPOID dynamic filter on the same column.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV320Garnerendetallewwds_102_tfccsgrupoid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV319Garnerendetallewwds_101_tfccsgrupoid))) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV319Garnerendetallewwds_101_tfccsgrupoid)");
         }
         else
         {
            GXv_int1[212] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV320Garnerendetallewwds_102_tfccsgrupoid_sel))) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV320Garnerendetallewwds_102_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int1[213] = 1;
         }
         // Numeric column filters are ranges with inclusive ends, each end checked on its own with
         // 0 as empty. With tfccscodigo = 100 and tfccscodigo_to = 0, only VELRANEXCodigo >= 100
         // is added and position 215 becomes 1. With 100 and 200, both are added. A from value
         // above the to value, such as 200 and 100, is neither swapped nor rejected here.
         if ( ! (0==AV321Garnerendetallewwds_103_tfccscodigo) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] >= @AV321Garnerendetallewwds_103_tfccscodigo)");
         }
         else
         {
            GXv_int1[214] = 1;
         }
         // The upper end of the VELRANEXCodigo range, position 215. A to value of 0 means "no
         // upper limit", never "at most 0".
         if ( ! (0==AV322Garnerendetallewwds_104_tfccscodigo_to) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] <= @AV322Garnerendetallewwds_104_tfccscodigo_to)");
         }
         else
         {
            GXv_int1[215] = 1;
         }
         // The INT_Agente range uses positions 216-217, with the same inclusive ends and
         // 0-as-empty rule.
         if ( ! (0==AV323Garnerendetallewwds_105_tfint_agente) )
         {
            AddWhere(sWhereString, "(T1.[INT_Agente] >= @AV323Garnerendetallewwds_105_tfint_agente)");
         }
         else
         {
            GXv_int1[216] = 1;
         }
         if ( ! (0==AV324Garnerendetallewwds_106_tfint_agente_to) )
         {
            AddWhere(sWhereString, "(T1.[INT_Agente] <= @AV324Garnerendetallewwds_106_tfint_agente_to)");
         }
         else
         {
            GXv_int1[217] = 1;
         }
         // The INT_TipoDocto like-or-select pair uses positions 218-219.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV326Garnerendetallewwds_108_tfint_tipodocto_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV325Garnerendetallewwds_107_tfint_tipodocto))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_TipoDocto] like @lV325Garnerendetallewwds_107_tfint_tipodocto)");
         }
         else
         {
            GXv_int1[218] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV326Garnerendetallewwds_108_tfint_tipodocto_sel))) )
         {
            AddWhere(sWhereString, "(T1.[INT_TipoDocto] = @AV326Garnerendetallewwds_108_tfint_tipodocto_sel)");
         }
         else
         {
            GXv_int1[219] = 1;
         }
         // The INT_Numero pair at 220-221 and the INT_Rut pair at 222-223 follow the same rule: a
         // non-empty _sel always wins over typed text.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV328Garnerendetallewwds_110_tfint_numero_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV327Garnerendetallewwds_109_tfint_numero))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Numero] like @lV327Garnerendetallewwds_109_tfint_numero)");
         }
         else
         {
            GXv_int1[220] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV328Garnerendetallewwds_110_tfint_numero_sel))) )
         {
            AddWhere(sWhereString, "(T1.[INT_Numero] = @AV328Garnerendetallewwds_110_tfint_numero_sel)");
         }
         else
         {
            GXv_int1[221] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV330Garnerendetallewwds_112_tfint_rut_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV329Garnerendetallewwds_111_tfint_rut))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_Rut] like @lV329Garnerendetallewwds_111_tfint_rut)");
         }
         else
         {
            GXv_int1[222] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV330Garnerendetallewwds_112_tfint_rut_sel))) )
         {
            AddWhere(sWhereString, "(T1.[INT_Rut] = @AV330Garnerendetallewwds_112_tfint_rut_sel)");
         }
         else
         {
            GXv_int1[223] = 1;
         }
         // INT_VELRANEXNombre is filtered on T2 at positions 224-225. The argument names say
         // ccsnombre while the column says VELRANEXNombre, as in the dynamic selectors.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV332Garnerendetallewwds_114_tfint_ccsnombre_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV331Garnerendetallewwds_113_tfint_ccsnombre))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like @lV331Garnerendetallewwds_113_tfint_ccsnombre)");
         }
         else
         {
            GXv_int1[224] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV332Garnerendetallewwds_114_tfint_ccsnombre_sel))) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] = @AV332Garnerendetallewwds_114_tfint_ccsnombre_sel)");
         }
         else
         {
            GXv_int1[225] = 1;
         }
         // The T2.INT_VELRANEXEmpresa pair uses positions 226-227.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Garnerendetallewwds_116_tfint_ccsempresa_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV333Garnerendetallewwds_115_tfint_ccsempresa))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like @lV333Garnerendetallewwds_115_tfint_ccsempresa)");
         }
         else
         {
            GXv_int1[226] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV334Garnerendetallewwds_116_tfint_ccsempresa_sel))) )
         {
            AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] = @AV334Garnerendetallewwds_116_tfint_ccsempresa_sel)");
         }
         else
         {
            GXv_int1[227] = 1;
         }
         // The T2 name columns INT_Nombres, INT_ClienteNORA, INT_Apellidos and INT_NombreEmpresa
         // take positions 228-235 in pairs.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Garnerendetallewwds_118_tfint_nombres_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV335Garnerendetallewwds_117_tfint_nombres))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Nombres] like @lV335Garnerendetallewwds_117_tfint_nombres)");
         }
         else
         {
            GXv_int1[228] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV336Garnerendetallewwds_118_tfint_nombres_sel))) )
         {
            AddWhere(sWhereString, "(T2.[INT_Nombres] = @AV336Garnerendetallewwds_118_tfint_nombres_sel)");
         }
         else
         {
            GXv_int1[229] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV338Garnerendetallewwds_120_tfint_clientenora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV337Garnerendetallewwds_119_tfint_clientenora))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like @lV337Garnerendetallewwds_119_tfint_clientenora)");
         }
         else
         {
            GXv_int1[230] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV338Garnerendetallewwds_120_tfint_clientenora_sel))) )
         {
            AddWhere(sWhereString, "(T2.[INT_ClienteNORA] = @AV338Garnerendetallewwds_120_tfint_clientenora_sel)");
         }
         else
         {
            GXv_int1[231] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV340Garnerendetallewwds_122_tfint_apellidos_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV339Garnerendetallewwds_121_tfint_apellidos))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_Apellidos] like @lV339Garnerendetallewwds_121_tfint_apellidos)");
         }
         else
         {
            GXv_int1[232] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV340Garnerendetallewwds_122_tfint_apellidos_sel))) )
         {
            AddWhere(sWhereString, "(T2.[INT_Apellidos] = @AV340Garnerendetallewwds_122_tfint_apellidos_sel)");
         }
         else
         {
            GXv_int1[233] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV342Garnerendetallewwds_124_tfint_nombreempresa_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV341Garnerendetallewwds_123_tfint_nombreempresa))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like @lV341Garnerendetallewwds_123_tfint_nombreempresa)");
         }
         else
         {
            GXv_int1[234] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV342Garnerendetallewwds_124_tfint_nombreempresa_sel))) )
         {
            AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] = @AV342Garnerendetallewwds_124_tfint_nombreempresa_sel)");
         }
         else
         {
            GXv_int1[235] = 1;
         }
         // The INT_ALL_Linea range uses positions 236-237. Both ends are short values with 0 as
         // empty.
         if ( ! (0==AV343Garnerendetallewwds_125_tfint_all_linea) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Linea] >= @AV343Garnerendetallewwds_125_tfint_all_linea)");
         }
         else
         {
            GXv_int1[236] = 1;
         }
         if ( ! (0==AV344Garnerendetallewwds_126_tfint_all_linea_to) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Linea] <= @AV344Garnerendetallewwds_126_tfint_all_linea_to)");
         }
         else
         {
            GXv_int1[237] = 1;
         }
         // The INT_ALL_Codigo pair at 238-239 and the INT_ALL_Descripcion pair at 240-241 filter
         // T1 text columns.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV346Garnerendetallewwds_128_tfint_all_codigo_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV345Garnerendetallewwds_127_tfint_all_codigo))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like @lV345Garnerendetallewwds_127_tfint_all_codigo)");
         }
         else
         {
            GXv_int1[238] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV346Garnerendetallewwds_128_tfint_all_codigo_sel))) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] = @AV346Garnerendetallewwds_128_tfint_all_codigo_sel)");
         }
         else
         {
            GXv_int1[239] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV348Garnerendetallewwds_130_tfint_all_descripcion_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV347Garnerendetallewwds_129_tfint_all_descripcion))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like @lV347Garnerendetallewwds_129_tfint_all_descripcion)");
         }
         else
         {
            GXv_int1[240] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV348Garnerendetallewwds_130_tfint_all_descripcion_sel))) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] = @AV348Garnerendetallewwds_130_tfint_all_descripcion_sel)");
         }
         else
         {
            GXv_int1[241] = 1;
         }
         // The INT_ALL_Cantidad range uses positions 242-243. Because 0 is empty, a lower bound of
         // exactly 0 adds nothing, whereas 0.01 is added.
         if ( ! ( Convert.ToDecimal(0) == AV349Garnerendetallewwds_131_tfint_all_cantidad ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] >= @AV349Garnerendetallewwds_131_tfint_all_cantidad)");
         }
         else
         {
            GXv_int1[242] = 1;
         }
         if ( ! ( Convert.ToDecimal(0) == AV350Garnerendetallewwds_132_tfint_all_cantidad_to ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] <= @AV350Garnerendetallewwds_132_tfint_all_cantidad_to)");
         }
         else
         {
            GXv_int1[243] = 1;
         }
         // The INT_ALL_Precio range uses positions 244-245.
         if ( ! ( Convert.ToDecimal(0) == AV351Garnerendetallewwds_133_tfint_all_precio ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Precio] >= @AV351Garnerendetallewwds_133_tfint_all_precio)");
         }
         else
         {
            GXv_int1[244] = 1;
         }
         if ( ! ( Convert.ToDecimal(0) == AV352Garnerendetallewwds_134_tfint_all_precio_to ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Precio] <= @AV352Garnerendetallewwds_134_tfint_all_precio_to)");
         }
         else
         {
            GXv_int1[245] = 1;
         }
         // The INT_ALL_Descuento range uses positions 246-247. A negative lower bound such as -5
         // is added because it is not 0.
         if ( ! ( Convert.ToDecimal(0) == AV353Garnerendetallewwds_135_tfint_all_descuento ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] >= @AV353Garnerendetallewwds_135_tfint_all_descuento)");
         }
         else
         {
            GXv_int1[246] = 1;
         }
         if ( ! ( Convert.ToDecimal(0) == AV354Garnerendetallewwds_136_tfint_all_descuento_to ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] <= @AV354Garnerendetallewwds_136_tfint_all_descuento_to)");
         }
         else
         {
            GXv_int1[247] = 1;
         }
         // The INT_ALL_Total range uses positions 248-249. With from = 500 and to = 0, only the >=
         // 500 condition is added.
         if ( ! ( Convert.ToDecimal(0) == AV355Garnerendetallewwds_137_tfint_all_total ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Total] >= @AV355Garnerendetallewwds_137_tfint_all_total)");
         }
         else
         {
            GXv_int1[248] = 1;
         }
         if ( ! ( Convert.ToDecimal(0) == AV356Garnerendetallewwds_138_tfint_all_total_to ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Total] <= @AV356Garnerendetallewwds_138_tfint_all_total_to)");
         }
         else
         {
            GXv_int1[249] = 1;
         }
         // The INT_ALL_TipoRepuesto pair uses positions 250-251.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV358Garnerendetallewwds_140_tfint_all_tiporepuesto_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV357Garnerendetallewwds_139_tfint_all_tiporepuesto))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like @lV357Garnerendetallewwds_139_tfint_all_tiporepuesto)");
         }
         else
         {
            GXv_int1[250] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV358Garnerendetallewwds_140_tfint_all_tiporepuesto_sel))) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] = @AV358Garnerendetallewwds_140_tfint_all_tiporepuesto_sel)");
         }
         else
         {
            GXv_int1[251] = 1;
         }
         // INT_ALL_Servicio at 252-253, INT_ALL_Asesor at 254-255 and INT_ALL_Mecanico at 256-257
         // are the last T1 like-or-select pairs.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV360Garnerendetallewwds_142_tfint_all_servicio_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV359Garnerendetallewwds_141_tfint_all_servicio))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like @lV359Garnerendetallewwds_141_tfint_all_servicio)");
         }
         else
         {
            GXv_int1[252] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV360Garnerendetallewwds_142_tfint_all_servicio_sel))) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] = @AV360Garnerendetallewwds_142_tfint_all_servicio_sel)");
         }
         else
         {
            GXv_int1[253] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV362Garnerendetallewwds_144_tfint_all_asesor_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV361Garnerendetallewwds_143_tfint_all_asesor))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like @lV361Garnerendetallewwds_143_tfint_all_asesor)");
         }
         else
         {
            GXv_int1[254] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV362Garnerendetallewwds_144_tfint_all_asesor_sel))) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] = @AV362Garnerendetallewwds_144_tfint_all_asesor_sel)");
         }
         else
         {
            GXv_int1[255] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV364Garnerendetallewwds_146_tfint_all_mecanico_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV363Garnerendetallewwds_145_tfint_all_mecanico))) ) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like @lV363Garnerendetallewwds_145_tfint_all_mecanico)");
         }
         else
         {
            GXv_int1[256] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV364Garnerendetallewwds_146_tfint_all_mecanico_sel))) )
         {
            AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] = @AV364Garnerendetallewwds_146_tfint_all_mecanico_sel)");
         }
         else
         {
            GXv_int1[257] = 1;
         }
         // The date ranges filter T2 columns, with DateTime.MinValue as empty. INT_FechaCreacion
         // uses positions 258-259, and both ends are inclusive.
         if ( ! (DateTime.MinValue==AV365Garnerendetallewwds_147_tfint_fechacreacion) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] >= @AV365Garnerendetallewwds_147_tfint_fechacreacion)");
         }
         else
         {
            GXv_int1[258] = 1;
         }
         if ( ! (DateTime.MinValue==AV366Garnerendetallewwds_148_tfint_fechacreacion_to) )
         {
            AddWhere(sWhereString, "(T2.[INT_FechaCreacion] <= @AV366Garnerendetallewwds_148_tfint_fechacreacion_to)");
         }
         else
         {
            GXv_int1[259] = 1;
         }
         // The INT_OT_FechaCierre range uses positions 260-261.
         if ( ! (DateTime.MinValue==AV367Garnerendetallewwds_149_tfint_ot_fechacierre) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] >= @AV367Garnerendetallewwds_149_tfint_ot_fechacierre)");
         }
         else
         {
            GXv_int1[260] = 1;
         }
         if ( ! (DateTime.MinValue==AV368Garnerendetallewwds_150_tfint_ot_fechacierre_to) )
         {
            AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] <= @AV368Garnerendetallewwds_150_tfint_ot_fechacierre_to)");
         }
         else
         {
            GXv_int1[261] = 1;
         }
         // The INT_UploadFecha range uses positions 262-263.
         if ( ! (DateTime.MinValue==AV369Garnerendetallewwds_151_tfint_uploadfecha) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] >= @AV369Garnerendetallewwds_151_tfint_uploadfecha)");
         }
         else
         {
            GXv_int1[262] = 1;
         }
         if ( ! (DateTime.MinValue==AV370Garnerendetallewwds_152_tfint_uploadfecha_to) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadFecha] <= @AV370Garnerendetallewwds_152_tfint_uploadfecha_to)");
         }
         else
         {
            GXv_int1[263] = 1;
         }
         // INT_UploadHora is a text column, so it gets a like-or-select pair at positions 264-265
         // rather than a range.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV372Garnerendetallewwds_154_tfint_uploadhora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV371Garnerendetallewwds_153_tfint_uploadhora))) ) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadHora] like @lV371Garnerendetallewwds_153_tfint_uploadhora)");
         }
         else
         {
            GXv_int1[264] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV372Garnerendetallewwds_154_tfint_uploadhora_sel))) )
         {
            AddWhere(sWhereString, "(T2.[INT_UploadHora] = @AV372Garnerendetallewwds_154_tfint_uploadhora_sel)");
         }
         else
         {
            // Position 265 is the final flag. The array has exactly 266 entries, so any new check
            // needs a larger array and a position after this one.
            GXv_int1[265] = 1;
         }
         // The conditions are appended after the full FROM clause in one step. Their order in the
         // text is slot 1, slot 2, slot 3, then the column filters.
         scmdbuf += sWhereString;
         // AV14OrderedBy together with AV15OrderedDsc picks one branch: 1 on its own, 2-29 each
         // split by direction, anything else the final else. Every branch appends an empty string,
         // so the counting text is identical for every ordering choice. For example, 5 ascending
         // and 5 descending give the same command.
         if ( AV14OrderedBy == 1 )
         {
            // Value 1 is matched before AV15OrderedDsc is read, so the direction flag has no
            // effect on which branch runs for it.
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 20 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 20 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 21 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 21 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 22 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 22 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 23 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 23 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 24 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 24 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 25 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 25 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 26 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 26 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 27 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 27 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 28 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 28 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 29 ) && ! AV15OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV14OrderedBy == 29 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else
         {
            // Reached for 0, for negative values and for values above 29. Like every other branch,
            // it appends nothing.
            scmdbuf += "";
         }
         // The finished text: the COUNT over the join, followed by whatever conditions were
         // collected.
         GXv_Object2[0] = scmdbuf;
         // The same array the checks wrote to is stored here. Arrays are reference types in C#, so
         // the caller sees the flags exactly as set above.
         GXv_Object2[1] = GXv_int1;
         // The pair always has both elements set, even when no filter applied: the bare count text
         // plus an array with all 266 flags set to 1.
         return GXv_Object2 ;
      }

   }

}
