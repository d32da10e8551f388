/*
 * Builds a SQL Server query text that joins GARNERENTodos (T1) to GARNEREN (T2), narrows it with
 * optional conditions and sorts it. It returns that text together with a 266-slot short array that
 * records which conditions were left out. The one method walks three dynamic filter groups and
 * then the per-column filters in a fixed order. Each test either appends a condition to a
 * StringBuilder through the inherited AddWhere, or sets its own slot in the array. Once every test
 * has run, the conditions are appended to the base SELECT, one ORDER BY chosen by a sort code
 * follows, and the pair is returned.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
 using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class garnerendetallewwexportcsv__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// The parameters are positional and many share a type, so a caller that swaps two string
      /// arguments still compiles and silently filters the wrong column. They come in runs. First
      /// come the selector, the operator and one value per filterable field for dynamic group 1.
      /// Groups 2 and 3 repeat that run, each preceded by an enabled flag. Next come the per-column
      /// filter values, where each _sel argument is listed before its plain partner even though the
      /// names are numbered the other way. Then come the A-prefixed column values, and last the
      /// sort code AV29OrderedBy and the descending flag AV30OrderedDsc.
      /// </summary>
      protected object[] conditional_P00BI2( IGxContext context ,
                                             string AV193Garnerendetallewwds_1_dynamicfiltersselector1 ,
                                             short AV194Garnerendetallewwds_2_dynamicfiltersoperator1 ,
                                             string AV195Garnerendetallewwds_3_ccsgrupoid1 ,
                                             int AV196Garnerendetallewwds_4_ccscodigo1 ,
                                             int AV197Garnerendetallewwds_5_int_agente1 ,
                                             string AV198Garnerendetallewwds_6_int_tipodocto1 ,
                                             string AV199Garnerendetallewwds_7_int_numero1 ,
                                             string AV200Garnerendetallewwds_8_int_rut1 ,
                                             string AV201Garnerendetallewwds_9_int_ccsnombre1 ,
                                             string AV202Garnerendetallewwds_10_int_ccsempresa1 ,
                                             string AV203Garnerendetallewwds_11_int_nombres1 ,
                                             string AV204Garnerendetallewwds_12_int_clientenora1 ,
                                             string AV205Garnerendetallewwds_13_int_apellidos1 ,
                                             string AV206Garnerendetallewwds_14_int_nombreempresa1 ,
                                             short AV207Garnerendetallewwds_15_int_all_linea1 ,
                                             string AV208Garnerendetallewwds_16_int_all_codigo1 ,
                                             string AV209Garnerendetallewwds_17_int_all_descripcion1 ,
                                             decimal AV210Garnerendetallewwds_18_int_all_cantidad1 ,
                                             decimal AV211Garnerendetallewwds_19_int_all_precio1 ,
                                             decimal AV212Garnerendetallewwds_20_int_all_descuento1 ,
                                             decimal AV213Garnerendetallewwds_21_int_all_total1 ,
                                             string AV214Garnerendetallewwds_22_int_all_tiporepuesto1 ,
                                             string AV215Garnerendetallewwds_23_int_all_servicio1 ,
                                             string AV216Garnerendetallewwds_24_int_all_asesor1 ,
                                             string AV217Garnerendetallewwds_25_int_all_mecanico1 ,
                                             DateTime AV218Garnerendetallewwds_26_int_fechacreacion1 ,
                                             DateTime AV219Garnerendetallewwds_27_int_fechacreacion_to1 ,
                                             DateTime AV220Garnerendetallewwds_28_int_ot_fechacierre1 ,
                                             DateTime AV221Garnerendetallewwds_29_int_ot_fechacierre_to1 ,
                                             DateTime AV222Garnerendetallewwds_30_int_uploadfecha1 ,
                                             DateTime AV223Garnerendetallewwds_31_int_uploadfecha_to1 ,
                                             string AV224Garnerendetallewwds_32_int_uploadhora1 ,
                                             bool AV225Garnerendetallewwds_33_dynamicfiltersenabled2 ,
                                             string AV226Garnerendetallewwds_34_dynamicfiltersselector2 ,
                                             short AV227Garnerendetallewwds_35_dynamicfiltersoperator2 ,
                                             string AV228Garnerendetallewwds_36_ccsgrupoid2 ,
                                             int AV229Garnerendetallewwds_37_ccscodigo2 ,
                                             int AV230Garnerendetallewwds_38_int_agente2 ,
                                             string AV231Garnerendetallewwds_39_int_tipodocto2 ,
                                             string AV232Garnerendetallewwds_40_int_numero2 ,
                                             string AV233Garnerendetallewwds_41_int_rut2 ,
                                             string AV234Garnerendetallewwds_42_int_ccsnombre2 ,
                                             string AV235Garnerendetallewwds_43_int_ccsempresa2 ,
                                             string AV236Garnerendetallewwds_44_int_nombres2 ,
                                             string AV237Garnerendetallewwds_45_int_clientenora2 ,
                                             string AV238Garnerendetallewwds_46_int_apellidos2 ,
                                             string AV239Garnerendetallewwds_47_int_nombreempresa2 ,
                                             short AV240Garnerendetallewwds_48_int_all_linea2 ,
                                             string AV241Garnerendetallewwds_49_int_all_codigo2 ,
                                             string AV242Garnerendetallewwds_50_int_all_descripcion2 ,
                                             decimal AV243Garnerendetallewwds_51_int_all_cantidad2 ,
                                             decimal AV244Garnerendetallewwds_52_int_all_precio2 ,
                                             decimal AV245Garnerendetallewwds_53_int_all_descuento2 ,
                                             decimal AV246Garnerendetallewwds_54_int_all_total2 ,
                                             string AV247Garnerendetallewwds_55_int_all_tiporepuesto2 ,
                                             string AV248Garnerendetallewwds_56_int_all_servicio2 ,
                                             string AV249Garnerendetallewwds_57_int_all_asesor2 ,
                                             string AV250Garnerendetallewwds_58_int_all_mecanico2 ,
                                             DateTime AV251Garnerendetallewwds_59_int_fechacreacion2 ,
                                             DateTime AV252Garnerendetallewwds_60_int_fechacreacion_to2 ,
                                             DateTime AV253Garnerendetallewwds_61_int_ot_fechacierre2 ,
                                             DateTime AV254Garnerendetallewwds_62_int_ot_fechacierre_to2 ,
                                             DateTime AV255Garnerendetallewwds_63_int_uploadfecha2 ,
                                             DateTime AV256Garnerendetallewwds_64_int_uploadfecha_to2 ,
                                             string AV257Garnerendetallewwds_65_int_uploadhora2 ,
                                             bool AV258Garnerendetallewwds_66_dynamicfiltersenabled3 ,
                                             string AV259Garnerendetallewwds_67_dynamicfiltersselector3 ,
                                             short AV260Garnerendetallewwds_68_dynamicfiltersoperator3 ,
                                             string AV261Garnerendetallewwds_69_ccsgrupoid3 ,
                                             int AV262Garnerendetallewwds_70_ccscodigo3 ,
                                             int AV263Garnerendetallewwds_71_int_agente3 ,
                                             string AV264Garnerendetallewwds_72_int_tipodocto3 ,
                                             string AV265Garnerendetallewwds_73_int_numero3 ,
                                             string AV266Garnerendetallewwds_74_int_rut3 ,
                                             string AV267Garnerendetallewwds_75_int_ccsnombre3 ,
                                             string AV268Garnerendetallewwds_76_int_ccsempresa3 ,
                                             string AV269Garnerendetallewwds_77_int_nombres3 ,
                                             string AV270Garnerendetallewwds_78_int_clientenora3 ,
                                             string AV271Garnerendetallewwds_79_int_apellidos3 ,
                                             string AV272Garnerendetallewwds_80_int_nombreempresa3 ,
                                             short AV273Garnerendetallewwds_81_int_all_linea3 ,
                                             string AV274Garnerendetallewwds_82_int_all_codigo3 ,
                                             string AV275Garnerendetallewwds_83_int_all_descripcion3 ,
                                             decimal AV276Garnerendetallewwds_84_int_all_cantidad3 ,
                                             decimal AV277Garnerendetallewwds_85_int_all_precio3 ,
                                             decimal AV278Garnerendetallewwds_86_int_all_descuento3 ,
                                             decimal AV279Garnerendetallewwds_87_int_all_total3 ,
                                             string AV280Garnerendetallewwds_88_int_all_tiporepuesto3 ,
                                             string AV281Garnerendetallewwds_89_int_all_servicio3 ,
                                             string AV282Garnerendetallewwds_90_int_all_asesor3 ,
                                             string AV283Garnerendetallewwds_91_int_all_mecanico3 ,
                                             DateTime AV284Garnerendetallewwds_92_int_fechacreacion3 ,
                                             DateTime AV285Garnerendetallewwds_93_int_fechacreacion_to3 ,
                                             DateTime AV286Garnerendetallewwds_94_int_ot_fechacierre3 ,
                                             DateTime AV287Garnerendetallewwds_95_int_ot_fechacierre_to3 ,
                                             DateTime AV288Garnerendetallewwds_96_int_uploadfecha3 ,
                                             DateTime AV289Garnerendetallewwds_97_int_uploadfecha_to3 ,
                                             string AV290Garnerendetallewwds_98_int_uploadhora3 ,
                                             string AV292Garnerendetallewwds_100_tftbcountry_sel ,
                                             string AV291Garnerendetallewwds_99_tftbcountry ,
                                             string AV294Garnerendetallewwds_102_tfccsgrupoid_sel ,
                                             string AV293Garnerendetallewwds_101_tfccsgrupoid ,
                                             int AV295Garnerendetallewwds_103_tfccscodigo ,
                                             int AV296Garnerendetallewwds_104_tfccscodigo_to ,
                                             int AV297Garnerendetallewwds_105_tfint_agente ,
                                             int AV298Garnerendetallewwds_106_tfint_agente_to ,
                                             string AV300Garnerendetallewwds_108_tfint_tipodocto_sel ,
                                             string AV299Garnerendetallewwds_107_tfint_tipodocto ,
                                             string AV302Garnerendetallewwds_110_tfint_numero_sel ,
                                             string AV301Garnerendetallewwds_109_tfint_numero ,
                                             string AV304Garnerendetallewwds_112_tfint_rut_sel ,
                                             string AV303Garnerendetallewwds_111_tfint_rut ,
                                             string AV306Garnerendetallewwds_114_tfint_ccsnombre_sel ,
                                             string AV305Garnerendetallewwds_113_tfint_ccsnombre ,
                                             string AV308Garnerendetallewwds_116_tfint_ccsempresa_sel ,
                                             string AV307Garnerendetallewwds_115_tfint_ccsempresa ,
                                             string AV310Garnerendetallewwds_118_tfint_nombres_sel ,
                                             string AV309Garnerendetallewwds_117_tfint_nombres ,
                                             string AV312Garnerendetallewwds_120_tfint_clientenora_sel ,
                                             string AV311Garnerendetallewwds_119_tfint_clientenora ,
                                             string AV314Garnerendetallewwds_122_tfint_apellidos_sel ,
                                             string AV313Garnerendetallewwds_121_tfint_apellidos ,
                                             string AV316Garnerendetallewwds_124_tfint_nombreempresa_sel ,
                                             string AV315Garnerendetallewwds_123_tfint_nombreempresa ,
                                             short AV317Garnerendetallewwds_125_tfint_all_linea ,
                                             short AV318Garnerendetallewwds_126_tfint_all_linea_to ,
                                             string AV320Garnerendetallewwds_128_tfint_all_codigo_sel ,
                                             string AV319Garnerendetallewwds_127_tfint_all_codigo ,
                                             string AV322Garnerendetallewwds_130_tfint_all_descripcion_sel ,
                                             string AV321Garnerendetallewwds_129_tfint_all_descripcion ,
                                             decimal AV323Garnerendetallewwds_131_tfint_all_cantidad ,
                                             decimal AV324Garnerendetallewwds_132_tfint_all_cantidad_to ,
                                             decimal AV325Garnerendetallewwds_133_tfint_all_precio ,
                                             decimal AV326Garnerendetallewwds_134_tfint_all_precio_to ,
                                             decimal AV327Garnerendetallewwds_135_tfint_all_descuento ,
                                             decimal AV328Garnerendetallewwds_136_tfint_all_descuento_to ,
                                             decimal AV329Garnerendetallewwds_137_tfint_all_total ,
                                             decimal AV330Garnerendetallewwds_138_tfint_all_total_to ,
                                             string AV332Garnerendetallewwds_140_tfint_all_tiporepuesto_sel ,
                                             string AV331Garnerendetallewwds_139_tfint_all_tiporepuesto ,
                                             string AV334Garnerendetallewwds_142_tfint_all_servicio_sel ,
                                             string AV333Garnerendetallewwds_141_tfint_all_servicio ,
                                             string AV336Garnerendetallewwds_144_tfint_all_asesor_sel ,
                                             string AV335Garnerendetallewwds_143_tfint_all_asesor ,
                                             string AV338Garnerendetallewwds_146_tfint_all_mecanico_sel ,
                                             string AV337Garnerendetallewwds_145_tfint_all_mecanico ,
                                             DateTime AV339Garnerendetallewwds_147_tfint_fechacreacion ,
                                             DateTime AV340Garnerendetallewwds_148_tfint_fechacreacion_to ,
                                             DateTime AV341Garnerendetallewwds_149_tfint_ot_fechacierre ,
                                             DateTime AV342Garnerendetallewwds_150_tfint_ot_fechacierre_to ,
                                             DateTime AV343Garnerendetallewwds_151_tfint_uploadfecha ,
                                             DateTime AV344Garnerendetallewwds_152_tfint_uploadfecha_to ,
                                             string AV346Garnerendetallewwds_154_tfint_uploadhora_sel ,
                                             string AV345Garnerendetallewwds_153_tfint_uploadhora ,
                                             string A2VELRANEXGrupoID ,
                                             int A3VELRANEXCodigo ,
                                             int A968INT_Agente ,
                                             string A544INT_TipoDocto ,
                                             string A416INT_Numero ,
                                             string A545INT_Rut ,
                                             string A960INT_VELRANEXNombre ,
                                             string A962INT_VELRANEXEmpresa ,
                                             string A417INT_Nombres ,
                                             string A546INT_ClienteNORA ,
                                             string A418INT_Apellidos ,
                                             string A419INT_NombreEmpresa ,
                                             short A944INT_ALL_Linea ,
                                             string A950INT_ALL_Codigo ,
                                             string A951INT_ALL_Descripcion ,
                                             decimal A952INT_ALL_Cantidad ,
                                             decimal A953INT_ALL_Precio ,
                                             decimal A954INT_ALL_Descuento ,
                                             decimal A955INT_ALL_Total ,
                                             string A956INT_ALL_TipoRepuesto ,
                                             string A957INT_ALL_Servicio ,
                                             string A958INT_ALL_Asesor ,
                                             string A959INT_ALL_Mecanico ,
                                             DateTime A433INT_FechaCreacion ,
                                             DateTime A437INT_OT_FechaCierre ,
                                             DateTime A993INT_UploadFecha ,
                                             string A994INT_UploadHora ,
                                             string A1tbCountry ,
                                             short AV29OrderedBy ,
                                             bool AV30OrderedDsc )
      {
         // scmdbuf gathers only the condition texts, never the SELECT or the ORDER BY. Every
         // filter block below writes into this one buffer, in block order. If no test adds a
         // condition, the buffer stays empty and its ToString yields an empty string at the final
         // concatenation. The query then returns every row of the join.
         StringBuilder scmdbuf = new StringBuilder();
         // Starts as the fixed SELECT and FROM text, then grows by the collected conditions and at
         // most one ORDER BY clause before it is stored in the result pair.
         string sSelectString;
         // Holds one slot per if-block, in the order the blocks appear: 0 to 69 for dynamic group
         // 1, 70 to 139 for group 2, 140 to 209 for group 3, and 210 to 265 for the per-column
         // filters. A new short array starts at all zeros, and each block writes 1 only in its
         // else branch. After the method runs, a slot is therefore 0 exactly when its condition is
         // in the text. An added condition needs its own index and a larger array, because an
         // index of 266 or more throws IndexOutOfRangeException.
         short[] GXv_int1 = new short[266] ;
         // The result pair. Index 0 receives the finished SQL string and index 1 the flag array.
         // Both are filled only at the very end, after the ORDER BY has been chosen, so neither
         // holds a partial state while the blocks run.
         Object[] GXv_Object2 = new Object[2] ;
         // The base statement has no WHERE clause of its own, so every filter arrives through
         // scmdbuf. The INNER JOIN matches on seven key columns: tbCountry, VELRANEXGrupoID,
         // VELRANEXCodigo, INT_Agente, INT_TipoDocto, INT_Numero and INT_Rut. A T1 row with no T2
         // row sharing all seven values therefore never appears. The select list has 28 columns in
         // a fixed order, tbCountry first and VELRANEXGrupoID last. Inserting or moving one column
         // shifts the position of every column after it in the result set.
         sSelectString = "SELECT T1.[tbCountry], T2.[INT_UploadHora], T2.[INT_UploadFecha], T2.[INT_OT_FechaCierre], T2.[INT_FechaCreacion], T1.[INT_ALL_Mecanico], T1.[INT_ALL_Asesor], T1.[INT_ALL_Servicio], T1.[INT_ALL_TipoRepuesto], T1.[INT_ALL_Total], T1.[INT_ALL_Descuento], T1.[INT_ALL_Precio], T1.[INT_ALL_Cantidad], T1.[INT_ALL_Descripcion], T1.[INT_ALL_Codigo], T1.[INT_ALL_Linea], T2.[INT_NombreEmpresa], T2.[INT_Apellidos], T2.[INT_ClienteNORA], T2.[INT_Nombres], T2.[INT_VELRANEXEmpresa], T2.[INT_VELRANEXNombre], T1.[INT_Rut], T1.[INT_Numero], T1.[INT_TipoDocto], T1.[INT_Agente], T1.[VELRANEXCodigo], T1.[VELRANEXGrupoID] FROM ([GARNERENTodos] T1 INNER JOIN [GARNEREN] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID] AND T2.[VELRANEXCodigo] = T1.[VELRANEXCodigo] AND T2.[INT_Agente] = T1.[INT_Agente] AND T2.[INT_TipoDocto] = T1.[INT_TipoDocto] AND T2.[INT_Numero] = T1.[INT_Numero] AND T2.[INT_Rut] = T1.[INT_Rut])";
         // Group 1 has no enabled flag, unlike groups 2 and 3. Its conditions depend only on the
         // selector text, the operator and whether the field's value is set. A string value counts
         // as unset when it is empty after StringUtil.RTrim. Here selector CCSGRUPOID with
         // operator 0 filters T1.[VELRANEXGrupoID], a column whose name differs from the selector
         // literal. Slot 0 records a skip.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Garnerendetallewwds_3_ccsgrupoid1)) ) ) )
         {
            // Pattern conditions bind a parameter named with an lV prefix, not the AV name of the
            // argument tested above, so the value sent to the server is whatever is bound under
            // that name. Operator 0 uses the parameter as the whole LIKE pattern and this text
            // adds no wildcard. Any match on a leading part only happens if the bound value itself
            // carries one.
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV195Garnerendetallewwds_3_ccsgrupoid1)");
         }
         else
         {
            // Only this branch touches the array. The matching branch above leaves slot 0 at its
            // initial zero, which is how the two outcomes stay distinguishable after the method
            // returns.
            GXv_int1[0] = 1;
         }
         // Operator 1 differs from operator 0 only by the '%' joined in front of the parameter
         // with the T-SQL + operator, so the column may have any text before the pattern. With a
         // bound value of AB the pattern becomes %AB. That matches XAB and AB, but not ABX unless
         // the bound value ends in a wildcard. String fields have no operator beyond 0 and 1, so
         // any other operator value adds nothing and sets both of their slots.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Garnerendetallewwds_3_ccsgrupoid1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like '%' + @lV195Garnerendetallewwds_3_ccsgrupoid1)");
         }
         else
         {
            // Slot 1 is set for any reason the condition was not added: a different selector, a
            // different operator, or an empty value. The array does not tell these causes apart.
            GXv_int1[1] = 1;
         }
         // For numeric filters, a value of 0 means "not set", so it is not possible to filter for
         // a code equal to 0. Operators 0, 1 and 2 map to <, = and >. Example: operator 2 with
         // value 5 gives VELRANEXCodigo > 5.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV196Garnerendetallewwds_4_ccscodigo1) ) )
         {
            // Comparison conditions bind the argument under its own AV name, because no pattern is
            // built from it. Slots 2, 3 and 4 belong to operators 0, 1 and 2 of CCSCODIGO. For a
            // given operator, at most one of these three conditions is added.
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] < @AV196Garnerendetallewwds_4_ccscodigo1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // For selector CCSCODIGO, operator 1 and value 7, the text gains VELRANEXCodigo =
         // @AV196…, slot 3 stays 0, and slots 2 and 4 become 1. The same selector and operator
         // with value 0 sets all three slots and leaves the column unfiltered.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV196Garnerendetallewwds_4_ccscodigo1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] = @AV196Garnerendetallewwds_4_ccscodigo1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV196Garnerendetallewwds_4_ccscodigo1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] > @AV196Garnerendetallewwds_4_ccscodigo1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // INT_AGENTE follows the same three-operator shape as CCSCODIGO, on T1.[INT_Agente], in
         // slots 5 to 7. Selectors are matched with StringUtil.StrCmp against fixed literals. A
         // selector equal to none of the literals in this group adds no group 1 condition at all
         // and sets all 70 of the group's slots.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_AGENTE") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV197Garnerendetallewwds_5_int_agente1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Agente] < @AV197Garnerendetallewwds_5_int_agente1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_AGENTE") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV197Garnerendetallewwds_5_int_agente1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Agente] = @AV197Garnerendetallewwds_5_int_agente1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // Operator 2 with an agent value of 40 yields INT_Agente > @AV197…, so agent 40 itself is
         // excluded. No operator here gives an inclusive bound for int fields; only the per-column
         // range filters further down use >= and <=.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_AGENTE") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV197Garnerendetallewwds_5_int_agente1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Agente] > @AV197Garnerendetallewwds_5_int_agente1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // INT_TIPODOCTO is a string field on T1, using slots 8 and 9. The two-block shape repeats
         // for every string field of the group: operator 0 as a plain LIKE, operator 1 with a
         // leading '%'. Each is guarded by the RTrim emptiness test on that field's own argument.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_TIPODOCTO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Garnerendetallewwds_6_int_tipodocto1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_TipoDocto] like @lV198Garnerendetallewwds_6_int_tipodocto1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_TIPODOCTO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Garnerendetallewwds_6_int_tipodocto1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_TipoDocto] like '%' + @lV198Garnerendetallewwds_6_int_tipodocto1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // INT_NUMERO uses slots 10 and 11. The argument is a string and the column is filtered
         // with LIKE, not with a numeric comparison, so the less-than and greater-than operators
         // used for int fields have no block here.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NUMERO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Garnerendetallewwds_7_int_numero1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Numero] like @lV199Garnerendetallewwds_7_int_numero1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NUMERO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Garnerendetallewwds_7_int_numero1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Numero] like '%' + @lV199Garnerendetallewwds_7_int_numero1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         // INT_RUT uses slots 12 and 13, on T1. It is one of the seven equality keys of the join,
         // so every returned row has the same value in T1 and T2. Filtering T1's copy therefore
         // selects the same rows as filtering T2's would.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_RUT") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Garnerendetallewwds_8_int_rut1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Rut] like @lV200Garnerendetallewwds_8_int_rut1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_RUT") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Garnerendetallewwds_8_int_rut1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Rut] like '%' + @lV200Garnerendetallewwds_8_int_rut1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // From INT_CCSNOMBRE on, the string fields are read from T2, the joined table, rather
         // than T1. The selector INT_CCSNOMBRE filters the column INT_VELRANEXNombre, using slots
         // 14 and 15.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CCSNOMBRE") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Garnerendetallewwds_9_int_ccsnombre1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXNombre] like @lV201Garnerendetallewwds_9_int_ccsnombre1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CCSNOMBRE") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Garnerendetallewwds_9_int_ccsnombre1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXNombre] like '%' + @lV201Garnerendetallewwds_9_int_ccsnombre1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         // INT_CCSEMPRESA maps to T2.[INT_VELRANEXEmpresa] in slots 16 and 17. As with CCSNOMBRE,
         // the selector literal and the column name differ, so each selector-to-column pairing is
         // fixed only by the text of these blocks.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CCSEMPRESA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Garnerendetallewwds_10_int_ccsempresa1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXEmpresa] like @lV202Garnerendetallewwds_10_int_ccsempresa1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CCSEMPRESA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Garnerendetallewwds_10_int_ccsempresa1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXEmpresa] like '%' + @lV202Garnerendetallewwds_10_int_ccsempresa1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         // INT_NOMBRES, on T2, uses slots 18 and 19. Each field is tested against its own
         // argument, so a value left in another field's argument, for example INT_APELLIDOS, has
         // no effect while the selector points here.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NOMBRES") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Garnerendetallewwds_11_int_nombres1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Nombres] like @lV203Garnerendetallewwds_11_int_nombres1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NOMBRES") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Garnerendetallewwds_11_int_nombres1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Nombres] like '%' + @lV203Garnerendetallewwds_11_int_nombres1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         // INT_CLIENTENORA, on T2, uses slots 20 and 21. With operator 1 and a bound value of 15,
         // the pattern %15 matches 115 and 15. With operator 0 it matches 15 alone, unless the
         // bound value holds a wildcard.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CLIENTENORA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Garnerendetallewwds_12_int_clientenora1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_ClienteNORA] like @lV204Garnerendetallewwds_12_int_clientenora1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CLIENTENORA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Garnerendetallewwds_12_int_clientenora1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_ClienteNORA] like '%' + @lV204Garnerendetallewwds_12_int_clientenora1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // INT_APELLIDOS uses slots 22 and 23. Like every string field, it ignores the operator
         // codes 2 and 3, which only the numeric and date fields read.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_APELLIDOS") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Garnerendetallewwds_13_int_apellidos1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Apellidos] like @lV205Garnerendetallewwds_13_int_apellidos1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_APELLIDOS") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Garnerendetallewwds_13_int_apellidos1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Apellidos] like '%' + @lV205Garnerendetallewwds_13_int_apellidos1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // INT_NOMBREEMPRESA closes the run of T2 string fields for group 1, using slots 24 and
         // 25. The next fields, from INT_ALL_LINEA to INT_ALL_MECANICO, return to T1.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NOMBREEMPRESA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Garnerendetallewwds_14_int_nombreempresa1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_NombreEmpresa] like @lV206Garnerendetallewwds_14_int_nombreempresa1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NOMBREEMPRESA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Garnerendetallewwds_14_int_nombreempresa1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_NombreEmpresa] like '%' + @lV206Garnerendetallewwds_14_int_nombreempresa1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_LINEA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV207Garnerendetallewwds_15_int_all_linea1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Linea] < @AV207Garnerendetallewwds_15_int_all_linea1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_LINEA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV207Garnerendetallewwds_15_int_all_linea1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Linea] = @AV207Garnerendetallewwds_15_int_all_linea1)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_LINEA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV207Garnerendetallewwds_15_int_all_linea1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Linea] > @AV207Garnerendetallewwds_15_int_all_linea1)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // INT_ALL_CODIGO uses slots 29 and 30, and INT_ALL_DESCRIPCION below uses 31 and 32. Both
         // are T1 string fields with the usual two pattern operators.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CODIGO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Garnerendetallewwds_16_int_all_codigo1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Codigo] like @lV208Garnerendetallewwds_16_int_all_codigo1)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CODIGO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Garnerendetallewwds_16_int_all_codigo1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Codigo] like '%' + @lV208Garnerendetallewwds_16_int_all_codigo1)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCRIPCION") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Garnerendetallewwds_17_int_all_descripcion1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descripcion] like @lV209Garnerendetallewwds_17_int_all_descripcion1)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCRIPCION") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Garnerendetallewwds_17_int_all_descripcion1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descripcion] like '%' + @lV209Garnerendetallewwds_17_int_all_descripcion1)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         // The decimal fields, starting with INT_ALL_CANTIDAD in slots 33 to 35, treat a value
         // equal to Convert.ToDecimal(0) as unset. Decimal equality ignores trailing zeros, so
         // 0.00 is also unset. Any other value, including 0.01 or a negative one, is a set value.
         // Operator 2 with 0.01 gives INT_ALL_Cantidad > 0.01.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CANTIDAD") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (Convert.ToDecimal(0)==AV210Garnerendetallewwds_18_int_all_cantidad1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Cantidad] < @AV210Garnerendetallewwds_18_int_all_cantidad1)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CANTIDAD") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (Convert.ToDecimal(0)==AV210Garnerendetallewwds_18_int_all_cantidad1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Cantidad] = @AV210Garnerendetallewwds_18_int_all_cantidad1)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CANTIDAD") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (Convert.ToDecimal(0)==AV210Garnerendetallewwds_18_int_all_cantidad1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Cantidad] > @AV210Garnerendetallewwds_18_int_all_cantidad1)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // INT_ALL_PRECIO uses slots 36 to 38. Operator 0 with 1500.50 adds INT_ALL_Precio <
         // @AV211… and sets slots 37 and 38. The decimal is bound as a parameter, so no number
         // formatting enters the SQL text.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_PRECIO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (Convert.ToDecimal(0)==AV211Garnerendetallewwds_19_int_all_precio1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Precio] < @AV211Garnerendetallewwds_19_int_all_precio1)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_PRECIO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (Convert.ToDecimal(0)==AV211Garnerendetallewwds_19_int_all_precio1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Precio] = @AV211Garnerendetallewwds_19_int_all_precio1)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_PRECIO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (Convert.ToDecimal(0)==AV211Garnerendetallewwds_19_int_all_precio1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Precio] > @AV211Garnerendetallewwds_19_int_all_precio1)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         // INT_ALL_DESCUENTO uses slots 39 to 41, with the same three comparisons on T1. A
         // discount filter of 0 cannot be expressed with =, because 0 is the unset marker.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCUENTO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (Convert.ToDecimal(0)==AV212Garnerendetallewwds_20_int_all_descuento1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descuento] < @AV212Garnerendetallewwds_20_int_all_descuento1)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCUENTO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (Convert.ToDecimal(0)==AV212Garnerendetallewwds_20_int_all_descuento1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descuento] = @AV212Garnerendetallewwds_20_int_all_descuento1)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCUENTO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (Convert.ToDecimal(0)==AV212Garnerendetallewwds_20_int_all_descuento1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descuento] > @AV212Garnerendetallewwds_20_int_all_descuento1)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         // INT_ALL_TOTAL uses slots 42 to 44. The condition compares only the stored column.
         // Nothing here derives or checks it against the quantity, price or discount values.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TOTAL") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (Convert.ToDecimal(0)==AV213Garnerendetallewwds_21_int_all_total1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Total] < @AV213Garnerendetallewwds_21_int_all_total1)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TOTAL") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (Convert.ToDecimal(0)==AV213Garnerendetallewwds_21_int_all_total1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Total] = @AV213Garnerendetallewwds_21_int_all_total1)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TOTAL") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (Convert.ToDecimal(0)==AV213Garnerendetallewwds_21_int_all_total1) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Total] > @AV213Garnerendetallewwds_21_int_all_total1)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         // INT_ALL_TIPOREPUESTO, INT_ALL_SERVICIO, INT_ALL_ASESOR and INT_ALL_MECANICO are T1
         // string fields, with two slots each from 45 to 52, in that order.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Garnerendetallewwds_22_int_all_tiporepuesto1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_TipoRepuesto] like @lV214Garnerendetallewwds_22_int_all_tiporepuesto1)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Garnerendetallewwds_22_int_all_tiporepuesto1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_TipoRepuesto] like '%' + @lV214Garnerendetallewwds_22_int_all_tiporepuesto1)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_SERVICIO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Garnerendetallewwds_23_int_all_servicio1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Servicio] like @lV215Garnerendetallewwds_23_int_all_servicio1)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_SERVICIO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Garnerendetallewwds_23_int_all_servicio1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Servicio] like '%' + @lV215Garnerendetallewwds_23_int_all_servicio1)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_ASESOR") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Garnerendetallewwds_24_int_all_asesor1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Asesor] like @lV216Garnerendetallewwds_24_int_all_asesor1)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_ASESOR") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Garnerendetallewwds_24_int_all_asesor1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Asesor] like '%' + @lV216Garnerendetallewwds_24_int_all_asesor1)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_MECANICO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Garnerendetallewwds_25_int_all_mecanico1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Mecanico] like @lV217Garnerendetallewwds_25_int_all_mecanico1)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_MECANICO") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Garnerendetallewwds_25_int_all_mecanico1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Mecanico] like '%' + @lV217Garnerendetallewwds_25_int_all_mecanico1)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         // Date fields, all on T2, take four operators: 0, 1 and 2 give <, = and >, and 3 gives a
         // range. DateTime.MinValue counts as unset. Slots 53 to 57 belong to INT_FECHACREACION.
         // The = form compares the bound DateTime with the column exactly, and this text does not
         // widen it to a whole day.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV218Garnerendetallewwds_26_int_fechacreacion1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] < @AV218Garnerendetallewwds_26_int_fechacreacion1)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV218Garnerendetallewwds_26_int_fechacreacion1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] = @AV218Garnerendetallewwds_26_int_fechacreacion1)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV218Garnerendetallewwds_26_int_fechacreacion1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] > @AV218Garnerendetallewwds_26_int_fechacreacion1)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         // Operator 3 is the only operator that yields two conditions from one field: >= on the
         // from value here and <= on the to value in the next block. Each test is independent. A
         // from date with the to date left at MinValue gives an open-ended range. A to date
         // earlier than the from date yields no rows, without any error.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV218Garnerendetallewwds_26_int_fechacreacion1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] >= @AV218Garnerendetallewwds_26_int_fechacreacion1)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         // The upper bound tests its own argument, AV219…_to1, and uses slot 57. Leaving it at
         // MinValue removes only the upper limit. Both ends of the range are inclusive.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV219Garnerendetallewwds_27_int_fechacreacion_to1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] <= @AV219Garnerendetallewwds_27_int_fechacreacion_to1)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         // INT_OT_FECHACIERRE repeats the date pattern in slots 58 to 62. The same column also
         // drives sort code 1 and sort code 27 further down.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV220Garnerendetallewwds_28_int_ot_fechacierre1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] < @AV220Garnerendetallewwds_28_int_ot_fechacierre1)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV220Garnerendetallewwds_28_int_ot_fechacierre1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] = @AV220Garnerendetallewwds_28_int_ot_fechacierre1)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV220Garnerendetallewwds_28_int_ot_fechacierre1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] > @AV220Garnerendetallewwds_28_int_ot_fechacierre1)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         // For INT_OT_FECHACIERRE with operator 3, equal from and to values d give >= d and <= d.
         // That selects the same rows as operator 1 with d, but it sets a different pair of slots
         // (58, 59 and 60 instead of 58, 60, 61 and 62).
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV220Garnerendetallewwds_28_int_ot_fechacierre1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] >= @AV220Garnerendetallewwds_28_int_ot_fechacierre1)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV221Garnerendetallewwds_29_int_ot_fechacierre_to1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] <= @AV221Garnerendetallewwds_29_int_ot_fechacierre_to1)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         // INT_UPLOADFECHA uses slots 63 to 67, again on T2 with all four date operators.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV222Garnerendetallewwds_30_int_uploadfecha1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] < @AV222Garnerendetallewwds_30_int_uploadfecha1)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV222Garnerendetallewwds_30_int_uploadfecha1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] = @AV222Garnerendetallewwds_30_int_uploadfecha1)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV222Garnerendetallewwds_30_int_uploadfecha1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] > @AV222Garnerendetallewwds_30_int_uploadfecha1)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV222Garnerendetallewwds_30_int_uploadfecha1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] >= @AV222Garnerendetallewwds_30_int_uploadfecha1)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV223Garnerendetallewwds_31_int_uploadfecha_to1) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] <= @AV223Garnerendetallewwds_31_int_uploadfecha_to1)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         // INT_UPLOADHORA is tested as a string, not a date, so it takes only the two pattern
         // operators, in slots 68 and 69. Its slot 69 is the last one of group 1.
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADHORA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Garnerendetallewwds_32_int_uploadhora1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadHora] like @lV224Garnerendetallewwds_32_int_uploadhora1)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         if ( ( StringUtil.StrCmp(AV193Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADHORA") == 0 ) && ( AV194Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Garnerendetallewwds_32_int_uploadhora1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadHora] like '%' + @lV224Garnerendetallewwds_32_int_uploadhora1)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         // Group 2 repeats group 1's field list with its own arguments, in slots 70 to 139. Each
         // slot is 70 above its group 1 counterpart, so CCSGRUPOID with operator 0 uses slot 70 as
         // slot 0 does in group 1. Every condition here also requires AV225…enabled2 to be true.
         // With it false, all 70 slots are set whatever the selector holds.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Garnerendetallewwds_36_ccsgrupoid2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV228Garnerendetallewwds_36_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         // As in group 1, the leading '%' is the only difference from the block above. With group
         // 2 enabled and operator 1, a CCSGRUPOID value of only spaces still counts as unset after
         // RTrim and sets slot 71.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Garnerendetallewwds_36_ccsgrupoid2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like '%' + @lV228Garnerendetallewwds_36_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // CCSCODIGO in group 2 uses slots 72 to 74. If groups 1 and 2 both select CCSCODIGO, say
         // operator 2 with 5 in the first and operator 0 with 20 in the second, both conditions
         // land in scmdbuf: VELRANEXCodigo > 5 and VELRANEXCodigo < 20.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV229Garnerendetallewwds_37_ccscodigo2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] < @AV229Garnerendetallewwds_37_ccscodigo2)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV229Garnerendetallewwds_37_ccscodigo2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] = @AV229Garnerendetallewwds_37_ccscodigo2)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV229Garnerendetallewwds_37_ccscodigo2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] > @AV229Garnerendetallewwds_37_ccscodigo2)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         // INT_AGENTE in group 2 uses slots 75 to 77. A value of 0 here still means unset,
         // whatever group 1 does with the same field.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_AGENTE") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV230Garnerendetallewwds_38_int_agente2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Agente] < @AV230Garnerendetallewwds_38_int_agente2)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_AGENTE") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV230Garnerendetallewwds_38_int_agente2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Agente] = @AV230Garnerendetallewwds_38_int_agente2)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_AGENTE") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV230Garnerendetallewwds_38_int_agente2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Agente] > @AV230Garnerendetallewwds_38_int_agente2)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         // The group 2 T1 string fields INT_TIPODOCTO, INT_NUMERO and INT_RUT use slots 78 to 83,
         // two per field, with operator 0 before operator 1.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_TIPODOCTO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Garnerendetallewwds_39_int_tipodocto2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_TipoDocto] like @lV231Garnerendetallewwds_39_int_tipodocto2)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_TIPODOCTO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Garnerendetallewwds_39_int_tipodocto2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_TipoDocto] like '%' + @lV231Garnerendetallewwds_39_int_tipodocto2)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NUMERO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Garnerendetallewwds_40_int_numero2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Numero] like @lV232Garnerendetallewwds_40_int_numero2)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NUMERO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Garnerendetallewwds_40_int_numero2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Numero] like '%' + @lV232Garnerendetallewwds_40_int_numero2)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_RUT") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Garnerendetallewwds_41_int_rut2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Rut] like @lV233Garnerendetallewwds_41_int_rut2)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_RUT") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Garnerendetallewwds_41_int_rut2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Rut] like '%' + @lV233Garnerendetallewwds_41_int_rut2)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         // The group 2 T2 string fields, from INT_CCSNOMBRE to INT_NOMBREEMPRESA, use slots 84 to
         // 95. They keep the same selector-to-column pairing as group 1, for example INT_CCSNOMBRE
         // to INT_VELRANEXNombre.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CCSNOMBRE") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Garnerendetallewwds_42_int_ccsnombre2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXNombre] like @lV234Garnerendetallewwds_42_int_ccsnombre2)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CCSNOMBRE") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Garnerendetallewwds_42_int_ccsnombre2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXNombre] like '%' + @lV234Garnerendetallewwds_42_int_ccsnombre2)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CCSEMPRESA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Garnerendetallewwds_43_int_ccsempresa2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXEmpresa] like @lV235Garnerendetallewwds_43_int_ccsempresa2)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CCSEMPRESA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Garnerendetallewwds_43_int_ccsempresa2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXEmpresa] like '%' + @lV235Garnerendetallewwds_43_int_ccsempresa2)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NOMBRES") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Garnerendetallewwds_44_int_nombres2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Nombres] like @lV236Garnerendetallewwds_44_int_nombres2)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NOMBRES") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Garnerendetallewwds_44_int_nombres2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Nombres] like '%' + @lV236Garnerendetallewwds_44_int_nombres2)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CLIENTENORA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Garnerendetallewwds_45_int_clientenora2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_ClienteNORA] like @lV237Garnerendetallewwds_45_int_clientenora2)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CLIENTENORA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Garnerendetallewwds_45_int_clientenora2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_ClienteNORA] like '%' + @lV237Garnerendetallewwds_45_int_clientenora2)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_APELLIDOS") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Garnerendetallewwds_46_int_apellidos2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Apellidos] like @lV238Garnerendetallewwds_46_int_apellidos2)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_APELLIDOS") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Garnerendetallewwds_46_int_apellidos2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Apellidos] like '%' + @lV238Garnerendetallewwds_46_int_apellidos2)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NOMBREEMPRESA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Garnerendetallewwds_47_int_nombreempresa2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_NombreEmpresa] like @lV239Garnerendetallewwds_47_int_nombreempresa2)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NOMBREEMPRESA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Garnerendetallewwds_47_int_nombreempresa2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_NombreEmpresa] like '%' + @lV239Garnerendetallewwds_47_int_nombreempresa2)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         // INT_ALL_LINEA in group 2 uses slots 96 to 98. The short value is compared with the int
         // literal 0, so only an actual zero counts as unset.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_LINEA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV240Garnerendetallewwds_48_int_all_linea2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Linea] < @AV240Garnerendetallewwds_48_int_all_linea2)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_LINEA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV240Garnerendetallewwds_48_int_all_linea2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Linea] = @AV240Garnerendetallewwds_48_int_all_linea2)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_LINEA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV240Garnerendetallewwds_48_int_all_linea2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Linea] > @AV240Garnerendetallewwds_48_int_all_linea2)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         // INT_ALL_CODIGO and INT_ALL_DESCRIPCION in group 2 use slots 99 to 102.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CODIGO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Garnerendetallewwds_49_int_all_codigo2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Codigo] like @lV241Garnerendetallewwds_49_int_all_codigo2)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CODIGO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Garnerendetallewwds_49_int_all_codigo2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Codigo] like '%' + @lV241Garnerendetallewwds_49_int_all_codigo2)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCRIPCION") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Garnerendetallewwds_50_int_all_descripcion2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descripcion] like @lV242Garnerendetallewwds_50_int_all_descripcion2)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCRIPCION") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Garnerendetallewwds_50_int_all_descripcion2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descripcion] like '%' + @lV242Garnerendetallewwds_50_int_all_descripcion2)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         // The group 2 decimal fields use slots 103 to 114: cantidad 103 to 105, precio 106 to
         // 108, descuento 109 to 111 and total 112 to 114. Each uses the same zero-means-unset
         // rule as group 1.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CANTIDAD") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (Convert.ToDecimal(0)==AV243Garnerendetallewwds_51_int_all_cantidad2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Cantidad] < @AV243Garnerendetallewwds_51_int_all_cantidad2)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CANTIDAD") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (Convert.ToDecimal(0)==AV243Garnerendetallewwds_51_int_all_cantidad2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Cantidad] = @AV243Garnerendetallewwds_51_int_all_cantidad2)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CANTIDAD") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (Convert.ToDecimal(0)==AV243Garnerendetallewwds_51_int_all_cantidad2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Cantidad] > @AV243Garnerendetallewwds_51_int_all_cantidad2)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_PRECIO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (Convert.ToDecimal(0)==AV244Garnerendetallewwds_52_int_all_precio2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Precio] < @AV244Garnerendetallewwds_52_int_all_precio2)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_PRECIO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (Convert.ToDecimal(0)==AV244Garnerendetallewwds_52_int_all_precio2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Precio] = @AV244Garnerendetallewwds_52_int_all_precio2)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_PRECIO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (Convert.ToDecimal(0)==AV244Garnerendetallewwds_52_int_all_precio2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Precio] > @AV244Garnerendetallewwds_52_int_all_precio2)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCUENTO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (Convert.ToDecimal(0)==AV245Garnerendetallewwds_53_int_all_descuento2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descuento] < @AV245Garnerendetallewwds_53_int_all_descuento2)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCUENTO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (Convert.ToDecimal(0)==AV245Garnerendetallewwds_53_int_all_descuento2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descuento] = @AV245Garnerendetallewwds_53_int_all_descuento2)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCUENTO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (Convert.ToDecimal(0)==AV245Garnerendetallewwds_53_int_all_descuento2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descuento] > @AV245Garnerendetallewwds_53_int_all_descuento2)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TOTAL") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (Convert.ToDecimal(0)==AV246Garnerendetallewwds_54_int_all_total2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Total] < @AV246Garnerendetallewwds_54_int_all_total2)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TOTAL") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (Convert.ToDecimal(0)==AV246Garnerendetallewwds_54_int_all_total2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Total] = @AV246Garnerendetallewwds_54_int_all_total2)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TOTAL") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (Convert.ToDecimal(0)==AV246Garnerendetallewwds_54_int_all_total2) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Total] > @AV246Garnerendetallewwds_54_int_all_total2)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         // The group 2 T1 string fields, from INT_ALL_TIPOREPUESTO to INT_ALL_MECANICO, use slots
         // 115 to 122.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Garnerendetallewwds_55_int_all_tiporepuesto2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_TipoRepuesto] like @lV247Garnerendetallewwds_55_int_all_tiporepuesto2)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Garnerendetallewwds_55_int_all_tiporepuesto2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_TipoRepuesto] like '%' + @lV247Garnerendetallewwds_55_int_all_tiporepuesto2)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_SERVICIO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Garnerendetallewwds_56_int_all_servicio2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Servicio] like @lV248Garnerendetallewwds_56_int_all_servicio2)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_SERVICIO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Garnerendetallewwds_56_int_all_servicio2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Servicio] like '%' + @lV248Garnerendetallewwds_56_int_all_servicio2)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_ASESOR") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Garnerendetallewwds_57_int_all_asesor2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Asesor] like @lV249Garnerendetallewwds_57_int_all_asesor2)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_ASESOR") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Garnerendetallewwds_57_int_all_asesor2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Asesor] like '%' + @lV249Garnerendetallewwds_57_int_all_asesor2)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_MECANICO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Garnerendetallewwds_58_int_all_mecanico2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Mecanico] like @lV250Garnerendetallewwds_58_int_all_mecanico2)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_MECANICO") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Garnerendetallewwds_58_int_all_mecanico2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Mecanico] like '%' + @lV250Garnerendetallewwds_58_int_all_mecanico2)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         // INT_FECHACREACION in group 2 uses slots 123 to 127. Operators 0 to 2 read only the from
         // argument AV251; the to argument AV252 is read only under operator 3.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV251Garnerendetallewwds_59_int_fechacreacion2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] < @AV251Garnerendetallewwds_59_int_fechacreacion2)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV251Garnerendetallewwds_59_int_fechacreacion2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] = @AV251Garnerendetallewwds_59_int_fechacreacion2)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV251Garnerendetallewwds_59_int_fechacreacion2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] > @AV251Garnerendetallewwds_59_int_fechacreacion2)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         // Under operator 3 in group 2, a set from date and a set to date add two conditions and
         // leave slots 126 and 127 at 0. Slots 123, 124 and 125 are set, since their operators do
         // not match.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV251Garnerendetallewwds_59_int_fechacreacion2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] >= @AV251Garnerendetallewwds_59_int_fechacreacion2)");
         }
         else
         {
            GXv_int1[126] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV252Garnerendetallewwds_60_int_fechacreacion_to2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] <= @AV252Garnerendetallewwds_60_int_fechacreacion_to2)");
         }
         else
         {
            GXv_int1[127] = 1;
         }
         // INT_OT_FECHACIERRE in group 2 uses slots 128 to 132.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV253Garnerendetallewwds_61_int_ot_fechacierre2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] < @AV253Garnerendetallewwds_61_int_ot_fechacierre2)");
         }
         else
         {
            GXv_int1[128] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV253Garnerendetallewwds_61_int_ot_fechacierre2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] = @AV253Garnerendetallewwds_61_int_ot_fechacierre2)");
         }
         else
         {
            GXv_int1[129] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV253Garnerendetallewwds_61_int_ot_fechacierre2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] > @AV253Garnerendetallewwds_61_int_ot_fechacierre2)");
         }
         else
         {
            GXv_int1[130] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV253Garnerendetallewwds_61_int_ot_fechacierre2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] >= @AV253Garnerendetallewwds_61_int_ot_fechacierre2)");
         }
         else
         {
            GXv_int1[131] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV254Garnerendetallewwds_62_int_ot_fechacierre_to2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] <= @AV254Garnerendetallewwds_62_int_ot_fechacierre_to2)");
         }
         else
         {
            GXv_int1[132] = 1;
         }
         // INT_UPLOADFECHA in group 2 uses slots 133 to 137.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV255Garnerendetallewwds_63_int_uploadfecha2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] < @AV255Garnerendetallewwds_63_int_uploadfecha2)");
         }
         else
         {
            GXv_int1[133] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV255Garnerendetallewwds_63_int_uploadfecha2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] = @AV255Garnerendetallewwds_63_int_uploadfecha2)");
         }
         else
         {
            GXv_int1[134] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV255Garnerendetallewwds_63_int_uploadfecha2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] > @AV255Garnerendetallewwds_63_int_uploadfecha2)");
         }
         else
         {
            GXv_int1[135] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV255Garnerendetallewwds_63_int_uploadfecha2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] >= @AV255Garnerendetallewwds_63_int_uploadfecha2)");
         }
         else
         {
            GXv_int1[136] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV256Garnerendetallewwds_64_int_uploadfecha_to2) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] <= @AV256Garnerendetallewwds_64_int_uploadfecha_to2)");
         }
         else
         {
            GXv_int1[137] = 1;
         }
         // INT_UPLOADHORA in group 2 uses slots 138 and 139, the last ones of the group.
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADHORA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Garnerendetallewwds_65_int_uploadhora2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadHora] like @lV257Garnerendetallewwds_65_int_uploadhora2)");
         }
         else
         {
            GXv_int1[138] = 1;
         }
         if ( AV225Garnerendetallewwds_33_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV226Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADHORA") == 0 ) && ( AV227Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Garnerendetallewwds_65_int_uploadhora2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadHora] like '%' + @lV257Garnerendetallewwds_65_int_uploadhora2)");
         }
         else
         {
            GXv_int1[139] = 1;
         }
         // Group 3 mirrors group 1 in slots 140 to 209, each 140 above its group 1 counterpart,
         // and it is gated only by AV258…enabled3. It never reads enabled2, so with group 2 off
         // and group 3 on, group 3's conditions are still added.
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Garnerendetallewwds_69_ccsgrupoid3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV261Garnerendetallewwds_69_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[140] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Garnerendetallewwds_69_ccsgrupoid3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like '%' + @lV261Garnerendetallewwds_69_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[141] = 1;
         }
         // CCSCODIGO in group 3 uses slots 142 to 144. All three groups may target the same
         // column, and each adds its own condition independently.
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV262Garnerendetallewwds_70_ccscodigo3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] < @AV262Garnerendetallewwds_70_ccscodigo3)");
         }
         else
         {
            GXv_int1[142] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV262Garnerendetallewwds_70_ccscodigo3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] = @AV262Garnerendetallewwds_70_ccscodigo3)");
         }
         else
         {
            GXv_int1[143] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV262Garnerendetallewwds_70_ccscodigo3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] > @AV262Garnerendetallewwds_70_ccscodigo3)");
         }
         else
         {
            GXv_int1[144] = 1;
         }
         // INT_AGENTE in group 3 uses slots 145 to 147.
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_AGENTE") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV263Garnerendetallewwds_71_int_agente3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Agente] < @AV263Garnerendetallewwds_71_int_agente3)");
         }
         else
         {
            GXv_int1[145] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_AGENTE") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV263Garnerendetallewwds_71_int_agente3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Agente] = @AV263Garnerendetallewwds_71_int_agente3)");
         }
         else
         {
            GXv_int1[146] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_AGENTE") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV263Garnerendetallewwds_71_int_agente3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Agente] > @AV263Garnerendetallewwds_71_int_agente3)");
         }
         else
         {
            GXv_int1[147] = 1;
         }
         // The group 3 T1 string fields INT_TIPODOCTO, INT_NUMERO and INT_RUT use slots 148 to
         // 153.
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_TIPODOCTO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Garnerendetallewwds_72_int_tipodocto3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_TipoDocto] like @lV264Garnerendetallewwds_72_int_tipodocto3)");
         }
         else
         {
            GXv_int1[148] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_TIPODOCTO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Garnerendetallewwds_72_int_tipodocto3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_TipoDocto] like '%' + @lV264Garnerendetallewwds_72_int_tipodocto3)");
         }
         else
         {
            GXv_int1[149] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NUMERO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Garnerendetallewwds_73_int_numero3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Numero] like @lV265Garnerendetallewwds_73_int_numero3)");
         }
         else
         {
            GXv_int1[150] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NUMERO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Garnerendetallewwds_73_int_numero3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Numero] like '%' + @lV265Garnerendetallewwds_73_int_numero3)");
         }
         else
         {
            GXv_int1[151] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_RUT") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Garnerendetallewwds_74_int_rut3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Rut] like @lV266Garnerendetallewwds_74_int_rut3)");
         }
         else
         {
            GXv_int1[152] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_RUT") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Garnerendetallewwds_74_int_rut3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Rut] like '%' + @lV266Garnerendetallewwds_74_int_rut3)");
         }
         else
         {
            GXv_int1[153] = 1;
         }
         // The group 3 T2 string fields, from INT_CCSNOMBRE to INT_NOMBREEMPRESA, use slots 154 to
         // 165.
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CCSNOMBRE") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Garnerendetallewwds_75_int_ccsnombre3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXNombre] like @lV267Garnerendetallewwds_75_int_ccsnombre3)");
         }
         else
         {
            GXv_int1[154] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CCSNOMBRE") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Garnerendetallewwds_75_int_ccsnombre3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXNombre] like '%' + @lV267Garnerendetallewwds_75_int_ccsnombre3)");
         }
         else
         {
            GXv_int1[155] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CCSEMPRESA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Garnerendetallewwds_76_int_ccsempresa3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXEmpresa] like @lV268Garnerendetallewwds_76_int_ccsempresa3)");
         }
         else
         {
            GXv_int1[156] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CCSEMPRESA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Garnerendetallewwds_76_int_ccsempresa3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXEmpresa] like '%' + @lV268Garnerendetallewwds_76_int_ccsempresa3)");
         }
         else
         {
            GXv_int1[157] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NOMBRES") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Garnerendetallewwds_77_int_nombres3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Nombres] like @lV269Garnerendetallewwds_77_int_nombres3)");
         }
         else
         {
            GXv_int1[158] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NOMBRES") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Garnerendetallewwds_77_int_nombres3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Nombres] like '%' + @lV269Garnerendetallewwds_77_int_nombres3)");
         }
         else
         {
            GXv_int1[159] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CLIENTENORA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Garnerendetallewwds_78_int_clientenora3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_ClienteNORA] like @lV270Garnerendetallewwds_78_int_clientenora3)");
         }
         else
         {
            GXv_int1[160] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CLIENTENORA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Garnerendetallewwds_78_int_clientenora3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_ClienteNORA] like '%' + @lV270Garnerendetallewwds_78_int_clientenora3)");
         }
         else
         {
            GXv_int1[161] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_APELLIDOS") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Garnerendetallewwds_79_int_apellidos3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Apellidos] like @lV271Garnerendetallewwds_79_int_apellidos3)");
         }
         else
         {
            GXv_int1[162] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_APELLIDOS") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Garnerendetallewwds_79_int_apellidos3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Apellidos] like '%' + @lV271Garnerendetallewwds_79_int_apellidos3)");
         }
         else
         {
            GXv_int1[163] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NOMBREEMPRESA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Garnerendetallewwds_80_int_nombreempresa3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_NombreEmpresa] like @lV272Garnerendetallewwds_80_int_nombreempresa3)");
         }
         else
         {
            GXv_int1[164] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NOMBREEMPRESA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Garnerendetallewwds_80_int_nombreempresa3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_NombreEmpresa] like '%' + @lV272Garnerendetallewwds_80_int_nombreempresa3)");
         }
         else
         {
            GXv_int1[165] = 1;
         }
         // INT_ALL_LINEA in group 3 uses slots 166 to 168.
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_LINEA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV273Garnerendetallewwds_81_int_all_linea3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Linea] < @AV273Garnerendetallewwds_81_int_all_linea3)");
         }
         else
         {
            GXv_int1[166] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_LINEA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV273Garnerendetallewwds_81_int_all_linea3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Linea] = @AV273Garnerendetallewwds_81_int_all_linea3)");
         }
         else
         {
            GXv_int1[167] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_LINEA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV273Garnerendetallewwds_81_int_all_linea3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Linea] > @AV273Garnerendetallewwds_81_int_all_linea3)");
         }
         else
         {
            GXv_int1[168] = 1;
         }
         // INT_ALL_CODIGO and INT_ALL_DESCRIPCION in group 3 use slots 169 to 172.
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CODIGO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Garnerendetallewwds_82_int_all_codigo3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Codigo] like @lV274Garnerendetallewwds_82_int_all_codigo3)");
         }
         else
         {
            GXv_int1[169] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CODIGO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Garnerendetallewwds_82_int_all_codigo3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Codigo] like '%' + @lV274Garnerendetallewwds_82_int_all_codigo3)");
         }
         else
         {
            GXv_int1[170] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCRIPCION") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Garnerendetallewwds_83_int_all_descripcion3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descripcion] like @lV275Garnerendetallewwds_83_int_all_descripcion3)");
         }
         else
         {
            GXv_int1[171] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCRIPCION") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Garnerendetallewwds_83_int_all_descripcion3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descripcion] like '%' + @lV275Garnerendetallewwds_83_int_all_descripcion3)");
         }
         else
         {
            GXv_int1[172] = 1;
         }
         // The group 3 decimal fields use slots 173 to 184, three per field, in the order
         // cantidad, precio, descuento, total.
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CANTIDAD") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (Convert.ToDecimal(0)==AV276Garnerendetallewwds_84_int_all_cantidad3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Cantidad] < @AV276Garnerendetallewwds_84_int_all_cantidad3)");
         }
         else
         {
            GXv_int1[173] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CANTIDAD") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (Convert.ToDecimal(0)==AV276Garnerendetallewwds_84_int_all_cantidad3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Cantidad] = @AV276Garnerendetallewwds_84_int_all_cantidad3)");
         }
         else
         {
            GXv_int1[174] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CANTIDAD") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (Convert.ToDecimal(0)==AV276Garnerendetallewwds_84_int_all_cantidad3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Cantidad] > @AV276Garnerendetallewwds_84_int_all_cantidad3)");
         }
         else
         {
            GXv_int1[175] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_PRECIO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (Convert.ToDecimal(0)==AV277Garnerendetallewwds_85_int_all_precio3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Precio] < @AV277Garnerendetallewwds_85_int_all_precio3)");
         }
         else
         {
            GXv_int1[176] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_PRECIO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (Convert.ToDecimal(0)==AV277Garnerendetallewwds_85_int_all_precio3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Precio] = @AV277Garnerendetallewwds_85_int_all_precio3)");
         }
         else
         {
            GXv_int1[177] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_PRECIO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (Convert.ToDecimal(0)==AV277Garnerendetallewwds_85_int_all_precio3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Precio] > @AV277Garnerendetallewwds_85_int_all_precio3)");
         }
         else
         {
            GXv_int1[178] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCUENTO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (Convert.ToDecimal(0)==AV278Garnerendetallewwds_86_int_all_descuento3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descuento] < @AV278Garnerendetallewwds_86_int_all_descuento3)");
         }
         else
         {
            GXv_int1[179] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCUENTO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (Convert.ToDecimal(0)==AV278Garnerendetallewwds_86_int_all_descuento3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descuento] = @AV278Garnerendetallewwds_86_int_all_descuento3)");
         }
         else
         {
            GXv_int1[180] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCUENTO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (Convert.ToDecimal(0)==AV278Garnerendetallewwds_86_int_all_descuento3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descuento] > @AV278Garnerendetallewwds_86_int_all_descuento3)");
         }
         else
         {
            GXv_int1[181] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TOTAL") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (Convert.ToDecimal(0)==AV279Garnerendetallewwds_87_int_all_total3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Total] < @AV279Garnerendetallewwds_87_int_all_total3)");
         }
         else
         {
            GXv_int1[182] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TOTAL") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (Convert.ToDecimal(0)==AV279Garnerendetallewwds_87_int_all_total3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Total] = @AV279Garnerendetallewwds_87_int_all_total3)");
         }
         else
         {
            GXv_int1[183] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TOTAL") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (Convert.ToDecimal(0)==AV279Garnerendetallewwds_87_int_all_total3) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Total] > @AV279Garnerendetallewwds_87_int_all_total3)");
         }
         else
         {
            GXv_int1[184] = 1;
         }
         // The group 3 T1 string fields, from INT_ALL_TIPOREPUESTO to INT_ALL_MECANICO, use slots
         // 185 to 192.
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Garnerendetallewwds_88_int_all_tiporepuesto3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_TipoRepuesto] like @lV280Garnerendetallewwds_88_int_all_tiporepuesto3)");
         }
         else
         {
            GXv_int1[185] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Garnerendetallewwds_88_int_all_tiporepuesto3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_TipoRepuesto] like '%' + @lV280Garnerendetallewwds_88_int_all_tiporepuesto3)");
         }
         else
         {
            GXv_int1[186] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_SERVICIO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Garnerendetallewwds_89_int_all_servicio3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Servicio] like @lV281Garnerendetallewwds_89_int_all_servicio3)");
         }
         else
         {
            GXv_int1[187] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_SERVICIO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Garnerendetallewwds_89_int_all_servicio3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Servicio] like '%' + @lV281Garnerendetallewwds_89_int_all_servicio3)");
         }
         else
         {
            GXv_int1[188] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_ASESOR") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Garnerendetallewwds_90_int_all_asesor3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Asesor] like @lV282Garnerendetallewwds_90_int_all_asesor3)");
         }
         else
         {
            GXv_int1[189] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_ASESOR") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Garnerendetallewwds_90_int_all_asesor3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Asesor] like '%' + @lV282Garnerendetallewwds_90_int_all_asesor3)");
         }
         else
         {
            GXv_int1[190] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_MECANICO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Garnerendetallewwds_91_int_all_mecanico3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Mecanico] like @lV283Garnerendetallewwds_91_int_all_mecanico3)");
         }
         else
         {
            GXv_int1[191] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_MECANICO") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Garnerendetallewwds_91_int_all_mecanico3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Mecanico] like '%' + @lV283Garnerendetallewwds_91_int_all_mecanico3)");
         }
         else
         {
            GXv_int1[192] = 1;
         }
         // INT_FECHACREACION in group 3 uses slots 193 to 197. The range pair is at slots 196 and
         // 197.
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV284Garnerendetallewwds_92_int_fechacreacion3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] < @AV284Garnerendetallewwds_92_int_fechacreacion3)");
         }
         else
         {
            GXv_int1[193] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV284Garnerendetallewwds_92_int_fechacreacion3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] = @AV284Garnerendetallewwds_92_int_fechacreacion3)");
         }
         else
         {
            GXv_int1[194] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV284Garnerendetallewwds_92_int_fechacreacion3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] > @AV284Garnerendetallewwds_92_int_fechacreacion3)");
         }
         else
         {
            GXv_int1[195] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV284Garnerendetallewwds_92_int_fechacreacion3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] >= @AV284Garnerendetallewwds_92_int_fechacreacion3)");
         }
         else
         {
            GXv_int1[196] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV285Garnerendetallewwds_93_int_fechacreacion_to3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] <= @AV285Garnerendetallewwds_93_int_fechacreacion_to3)");
         }
         else
         {
            GXv_int1[197] = 1;
         }
         // INT_OT_FECHACIERRE in group 3 uses slots 198 to 202.
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV286Garnerendetallewwds_94_int_ot_fechacierre3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] < @AV286Garnerendetallewwds_94_int_ot_fechacierre3)");
         }
         else
         {
            GXv_int1[198] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV286Garnerendetallewwds_94_int_ot_fechacierre3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] = @AV286Garnerendetallewwds_94_int_ot_fechacierre3)");
         }
         else
         {
            GXv_int1[199] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV286Garnerendetallewwds_94_int_ot_fechacierre3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] > @AV286Garnerendetallewwds_94_int_ot_fechacierre3)");
         }
         else
         {
            GXv_int1[200] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV286Garnerendetallewwds_94_int_ot_fechacierre3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] >= @AV286Garnerendetallewwds_94_int_ot_fechacierre3)");
         }
         else
         {
            GXv_int1[201] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV287Garnerendetallewwds_95_int_ot_fechacierre_to3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] <= @AV287Garnerendetallewwds_95_int_ot_fechacierre_to3)");
         }
         else
         {
            GXv_int1[202] = 1;
         }
         // INT_UPLOADFECHA in group 3 uses slots 203 to 207.
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV288Garnerendetallewwds_96_int_uploadfecha3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] < @AV288Garnerendetallewwds_96_int_uploadfecha3)");
         }
         else
         {
            GXv_int1[203] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV288Garnerendetallewwds_96_int_uploadfecha3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] = @AV288Garnerendetallewwds_96_int_uploadfecha3)");
         }
         else
         {
            GXv_int1[204] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV288Garnerendetallewwds_96_int_uploadfecha3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] > @AV288Garnerendetallewwds_96_int_uploadfecha3)");
         }
         else
         {
            GXv_int1[205] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV288Garnerendetallewwds_96_int_uploadfecha3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] >= @AV288Garnerendetallewwds_96_int_uploadfecha3)");
         }
         else
         {
            GXv_int1[206] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV289Garnerendetallewwds_97_int_uploadfecha_to3) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] <= @AV289Garnerendetallewwds_97_int_uploadfecha_to3)");
         }
         else
         {
            GXv_int1[207] = 1;
         }
         // INT_UPLOADHORA in group 3 uses slots 208 and 209, the last slots of the dynamic groups.
         // Slot 210 starts the per-column filters.
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADHORA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Garnerendetallewwds_98_int_uploadhora3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadHora] like @lV290Garnerendetallewwds_98_int_uploadhora3)");
         }
         else
         {
            GXv_int1[208] = 1;
         }
         if ( AV258Garnerendetallewwds_66_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV259Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADHORA") == 0 ) && ( AV260Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Garnerendetallewwds_98_int_uploadhora3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadHora] like '%' + @lV290Garnerendetallewwds_98_int_uploadhora3)");
         }
         else
         {
            GXv_int1[209] = 1;
         }
         // The per-column filters start at slot 210 and need no selector or enabled flag. Each
         // string column has a text value and a _sel value, here for tbCountry. The LIKE form
         // applies only when _sel is empty after RTrim and the text is set. With text X and an
         // empty _sel, a LIKE is added and slot 211 is set. With _sel Y, the equality below is
         // used and slot 210 is set.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV292Garnerendetallewwds_100_tftbcountry_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Garnerendetallewwds_99_tftbcountry)) ) )
         {
            AddWhere(scmdbuf, "(T1.[tbCountry] like @lV291Garnerendetallewwds_99_tftbcountry)");
         }
         else
         {
            GXv_int1[210] = 1;
         }
         // A set _sel value wins over the text: the block above is skipped whatever the text
         // holds, so a column gets at most one of its two conditions. With both values empty,
         // slots 210 and 211 are both set. The equality compares the whole column value with no
         // pattern.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Garnerendetallewwds_100_tftbcountry_sel)) ) )
         {
            AddWhere(scmdbuf, "(T1.[tbCountry] = @AV292Garnerendetallewwds_100_tftbcountry_sel)");
         }
         else
         {
            GXv_int1[211] = 1;
         }
         // The VELRANEXGrupoID column pair uses slots 212 and 213. It applies on top of any
         // dynamic group filter on the same column, so both conditions can be present at once.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV294Garnerendetallewwds_102_tfccsgrupoid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV293Garnerendetallewwds_101_tfccsgrupoid)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV293Garnerendetallewwds_101_tfccsgrupoid)");
         }
         else
         {
            GXv_int1[212] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Garnerendetallewwds_102_tfccsgrupoid_sel)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] = @AV294Garnerendetallewwds_102_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int1[213] = 1;
         }
         // Numeric column ranges treat 0 as an open end. Each bound is added on its own and is
         // inclusive. Example: 10 to 0 gives VELRANEXCodigo >= 10 with no upper limit.
         if ( ! (0==AV295Garnerendetallewwds_103_tfccscodigo) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] >= @AV295Garnerendetallewwds_103_tfccscodigo)");
         }
         else
         {
            GXv_int1[214] = 1;
         }
         // The bounds are not checked against each other. A from of 10 with a to of 5 gives >= 10
         // and <= 5, which no row meets, and no error is raised. Slots 214 and 215 belong to this
         // range.
         if ( ! (0==AV296Garnerendetallewwds_104_tfccscodigo_to) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] <= @AV296Garnerendetallewwds_104_tfccscodigo_to)");
         }
         else
         {
            GXv_int1[215] = 1;
         }
         // The INT_Agente range uses slots 216 and 217. A from of 3 with a to of 3 gives >= 3 and
         // <= 3, which selects agent 3 exactly.
         if ( ! (0==AV297Garnerendetallewwds_105_tfint_agente) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Agente] >= @AV297Garnerendetallewwds_105_tfint_agente)");
         }
         else
         {
            GXv_int1[216] = 1;
         }
         if ( ! (0==AV298Garnerendetallewwds_106_tfint_agente_to) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Agente] <= @AV298Garnerendetallewwds_106_tfint_agente_to)");
         }
         else
         {
            GXv_int1[217] = 1;
         }
         // The INT_TipoDocto pair uses slots 218 and 219, with the same _sel-over-text rule as
         // tbCountry.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV300Garnerendetallewwds_108_tfint_tipodocto_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Garnerendetallewwds_107_tfint_tipodocto)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_TipoDocto] like @lV299Garnerendetallewwds_107_tfint_tipodocto)");
         }
         else
         {
            GXv_int1[218] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Garnerendetallewwds_108_tfint_tipodocto_sel)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_TipoDocto] = @AV300Garnerendetallewwds_108_tfint_tipodocto_sel)");
         }
         else
         {
            GXv_int1[219] = 1;
         }
         // The INT_Numero pair uses slots 220 and 221. Its equality form compares whole strings,
         // so a _sel of 12 does not match 012.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV302Garnerendetallewwds_110_tfint_numero_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV301Garnerendetallewwds_109_tfint_numero)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Numero] like @lV301Garnerendetallewwds_109_tfint_numero)");
         }
         else
         {
            GXv_int1[220] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Garnerendetallewwds_110_tfint_numero_sel)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Numero] = @AV302Garnerendetallewwds_110_tfint_numero_sel)");
         }
         else
         {
            GXv_int1[221] = 1;
         }
         // The INT_Rut pair uses slots 222 and 223.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV304Garnerendetallewwds_112_tfint_rut_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Garnerendetallewwds_111_tfint_rut)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Rut] like @lV303Garnerendetallewwds_111_tfint_rut)");
         }
         else
         {
            GXv_int1[222] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV304Garnerendetallewwds_112_tfint_rut_sel)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_Rut] = @AV304Garnerendetallewwds_112_tfint_rut_sel)");
         }
         else
         {
            GXv_int1[223] = 1;
         }
         // The T2 string columns, from INT_VELRANEXNombre to INT_NombreEmpresa, use slots 224 to
         // 235, two per column. Here the _sel names such as ccsnombre_sel already point at the
         // VELRANEX columns.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV306Garnerendetallewwds_114_tfint_ccsnombre_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Garnerendetallewwds_113_tfint_ccsnombre)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXNombre] like @lV305Garnerendetallewwds_113_tfint_ccsnombre)");
         }
         else
         {
            GXv_int1[224] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Garnerendetallewwds_114_tfint_ccsnombre_sel)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXNombre] = @AV306Garnerendetallewwds_114_tfint_ccsnombre_sel)");
         }
         else
         {
            GXv_int1[225] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV308Garnerendetallewwds_116_tfint_ccsempresa_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV307Garnerendetallewwds_115_tfint_ccsempresa)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXEmpresa] like @lV307Garnerendetallewwds_115_tfint_ccsempresa)");
         }
         else
         {
            GXv_int1[226] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV308Garnerendetallewwds_116_tfint_ccsempresa_sel)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_VELRANEXEmpresa] = @AV308Garnerendetallewwds_116_tfint_ccsempresa_sel)");
         }
         else
         {
            GXv_int1[227] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV310Garnerendetallewwds_118_tfint_nombres_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV309Garnerendetallewwds_117_tfint_nombres)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Nombres] like @lV309Garnerendetallewwds_117_tfint_nombres)");
         }
         else
         {
            GXv_int1[228] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV310Garnerendetallewwds_118_tfint_nombres_sel)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Nombres] = @AV310Garnerendetallewwds_118_tfint_nombres_sel)");
         }
         else
         {
            GXv_int1[229] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV312Garnerendetallewwds_120_tfint_clientenora_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV311Garnerendetallewwds_119_tfint_clientenora)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_ClienteNORA] like @lV311Garnerendetallewwds_119_tfint_clientenora)");
         }
         else
         {
            GXv_int1[230] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV312Garnerendetallewwds_120_tfint_clientenora_sel)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_ClienteNORA] = @AV312Garnerendetallewwds_120_tfint_clientenora_sel)");
         }
         else
         {
            GXv_int1[231] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV314Garnerendetallewwds_122_tfint_apellidos_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV313Garnerendetallewwds_121_tfint_apellidos)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Apellidos] like @lV313Garnerendetallewwds_121_tfint_apellidos)");
         }
         else
         {
            GXv_int1[232] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Garnerendetallewwds_122_tfint_apellidos_sel)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_Apellidos] = @AV314Garnerendetallewwds_122_tfint_apellidos_sel)");
         }
         else
         {
            GXv_int1[233] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Garnerendetallewwds_124_tfint_nombreempresa_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV315Garnerendetallewwds_123_tfint_nombreempresa)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_NombreEmpresa] like @lV315Garnerendetallewwds_123_tfint_nombreempresa)");
         }
         else
         {
            GXv_int1[234] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Garnerendetallewwds_124_tfint_nombreempresa_sel)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_NombreEmpresa] = @AV316Garnerendetallewwds_124_tfint_nombreempresa_sel)");
         }
         else
         {
            GXv_int1[235] = 1;
         }
         // The INT_ALL_Linea range uses slots 236 and 237. Since 0 leaves a bound open, a range of
         // 0 to 5 becomes only <= 5, and any negative line number passes as well.
         if ( ! (0==AV317Garnerendetallewwds_125_tfint_all_linea) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Linea] >= @AV317Garnerendetallewwds_125_tfint_all_linea)");
         }
         else
         {
            GXv_int1[236] = 1;
         }
         if ( ! (0==AV318Garnerendetallewwds_126_tfint_all_linea_to) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Linea] <= @AV318Garnerendetallewwds_126_tfint_all_linea_to)");
         }
         else
         {
            GXv_int1[237] = 1;
         }
         // The INT_ALL_Codigo and INT_ALL_Descripcion pairs use slots 238 to 241.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV320Garnerendetallewwds_128_tfint_all_codigo_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV319Garnerendetallewwds_127_tfint_all_codigo)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Codigo] like @lV319Garnerendetallewwds_127_tfint_all_codigo)");
         }
         else
         {
            GXv_int1[238] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV320Garnerendetallewwds_128_tfint_all_codigo_sel)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Codigo] = @AV320Garnerendetallewwds_128_tfint_all_codigo_sel)");
         }
         else
         {
            GXv_int1[239] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Garnerendetallewwds_130_tfint_all_descripcion_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV321Garnerendetallewwds_129_tfint_all_descripcion)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descripcion] like @lV321Garnerendetallewwds_129_tfint_all_descripcion)");
         }
         else
         {
            GXv_int1[240] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Garnerendetallewwds_130_tfint_all_descripcion_sel)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descripcion] = @AV322Garnerendetallewwds_130_tfint_all_descripcion_sel)");
         }
         else
         {
            GXv_int1[241] = 1;
         }
         // The decimal ranges start with INT_ALL_Cantidad in slots 242 and 243. A lower bound of
         // exactly 0 drops the lower limit. A range of 0 to 10 yields only <= 10, so negative
         // quantities match too.
         if ( ! (Convert.ToDecimal(0)==AV323Garnerendetallewwds_131_tfint_all_cantidad) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Cantidad] >= @AV323Garnerendetallewwds_131_tfint_all_cantidad)");
         }
         else
         {
            GXv_int1[242] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV324Garnerendetallewwds_132_tfint_all_cantidad_to) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Cantidad] <= @AV324Garnerendetallewwds_132_tfint_all_cantidad_to)");
         }
         else
         {
            GXv_int1[243] = 1;
         }
         // The INT_ALL_Precio range uses slots 244 and 245, the INT_ALL_Descuento range 246 and
         // 247, and the INT_ALL_Total range 248 and 249. All are inclusive at both ends.
         if ( ! (Convert.ToDecimal(0)==AV325Garnerendetallewwds_133_tfint_all_precio) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Precio] >= @AV325Garnerendetallewwds_133_tfint_all_precio)");
         }
         else
         {
            GXv_int1[244] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV326Garnerendetallewwds_134_tfint_all_precio_to) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Precio] <= @AV326Garnerendetallewwds_134_tfint_all_precio_to)");
         }
         else
         {
            GXv_int1[245] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV327Garnerendetallewwds_135_tfint_all_descuento) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descuento] >= @AV327Garnerendetallewwds_135_tfint_all_descuento)");
         }
         else
         {
            GXv_int1[246] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV328Garnerendetallewwds_136_tfint_all_descuento_to) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Descuento] <= @AV328Garnerendetallewwds_136_tfint_all_descuento_to)");
         }
         else
         {
            GXv_int1[247] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV329Garnerendetallewwds_137_tfint_all_total) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Total] >= @AV329Garnerendetallewwds_137_tfint_all_total)");
         }
         else
         {
            GXv_int1[248] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV330Garnerendetallewwds_138_tfint_all_total_to) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Total] <= @AV330Garnerendetallewwds_138_tfint_all_total_to)");
         }
         else
         {
            GXv_int1[249] = 1;
         }
         // The T1 string pairs from INT_ALL_TipoRepuesto to INT_ALL_Mecanico use slots 250 to 257.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV332Garnerendetallewwds_140_tfint_all_tiporepuesto_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV331Garnerendetallewwds_139_tfint_all_tiporepuesto)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_TipoRepuesto] like @lV331Garnerendetallewwds_139_tfint_all_tiporepuesto)");
         }
         else
         {
            GXv_int1[250] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV332Garnerendetallewwds_140_tfint_all_tiporepuesto_sel)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_TipoRepuesto] = @AV332Garnerendetallewwds_140_tfint_all_tiporepuesto_sel)");
         }
         else
         {
            GXv_int1[251] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Garnerendetallewwds_142_tfint_all_servicio_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV333Garnerendetallewwds_141_tfint_all_servicio)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Servicio] like @lV333Garnerendetallewwds_141_tfint_all_servicio)");
         }
         else
         {
            GXv_int1[252] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV334Garnerendetallewwds_142_tfint_all_servicio_sel)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Servicio] = @AV334Garnerendetallewwds_142_tfint_all_servicio_sel)");
         }
         else
         {
            GXv_int1[253] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Garnerendetallewwds_144_tfint_all_asesor_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV335Garnerendetallewwds_143_tfint_all_asesor)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Asesor] like @lV335Garnerendetallewwds_143_tfint_all_asesor)");
         }
         else
         {
            GXv_int1[254] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV336Garnerendetallewwds_144_tfint_all_asesor_sel)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Asesor] = @AV336Garnerendetallewwds_144_tfint_all_asesor_sel)");
         }
         else
         {
            GXv_int1[255] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV338Garnerendetallewwds_146_tfint_all_mecanico_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV337Garnerendetallewwds_145_tfint_all_mecanico)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Mecanico] like @lV337Garnerendetallewwds_145_tfint_all_mecanico)");
         }
         else
         {
            GXv_int1[256] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV338Garnerendetallewwds_146_tfint_all_mecanico_sel)) ) )
         {
            AddWhere(scmdbuf, "(T1.[INT_ALL_Mecanico] = @AV338Garnerendetallewwds_146_tfint_all_mecanico_sel)");
         }
         else
         {
            GXv_int1[257] = 1;
         }
         // The date ranges begin with INT_FechaCreacion in slots 258 and 259. Each bound is
         // skipped on its own when it equals DateTime.MinValue, and both ends are inclusive.
         if ( ! (DateTime.MinValue==AV339Garnerendetallewwds_147_tfint_fechacreacion) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] >= @AV339Garnerendetallewwds_147_tfint_fechacreacion)");
         }
         else
         {
            GXv_int1[258] = 1;
         }
         if ( ! (DateTime.MinValue==AV340Garnerendetallewwds_148_tfint_fechacreacion_to) )
         {
            AddWhere(scmdbuf, "(T2.[INT_FechaCreacion] <= @AV340Garnerendetallewwds_148_tfint_fechacreacion_to)");
         }
         else
         {
            GXv_int1[259] = 1;
         }
         // The INT_OT_FechaCierre range uses slots 260 and 261.
         if ( ! (DateTime.MinValue==AV341Garnerendetallewwds_149_tfint_ot_fechacierre) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] >= @AV341Garnerendetallewwds_149_tfint_ot_fechacierre)");
         }
         else
         {
            GXv_int1[260] = 1;
         }
         if ( ! (DateTime.MinValue==AV342Garnerendetallewwds_150_tfint_ot_fechacierre_to) )
         {
            AddWhere(scmdbuf, "(T2.[INT_OT_FechaCierre] <= @AV342Garnerendetallewwds_150_tfint_ot_fechacierre_to)");
         }
         else
         {
            GXv_int1[261] = 1;
         }
         // The INT_UploadFecha range uses slots 262 and 263.
         if ( ! (DateTime.MinValue==AV343Garnerendetallewwds_151_tfint_uploadfecha) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] >= @AV343Garnerendetallewwds_151_tfint_uploadfecha)");
         }
         else
         {
            GXv_int1[262] = 1;
         }
         if ( ! (DateTime.MinValue==AV344Garnerendetallewwds_152_tfint_uploadfecha_to) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadFecha] <= @AV344Garnerendetallewwds_152_tfint_uploadfecha_to)");
         }
         else
         {
            GXv_int1[263] = 1;
         }
         // The INT_UploadHora pair uses slots 264 and 265, the last indexes of the 266-slot array.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV346Garnerendetallewwds_154_tfint_uploadhora_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV345Garnerendetallewwds_153_tfint_uploadhora)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadHora] like @lV345Garnerendetallewwds_153_tfint_uploadhora)");
         }
         else
         {
            GXv_int1[264] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV346Garnerendetallewwds_154_tfint_uploadhora_sel)) ) )
         {
            AddWhere(scmdbuf, "(T2.[INT_UploadHora] = @AV346Garnerendetallewwds_154_tfint_uploadhora_sel)");
         }
         else
         {
            GXv_int1[265] = 1;
         }
         // The collected condition text is appended directly after the join's closing parenthesis,
         // and nothing is inserted between them here. The text placed by AddWhere therefore
         // follows the FROM clause as it stands.
         sSelectString = sSelectString + scmdbuf.ToString();
         // Sort code 1 ignores the descending flag and always gives a four-key order with
         // INT_OT_FechaCierre descending first. Codes 2 to 29 each sort on a single column,
         // ascending unless AV30OrderedDsc is true. Any other code, including 0 and negative
         // values, adds no ORDER BY and leaves the row order to the server.
         if ( AV29OrderedBy == 1 )
         {
            // Rows with the same closing date are ordered by VELRANEXGrupoID, then VELRANEXCodigo,
            // then INT_Agente, all ascending. Rows equal on all four keys still have no defined
            // order between them.
            sSelectString += " ORDER BY T2.[INT_OT_FechaCierre] DESC, T1.[VELRANEXGrupoID], T1.[VELRANEXCodigo], T1.[INT_Agente]";
         }
         else if ( ( AV29OrderedBy == 2 ) && ! AV30OrderedDsc )
         {
            // Codes 2 to 29 follow the column order of the per-column filters, from tbCountry (2)
            // to INT_UploadHora (29). A single-column order leaves ties unordered, so two runs
            // with equal values may list those rows differently.
            sSelectString += " ORDER BY T1.[tbCountry]";
         }
         else if ( ( AV29OrderedBy == 2 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[tbCountry] DESC";
         }
         else if ( ( AV29OrderedBy == 3 ) && ! AV30OrderedDsc )
         {
            // Code 3 sorts on VELRANEXGrupoID and code 4, next, on VELRANEXCodigo. These are the
            // same columns that code 1 uses only as tie-breakers.
            sSelectString += " ORDER BY T1.[VELRANEXGrupoID]";
         }
         else if ( ( AV29OrderedBy == 3 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[VELRANEXGrupoID] DESC";
         }
         else if ( ( AV29OrderedBy == 4 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T1.[VELRANEXCodigo]";
         }
         else if ( ( AV29OrderedBy == 4 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[VELRANEXCodigo] DESC";
         }
         else if ( ( AV29OrderedBy == 5 ) && ! AV30OrderedDsc )
         {
            // Codes 5 to 8 sort on the T1 key columns INT_Agente, INT_TipoDocto, INT_Numero and
            // INT_Rut, in that order.
            sSelectString += " ORDER BY T1.[INT_Agente]";
         }
         else if ( ( AV29OrderedBy == 5 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_Agente] DESC";
         }
         else if ( ( AV29OrderedBy == 6 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T1.[INT_TipoDocto]";
         }
         else if ( ( AV29OrderedBy == 6 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_TipoDocto] DESC";
         }
         else if ( ( AV29OrderedBy == 7 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T1.[INT_Numero]";
         }
         else if ( ( AV29OrderedBy == 7 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_Numero] DESC";
         }
         else if ( ( AV29OrderedBy == 8 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T1.[INT_Rut]";
         }
         else if ( ( AV29OrderedBy == 8 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_Rut] DESC";
         }
         else if ( ( AV29OrderedBy == 9 ) && ! AV30OrderedDsc )
         {
            // Codes 9 to 14 sort on T2 columns. Code 9 sorts on INT_VELRANEXNombre, the column
            // that the INT_CCSNOMBRE selector filters.
            sSelectString += " ORDER BY T2.[INT_VELRANEXNombre]";
         }
         else if ( ( AV29OrderedBy == 9 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T2.[INT_VELRANEXNombre] DESC";
         }
         else if ( ( AV29OrderedBy == 10 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T2.[INT_VELRANEXEmpresa]";
         }
         else if ( ( AV29OrderedBy == 10 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T2.[INT_VELRANEXEmpresa] DESC";
         }
         else if ( ( AV29OrderedBy == 11 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T2.[INT_Nombres]";
         }
         else if ( ( AV29OrderedBy == 11 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T2.[INT_Nombres] DESC";
         }
         else if ( ( AV29OrderedBy == 12 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T2.[INT_ClienteNORA]";
         }
         else if ( ( AV29OrderedBy == 12 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T2.[INT_ClienteNORA] DESC";
         }
         else if ( ( AV29OrderedBy == 13 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T2.[INT_Apellidos]";
         }
         else if ( ( AV29OrderedBy == 13 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T2.[INT_Apellidos] DESC";
         }
         else if ( ( AV29OrderedBy == 14 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T2.[INT_NombreEmpresa]";
         }
         else if ( ( AV29OrderedBy == 14 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T2.[INT_NombreEmpresa] DESC";
         }
         else if ( ( AV29OrderedBy == 15 ) && ! AV30OrderedDsc )
         {
            // Codes 15 to 25 sort on the T1 detail columns, from INT_ALL_Linea to
            // INT_ALL_Mecanico, in the same order in which the filter blocks test them.
            sSelectString += " ORDER BY T1.[INT_ALL_Linea]";
         }
         else if ( ( AV29OrderedBy == 15 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Linea] DESC";
         }
         else if ( ( AV29OrderedBy == 16 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Codigo]";
         }
         else if ( ( AV29OrderedBy == 16 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Codigo] DESC";
         }
         else if ( ( AV29OrderedBy == 17 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Descripcion]";
         }
         else if ( ( AV29OrderedBy == 17 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Descripcion] DESC";
         }
         else if ( ( AV29OrderedBy == 18 ) && ! AV30OrderedDsc )
         {
            // Codes 18 to 21 sort on the decimal columns cantidad, precio, descuento and total.
            // These keys have no tie-breaker, so lines with equal amounts keep no fixed order.
            sSelectString += " ORDER BY T1.[INT_ALL_Cantidad]";
         }
         else if ( ( AV29OrderedBy == 18 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Cantidad] DESC";
         }
         else if ( ( AV29OrderedBy == 19 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Precio]";
         }
         else if ( ( AV29OrderedBy == 19 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Precio] DESC";
         }
         else if ( ( AV29OrderedBy == 20 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Descuento]";
         }
         else if ( ( AV29OrderedBy == 20 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Descuento] DESC";
         }
         else if ( ( AV29OrderedBy == 21 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Total]";
         }
         else if ( ( AV29OrderedBy == 21 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Total] DESC";
         }
         else if ( ( AV29OrderedBy == 22 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_TipoRepuesto]";
         }
         else if ( ( AV29OrderedBy == 22 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_TipoRepuesto] DESC";
         }
         else if ( ( AV29OrderedBy == 23 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Servicio]";
         }
         else if ( ( AV29OrderedBy == 23 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Servicio] DESC";
         }
         else if ( ( AV29OrderedBy == 24 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Asesor]";
         }
         else if ( ( AV29OrderedBy == 24 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Asesor] DESC";
         }
         else if ( ( AV29OrderedBy == 25 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Mecanico]";
         }
         else if ( ( AV29OrderedBy == 25 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T1.[INT_ALL_Mecanico] DESC";
         }
         else if ( ( AV29OrderedBy == 26 ) && ! AV30OrderedDsc )
         {
            // Codes 26 to 29 sort on the T2 date and hour columns. Code 27 sorts on
            // INT_OT_FechaCierre alone, without the tie-breakers that code 1 adds.
            sSelectString += " ORDER BY T2.[INT_FechaCreacion]";
         }
         else if ( ( AV29OrderedBy == 26 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T2.[INT_FechaCreacion] DESC";
         }
         else if ( ( AV29OrderedBy == 27 ) && ! AV30OrderedDsc )
         {
            // Code 27 without the descending flag gives the oldest closing dates first, the
            // reverse of code 1's leading key.
            sSelectString += " ORDER BY T2.[INT_OT_FechaCierre]";
         }
         else if ( ( AV29OrderedBy == 27 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T2.[INT_OT_FechaCierre] DESC";
         }
         else if ( ( AV29OrderedBy == 28 ) && ! AV30OrderedDsc )
         {
            sSelectString += " ORDER BY T2.[INT_UploadFecha]";
         }
         else if ( ( AV29OrderedBy == 28 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T2.[INT_UploadFecha] DESC";
         }
         else if ( ( AV29OrderedBy == 29 ) && ! AV30OrderedDsc )
         {
            // Code 29 is the highest code handled. A larger value falls through every branch and
            // the statement ends without any ORDER BY.
            sSelectString += " ORDER BY T2.[INT_UploadHora]";
         }
         else if ( ( AV29OrderedBy == 29 ) && ( AV30OrderedDsc ) )
         {
            sSelectString += " ORDER BY T2.[INT_UploadHora] DESC";
         }
         // The SQL text is stored only now, after both the filters and the ORDER BY have been
         // appended, so index 0 always holds the complete statement.
         GXv_Object2[0] = sSelectString;
         // This stores the same array instance that the blocks above filled, with each slot left
         // at 0 or set to 1 according to its block.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

   }

}
