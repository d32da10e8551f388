/*
 * Builds the text of one filtered, ordered SQL Server SELECT over the
 * RENRETIA_INVENTARIO_VEHICULOS table, and records which of its optional predicates were left out.
 * A single method tests 153 candidate predicates in a fixed order. First come three dynamic-filter
 * groups, each pairing a field selector with an operator code and a value. Then come per-column
 * filters that take an exact selection, a pattern, or a from/to range. Each candidate whose
 * conditions hold is passed to the inherited AddWhere along with one shared StringBuilder, and
 * each candidate that fails marks its own slot in a parallel short array. The builder's text is
 * then appended after the fixed column list, an ORDER BY is added, and the SQL string and the
 * array are returned together; no parameter values are bound here.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class ralranix__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
		/// <summary>
		/// Returns a two-element object array: the finished SQL string at index 0 and the 153-slot
		/// omission array at index 1. The arguments come in four blocks. Group one has a selector,
		/// an operator and one value per field. Groups two and three have the same layout, each
		/// preceded by an enabled flag. The last block holds column filters given as
		/// selection/pattern pairs or from/to pairs. Every decision is made only from these
		/// arguments, so identical inputs yield identical SQL text and an identical array.
		/// </summary>
		protected object[] conditional_P009F9( GeneXus.Application.IGxContext context ,
                                              string AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 ,
                                              short AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 ,
                                              string AV147Renretia_inventario_vehiculoswwds_3_tbcountry1 ,
                                              string AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 ,
                                              string AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 ,
                                              string AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 ,
                                              string AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 ,
                                              int AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 ,
                                              string AV153Renretia_inventario_vehiculoswwds_9_iv_vin1 ,
                                              string AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 ,
                                              string AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 ,
                                              string AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 ,
                                              short AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1 ,
                                              DateTime AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 ,
                                              DateTime AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 ,
                                              DateTime AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 ,
                                              DateTime AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 ,
                                              DateTime AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 ,
                                              DateTime AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 ,
                                              string AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1 ,
                                              bool AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ,
                                              string AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 ,
                                              short AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 ,
                                              string AV168Renretia_inventario_vehiculoswwds_24_tbcountry2 ,
                                              string AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 ,
                                              string AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 ,
                                              string AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 ,
                                              string AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 ,
                                              int AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 ,
                                              string AV174Renretia_inventario_vehiculoswwds_30_iv_vin2 ,
                                              string AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 ,
                                              string AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 ,
                                              string AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 ,
                                              short AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2 ,
                                              DateTime AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 ,
                                              DateTime AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 ,
                                              DateTime AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 ,
                                              DateTime AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 ,
                                              DateTime AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 ,
                                              DateTime AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 ,
                                              string AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2 ,
                                              bool AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ,
                                              string AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 ,
                                              short AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 ,
                                              string AV189Renretia_inventario_vehiculoswwds_45_tbcountry3 ,
                                              string AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 ,
                                              string AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 ,
                                              string AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 ,
                                              string AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 ,
                                              int AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 ,
                                              string AV195Renretia_inventario_vehiculoswwds_51_iv_vin3 ,
                                              string AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 ,
                                              string AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 ,
                                              string AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 ,
                                              short AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3 ,
                                              DateTime AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 ,
                                              DateTime AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 ,
                                              DateTime AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 ,
                                              DateTime AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 ,
                                              DateTime AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 ,
                                              DateTime AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 ,
                                              string AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3 ,
                                              string AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel ,
                                              string AV207Renretia_inventario_vehiculoswwds_63_tftbcountry ,
                                              string AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel ,
                                              string AV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid ,
                                              string AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel ,
                                              string AV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer ,
                                              string AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel ,
                                              string AV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca ,
                                              string AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel ,
                                              string AV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo ,
                                              int AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad ,
                                              int AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to ,
                                              string AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel ,
                                              string AV219Renretia_inventario_vehiculoswwds_75_tfiv_vin ,
                                              string AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel ,
                                              string AV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs ,
                                              string AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel ,
                                              string AV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa ,
                                              string AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel ,
                                              string AV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra ,
                                              short AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado ,
                                              short AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to ,
                                              DateTime AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra ,
                                              DateTime AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to ,
                                              DateTime AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso ,
                                              DateTime AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to ,
                                              DateTime AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha ,
                                              DateTime AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to ,
                                              string AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel ,
                                              string AV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora ,
                                              string A1tbCountry ,
                                              string A2VELRANEXGrupoID ,
                                              string A505IV_CodigoDealer ,
                                              string A511IV_CodigoMarca ,
                                              string A513IV_CodigoModelo ,
                                              int A401IV_CodigoUnidad ,
                                              string A509IV_VIN ,
                                              string A507IV_NombreVELRANEX ,
                                              string A506IV_NombreEmpresa ,
                                              string A406IV_DocumentoCompra ,
                                              short A1191IV_Homologado ,
                                              DateTime A407IV_FechaCompra ,
                                              DateTime A541IV_FechaIngreso ,
                                              DateTime A1189IV_CargaFecha ,
                                              string A1190IV_CargaHora )
      {
        // Collects only the predicate text produced by AddWhere calls, never the SELECT list or
        // the ORDER BY. It starts empty. If no candidate applies, it stays empty, and the final
        // statement is just the column list, the FROM clause and the ORDER BY, which returns every
        // row of the table.
        StringBuilder scmdbuf = new StringBuilder();
        // Holds the fixed SELECT and FROM part first. Later the predicate text and the ORDER BY
        // clause are appended to it, so its final value is the whole statement returned at index
        // 0.
        string sSelectString;
        // Every slot starts at the default short value 0, and a slot is only ever changed to 1, in
        // the else branch of its own test. So after the method runs, 0 means that candidate
        // predicate was added and 1 means it was not. Slot i belongs to the i-th test in source
        // order: group one uses slots 0 to 40, group two 41 to 81, group three 82 to 122, and the
        // column filters 123 to 152. Adding or reordering a test therefore shifts every later
        // index and requires changing the size.
        short[] GXPagingFrom153 = new short[153] ;
        // Lists fifteen columns in a fixed order; changing that order changes each column's
        // position in every row the statement returns. Identifiers are wrapped in square brackets,
        // SQL Server style. The text ends right after the table name with no trailing space,
        // because nothing is inserted between it and the predicate text. Any WHERE keyword or
        // separator must therefore come from the text that AddWhere writes into scmdbuf.
        sSelectString = "SELECT [IV_NombreEmpresa], [IV_CargaHora], [IV_CargaFecha], [IV_FechaIngreso], [IV_FechaCompra], [IV_Homologado],"
         + " [IV_DocumentoCompra], [IV_NombreVELRANEX], [IV_VIN], [IV_CodigoUnidad], [IV_CodigoModelo], [IV_CodigoMarca], [IV_CodigoDealer],"
         + " [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_INVENTARIO_VEHICULOS]";
        // Group one has no enabled flag, so its tests run on every call. This test fires only when
        // the selector is exactly "TBCOUNTRY", the operator is 0 and the country value is not
        // empty after trailing spaces are trimmed. A value of "   " trims to empty and adds
        // nothing. A value of "PE " trims to "PE" and qualifies.
        if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_inventario_vehiculoswwds_3_tbcountry1)) )
         {
            // Operator 0 compares the column with LIKE against the parameter alone, with no
            // wildcard added in the SQL. Whether this behaves as an exact, prefix or contains
            // match depends entirely on the text bound to @lV147. Note that the parameter is named
            // with an lV prefix, not the AV147 argument tested above, and this method never gives
            // it a value.
            AddWhere(scmdbuf, "([tbCountry] like @lV147Renretia_inventario_vehiculoswwds_3_tbcountry1)");
         }
         else
         {
            // Marks slot 0 as omitted. This happens whenever any part of the test fails: a
            // different selector, an operator other than 0, or a blank country value. For example,
            // selector "IV_VIN" sets this slot and slot 1 to 1, even though the country value is
            // never looked at.
            GXPagingFrom153[0] = 1;
         }
         // Same selector and blank-value check as the previous test, but for operator 1. Because
         // the two tests require different operator codes, at most one of slots 0 and 1 stays 0
         // for the country field.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_inventario_vehiculoswwds_3_tbcountry1)) )
         {
            // Operator 1 puts a literal '%' in front of the parameter using T-SQL string
            // concatenation. With a bound value of "RU" and no wildcards inside it, the predicate
            // matches "PERU" but not "RUSIA". If the bound text itself ends in %, the match
            // becomes a contains search.
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV147Renretia_inventario_vehiculoswwds_3_tbcountry1)");
         }
         else
         {
            // Slot 1 records that the country suffix pattern was not added. It is set on every
            // call in which group one does not both select "TBCOUNTRY" and use operator 1 with a
            // non-blank value.
            GXPagingFrom153[1] = 1;
         }
         // The selector text "CCSGRUPOID" is what the caller must pass, but the column actually
         // filtered is [VELRANEXGrupoID]. Anyone matching selector values to columns needs this
         // mapping, because the names differ.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)) )
         {
            // This is the pattern-only form for the group-id column. The value used is the one
            // bound to @lV148; the tested argument AV148 only decides whether the predicate is
            // emitted at all.
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
         }
         else
         {
            // Slot 2 flips to 1 unless the group-id selector, operator 0 and a non-blank group id
            // all hold together.
            GXPagingFrom153[2] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)) )
         {
            // This is the suffix form for the group id. With a bound value of "07", rows whose
            // [VELRANEXGrupoID] ends in "07" qualify.
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
         }
         else
         {
            // Slot 3 is the operator-1 counterpart of slot 2. At most one of the two stays 0,
            // because the operator value cannot be 0 and 1 at once.
            GXPagingFrom153[3] = 1;
         }
         // The dealer-code filter follows the same two-operator text scheme: 0 means LIKE with the
         // bound pattern, 1 means LIKE with a leading '%'. Any other operator code adds no dealer
         // predicate.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)) )
         {
            AddWhere(scmdbuf, "([IV_CodigoDealer] like @lV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
         }
         else
         {
            // Slot 4 is set when the dealer code is blank after trimming, even if the selector and
            // operator match. A blank value always means "no dealer filter", never "dealer equals
            // empty".
            GXPagingFrom153[4] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)) )
         {
            // This is the suffix match on [IV_CodigoDealer]. The leading '%' in the SQL cannot be
            // removed by the caller, so operator 1 always matches at the end of the column value.
            AddWhere(scmdbuf, "([IV_CodigoDealer] like '%' + @lV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
         }
         else
         {
            // Slot 5 ends at 1 on every call where the selector is not "IV_CODIGODEALER" with
            // operator 1 and a non-blank code.
            GXPagingFrom153[5] = 1;
         }
         // The brand-code filter uses the same pattern/suffix pair as the other text fields. The
         // selector text must match "IV_CODIGOMARCA" exactly for StrCmp to return 0.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)) )
         {
            AddWhere(scmdbuf, "([IV_CodigoMarca] like @lV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
         }
         else
         {
            // Slot 6 records that the brand pattern was omitted. Selecting the brand with operator
            // 2, for example, leaves both slot 6 and slot 7 at 1.
            GXPagingFrom153[6] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)) )
         {
            // This is the brand suffix predicate. Each predicate is wrapped in its own
            // parentheses, so the '%' concatenation stays inside that one comparison however
            // AddWhere joins it to its neighbours.
            AddWhere(scmdbuf, "([IV_CodigoMarca] like '%' + @lV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
         }
         else
         {
            // Slot 7 stays 0 only for the brand selector with operator 1 and a non-blank brand
            // code.
            GXPagingFrom153[7] = 1;
         }
         // The model-code filter uses the same text scheme, on the [IV_CodigoModelo] column.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)) )
         {
            AddWhere(scmdbuf, "([IV_CodigoModelo] like @lV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
         }
         else
         {
            // Slot 8 is set whenever the model-pattern predicate is not emitted.
            GXPagingFrom153[8] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)) )
         {
            // This is the model suffix predicate. A bound value of "X5" would match model codes
            // ending in "X5".
            AddWhere(scmdbuf, "([IV_CodigoModelo] like '%' + @lV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
         }
         else
         {
            // Slot 9 ends the text fields before the first numeric one. The numeric fields below
            // use three comparison operators instead of two pattern forms.
            GXPagingFrom153[9] = 1;
         }
         // For the unit code, the integer 0 is the "unset" value. A filter cannot ask for codes
         // compared against 0, because 0 always reads as no filter. Operator 0 means strictly less
         // than. For example, selector "IV_CODIGOUNIDAD", operator 0 and value 500 emits
         // [IV_CodigoUnidad] < @AV152..., and slots 11 and 12 become 1.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
         {
            // Numeric predicates bind the AV-named parameter directly, with no lV pattern variant,
            // because no LIKE is involved.
            AddWhere(scmdbuf, "([IV_CodigoUnidad] < @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
         }
         else
         {
            // Slot 10 is set for any operator other than 0, any other selector, or a unit code of
            // 0.
            GXPagingFrom153[10] = 1;
         }
         // Operator 1 is exact equality on the unit code. Value 500 with operator 1 keeps only
         // rows whose code is exactly 500.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
         {
            AddWhere(scmdbuf, "([IV_CodigoUnidad] = @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
         }
         else
         {
            // Slot 11 records the equality form as omitted.
            GXPagingFrom153[11] = 1;
         }
         // Operator 2 is strictly greater than. Operator codes 3 and above are not handled for
         // this field, so they leave slots 10, 11 and 12 all at 1 and filter nothing.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
         {
            AddWhere(scmdbuf, "([IV_CodigoUnidad] > @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
         }
         else
         {
            // After slot 12, the VIN text filter begins. It returns to the pattern/suffix scheme.
            GXPagingFrom153[12] = 1;
         }
         // The VIN filter applies only when the trimmed value is non-blank. Because the check
         // trims only trailing spaces, a value with leading spaces still counts as present.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_inventario_vehiculoswwds_9_iv_vin1)) )
         {
            AddWhere(scmdbuf, "([IV_VIN] like @lV153Renretia_inventario_vehiculoswwds_9_iv_vin1)");
         }
         else
         {
            // Slot 13 is set when the VIN pattern predicate is not added.
            GXPagingFrom153[13] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_inventario_vehiculoswwds_9_iv_vin1)) )
         {
            // This is the VIN suffix match. A bound value of "4521" matches any VIN ending in
            // 4521, which is the usual way to search by the last digits.
            AddWhere(scmdbuf, "([IV_VIN] like '%' + @lV153Renretia_inventario_vehiculoswwds_9_iv_vin1)");
         }
         else
         {
            // Slot 14 records that the VIN suffix predicate was omitted.
            GXPagingFrom153[14] = 1;
         }
         // The selector text "IV_NOMBRECCS" filters the [IV_NombreVELRANEX] column. As with the
         // group id, the selector and the column names differ.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)) )
         {
            AddWhere(scmdbuf, "([IV_NombreVELRANEX] like @lV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
         }
         else
         {
            // Slot 15 is set unless this name selector, operator 0 and a non-blank name value all
            // hold.
            GXPagingFrom153[15] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)) )
         {
            // This is the suffix form on [IV_NombreVELRANEX], using parameter @lV154.
            AddWhere(scmdbuf, "([IV_NombreVELRANEX] like '%' + @lV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
         }
         else
         {
            // Slot 16 records that the name suffix was omitted.
            GXPagingFrom153[16] = 1;
         }
         // The company-name filter is on [IV_NombreEmpresa]. This is the same column used later by
         // ORDER BY, so filtering on it narrows the rows without changing their sort key.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)) )
         {
            AddWhere(scmdbuf, "([IV_NombreEmpresa] like @lV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
         }
         else
         {
            // Slot 17 records that the company-name pattern was omitted.
            GXPagingFrom153[17] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)) )
         {
            // This is the company-name suffix predicate.
            AddWhere(scmdbuf, "([IV_NombreEmpresa] like '%' + @lV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
         }
         else
         {
            // Slot 18 records that the company-name suffix was omitted.
            GXPagingFrom153[18] = 1;
         }
         // The purchase-document filter on [IV_DocumentoCompra] follows the text scheme.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)) )
         {
            AddWhere(scmdbuf, "([IV_DocumentoCompra] like @lV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
         }
         else
         {
            // Slot 19 records that the document pattern was omitted.
            GXPagingFrom153[19] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)) )
         {
            // This is the document suffix predicate. A bound value of "-001" would match documents
            // ending in -001.
            AddWhere(scmdbuf, "([IV_DocumentoCompra] like '%' + @lV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
         }
         else
         {
            // Slot 20 records that the document suffix was omitted.
            GXPagingFrom153[20] = 1;
         }
         // The homologation value is a short. As with the unit code, 0 means unset, and operators
         // 0, 1 and 2 mean <, = and >. For example, a value of 1 with operator 2 emits
         // [IV_Homologado] > @AV157..., which keeps rows above 1.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
         {
            AddWhere(scmdbuf, "([IV_Homologado] < @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
         }
         else
         {
            // Slot 21 is set when the "less than" homologation predicate is omitted. Because 0 is
            // the unset marker, a request such as "less than 0" is never emitted.
            GXPagingFrom153[21] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
         {
            // This is the equality form on [IV_Homologado].
            AddWhere(scmdbuf, "([IV_Homologado] = @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
         }
         else
         {
            // Slot 22 records that the equality form was omitted.
            GXPagingFrom153[22] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
         {
            // This is the greater-than form. As with the unit code, operator 3 adds nothing for
            // this field.
            AddWhere(scmdbuf, "([IV_Homologado] > @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
         }
         else
         {
            // Slot 23 closes the homologation block.
            GXPagingFrom153[23] = 1;
         }
         // For the purchase date, DateTime.MinValue is the unset marker. Operators 0, 1 and 2
         // compare the column against the single date with <, = and >.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
         {
            // Strict less-than excludes the given date itself. A from value of 10 March keeps rows
            // strictly before 10 March.
            AddWhere(scmdbuf, "([IV_FechaCompra] < @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
         }
         else
         {
            // Slot 24 is set whenever the purchase-date less-than predicate is not added.
            GXPagingFrom153[24] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
         {
            // Equality on a DateTime parameter compares the full value. Whether a stored time part
            // affects the match depends on how the column and the bound value are stored.
            AddWhere(scmdbuf, "([IV_FechaCompra] = @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
         }
         else
         {
            // Slot 25 records that the purchase-date equality was omitted.
            GXPagingFrom153[25] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
         {
            // This is the strictly-after form for the purchase date.
            AddWhere(scmdbuf, "([IV_FechaCompra] > @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
         }
         else
         {
            // Slot 26 records that the strictly-after form was omitted.
            GXPagingFrom153[26] = 1;
         }
         // Operator 3 is a range. This test emits only the inclusive lower bound, using the first
         // date, and only when that date is set.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
         {
            AddWhere(scmdbuf, "([IV_FechaCompra] >= @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
         }
         else
         {
            // Slot 27 is set when operator 3 is chosen but the lower date is MinValue, so a range
            // can be open at its lower end.
            GXPagingFrom153[27] = 1;
         }
         // The upper bound of the range is tested on its own, using the separate _to argument.
         // Only a from date gives >= alone. Only a to date gives <= alone. Both dates give two
         // predicates, and if the from date is later than the to date, no row can satisfy both.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1) )
         {
            // The inclusive upper bound uses a different parameter name from the lower bound, so
            // both values can be bound in the same statement.
            AddWhere(scmdbuf, "([IV_FechaCompra] <= @AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1)");
         }
         else
         {
            // Slot 28 records that the purchase-date upper bound was omitted.
            GXPagingFrom153[28] = 1;
         }
         // The entry-date filter repeats the purchase-date scheme on [IV_FechaIngreso]: operators
         // 0 to 2 compare against one date, and operator 3 forms a range using two dates.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
         {
            AddWhere(scmdbuf, "([IV_FechaIngreso] < @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
         }
         else
         {
            // Slot 29 records that the entry-date less-than predicate was omitted.
            GXPagingFrom153[29] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
         {
            // This is the entry-date equality predicate.
            AddWhere(scmdbuf, "([IV_FechaIngreso] = @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
         }
         else
         {
            // Slot 30 records that the entry-date equality was omitted.
            GXPagingFrom153[30] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
         {
            // This is the entry-date greater-than predicate.
            AddWhere(scmdbuf, "([IV_FechaIngreso] > @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
         }
         else
         {
            // Slot 31 records that the entry-date greater-than was omitted.
            GXPagingFrom153[31] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
         {
            // This is the lower end of the entry-date range, inclusive.
            AddWhere(scmdbuf, "([IV_FechaIngreso] >= @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
         }
         else
         {
            // Slot 32 records that the entry-date lower bound was omitted.
            GXPagingFrom153[32] = 1;
         }
         // The upper end of the entry-date range depends only on the _to value. Operator 3 with
         // only a to date of 31 May emits just [IV_FechaIngreso] <= that date.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1) )
         {
            AddWhere(scmdbuf, "([IV_FechaIngreso] <= @AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1)");
         }
         else
         {
            // Slot 33 records that the entry-date upper bound was omitted.
            GXPagingFrom153[33] = 1;
         }
         // The load-date filter applies the same five-way date scheme to [IV_CargaFecha], using
         // slots 34 to 38.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
         {
            AddWhere(scmdbuf, "([IV_CargaFecha] < @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
         }
         else
         {
            // Slot 34 records that the load-date less-than predicate was omitted.
            GXPagingFrom153[34] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
         {
            // This is the load-date equality predicate.
            AddWhere(scmdbuf, "([IV_CargaFecha] = @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
         }
         else
         {
            // Slot 35 records that the load-date equality was omitted.
            GXPagingFrom153[35] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
         {
            // This is the load-date greater-than predicate.
            AddWhere(scmdbuf, "([IV_CargaFecha] > @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
         }
         else
         {
            // Slot 36 records that the load-date greater-than was omitted.
            GXPagingFrom153[36] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
         {
            // This is the inclusive lower bound of the load-date range.
            AddWhere(scmdbuf, "([IV_CargaFecha] >= @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
         }
         else
         {
            // Slot 37 records that the load-date lower bound was omitted.
            GXPagingFrom153[37] = 1;
         }
         // This is the inclusive upper bound of the load-date range, taken from the _to argument.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1) )
         {
            AddWhere(scmdbuf, "([IV_CargaFecha] <= @AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1)");
         }
         else
         {
            // Slot 38 records that the load-date upper bound was omitted.
            GXPagingFrom153[38] = 1;
         }
         // The load time is held as a string, so it uses the text pattern scheme rather than the
         // date comparisons, even though it sits beside the load date.
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)) )
         {
            AddWhere(scmdbuf, "([IV_CargaHora] like @lV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
         }
         else
         {
            // Slot 39 records that the load-time pattern was omitted.
            GXPagingFrom153[39] = 1;
         }
         if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)) )
         {
            // The load-time suffix match compares text, not times. Its result follows string
            // matching on [IV_CargaHora], not chronological order.
            AddWhere(scmdbuf, "([IV_CargaHora] like '%' + @lV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
         }
         else
         {
            // Slot 40 is the last slot of group one. Group one can emit at most two predicates,
            // and only for the range operator 3 on a date field; every other selector and operator
            // combination emits at most one.
            GXPagingFrom153[40] = 1;
         }
         // Group two is evaluated only when its enabled flag is true. Because && short-circuits, a
         // false flag sets every slot from 41 to 81 to 1 without reading the selector, operator or
         // values. The tests otherwise mirror group one. They can target the same column, and if
         // they do, both groups' predicates are emitted.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_inventario_vehiculoswwds_24_tbcountry2)) )
         {
            // This is the group-two country pattern. It uses its own parameter @lV168, so it can
            // carry a different value from group one's country filter.
            AddWhere(scmdbuf, "([tbCountry] like @lV168Renretia_inventario_vehiculoswwds_24_tbcountry2)");
         }
         else
         {
            // Slot 41 records that the group-two country pattern was omitted.
            GXPagingFrom153[41] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_inventario_vehiculoswwds_24_tbcountry2)) )
         {
            // This is the group-two country suffix predicate.
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV168Renretia_inventario_vehiculoswwds_24_tbcountry2)");
         }
         else
         {
            // Slot 42 records that the group-two country suffix was omitted.
            GXPagingFrom153[42] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)) )
         {
            // The group-two selector "CCSGRUPOID" also maps to [VELRANEXGrupoID].
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
         }
         else
         {
            // Slot 43 records that the group-two group-id pattern was omitted.
            GXPagingFrom153[43] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)) )
         {
            // This is the group-two group-id suffix predicate.
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
         }
         else
         {
            // Slot 44 records that the group-two group-id suffix was omitted.
            GXPagingFrom153[44] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)) )
         {
            // This is the group-two dealer pattern.
            AddWhere(scmdbuf, "([IV_CodigoDealer] like @lV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
         }
         else
         {
            // Slot 45 records that the group-two dealer pattern was omitted.
            GXPagingFrom153[45] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)) )
         {
            // This is the group-two dealer suffix predicate.
            AddWhere(scmdbuf, "([IV_CodigoDealer] like '%' + @lV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
         }
         else
         {
            // Slot 46 records that the group-two dealer suffix was omitted.
            GXPagingFrom153[46] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)) )
         {
            // This is the group-two brand pattern.
            AddWhere(scmdbuf, "([IV_CodigoMarca] like @lV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
         }
         else
         {
            // Slot 47 records that the group-two brand pattern was omitted.
            GXPagingFrom153[47] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)) )
         {
            // This is the group-two brand suffix predicate.
            AddWhere(scmdbuf, "([IV_CodigoMarca] like '%' + @lV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
         }
         else
         {
            // Slot 48 records that the group-two brand suffix was omitted.
            GXPagingFrom153[48] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)) )
         {
            // This is the group-two model pattern.
            AddWhere(scmdbuf, "([IV_CodigoModelo] like @lV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
         }
         else
         {
            // Slot 49 records that the group-two model pattern was omitted.
            GXPagingFrom153[49] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)) )
         {
            // This is the group-two model suffix predicate.
            AddWhere(scmdbuf, "([IV_CodigoModelo] like '%' + @lV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
         }
         else
         {
            // Slot 50 records that the group-two model suffix was omitted.
            GXPagingFrom153[50] = 1;
         }
         // The group-two unit-code comparisons use operators 0, 1 and 2 for <, = and >, with 0 as
         // the unset value. For example, group one with "> 100" and group two with "< 200"
         // together emit both predicates, keeping codes from 101 to 199.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
         {
            AddWhere(scmdbuf, "([IV_CodigoUnidad] < @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
         }
         else
         {
            // Slot 51 records that the group-two unit-code less-than was omitted.
            GXPagingFrom153[51] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
         {
            // This is the group-two unit-code equality.
            AddWhere(scmdbuf, "([IV_CodigoUnidad] = @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
         }
         else
         {
            // Slot 52 records that the group-two unit-code equality was omitted.
            GXPagingFrom153[52] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
         {
            // This is the group-two unit-code greater-than.
            AddWhere(scmdbuf, "([IV_CodigoUnidad] > @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
         }
         else
         {
            // Slot 53 records that the group-two unit-code greater-than was omitted.
            GXPagingFrom153[53] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_inventario_vehiculoswwds_30_iv_vin2)) )
         {
            // This is the group-two VIN pattern.
            AddWhere(scmdbuf, "([IV_VIN] like @lV174Renretia_inventario_vehiculoswwds_30_iv_vin2)");
         }
         else
         {
            // Slot 54 records that the group-two VIN pattern was omitted.
            GXPagingFrom153[54] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_inventario_vehiculoswwds_30_iv_vin2)) )
         {
            // This is the group-two VIN suffix predicate.
            AddWhere(scmdbuf, "([IV_VIN] like '%' + @lV174Renretia_inventario_vehiculoswwds_30_iv_vin2)");
         }
         else
         {
            // Slot 55 records that the group-two VIN suffix was omitted.
            GXPagingFrom153[55] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)) )
         {
            // This is the group-two name pattern on [IV_NombreVELRANEX].
            AddWhere(scmdbuf, "([IV_NombreVELRANEX] like @lV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
         }
         else
         {
            // Slot 56 records that the group-two name pattern was omitted.
            GXPagingFrom153[56] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)) )
         {
            // This is the group-two name suffix predicate.
            AddWhere(scmdbuf, "([IV_NombreVELRANEX] like '%' + @lV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
         }
         else
         {
            // Slot 57 records that the group-two name suffix was omitted.
            GXPagingFrom153[57] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)) )
         {
            // This is the group-two company-name pattern.
            AddWhere(scmdbuf, "([IV_NombreEmpresa] like @lV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
         }
         else
         {
            // Slot 58 records that the group-two company-name pattern was omitted.
            GXPagingFrom153[58] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)) )
         {
            // This is the group-two company-name suffix predicate.
            AddWhere(scmdbuf, "([IV_NombreEmpresa] like '%' + @lV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
         }
         else
         {
            // Slot 59 records that the group-two company-name suffix was omitted.
            GXPagingFrom153[59] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)) )
         {
            // This is the group-two document pattern.
            AddWhere(scmdbuf, "([IV_DocumentoCompra] like @lV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
         }
         else
         {
            // Slot 60 records that the group-two document pattern was omitted.
            GXPagingFrom153[60] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)) )
         {
            // This is the group-two document suffix predicate.
            AddWhere(scmdbuf, "([IV_DocumentoCompra] like '%' + @lV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
         }
         else
         {
            // Slot 61 records that the group-two document suffix was omitted.
            GXPagingFrom153[61] = 1;
         }
         // The group-two homologation comparisons follow the same 0/1/2 operator scheme, with 0 as
         // the unset value.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
         {
            AddWhere(scmdbuf, "([IV_Homologado] < @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
         }
         else
         {
            // Slot 62 records that the group-two homologation less-than was omitted.
            GXPagingFrom153[62] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
         {
            // This is the group-two homologation equality.
            AddWhere(scmdbuf, "([IV_Homologado] = @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
         }
         else
         {
            // Slot 63 records that the group-two homologation equality was omitted.
            GXPagingFrom153[63] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
         {
            // This is the group-two homologation greater-than.
            AddWhere(scmdbuf, "([IV_Homologado] > @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
         }
         else
         {
            // Slot 64 records that the group-two homologation greater-than was omitted.
            GXPagingFrom153[64] = 1;
         }
         // The group-two purchase-date block uses slots 65 to 69, with the same operator meanings
         // as group one: 0 to 2 compare against one date, and 3 forms a range.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
         {
            AddWhere(scmdbuf, "([IV_FechaCompra] < @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
         }
         else
         {
            // Slot 65 records that the group-two purchase-date less-than was omitted.
            GXPagingFrom153[65] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
         {
            // This is the group-two purchase-date equality.
            AddWhere(scmdbuf, "([IV_FechaCompra] = @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
         }
         else
         {
            // Slot 66 records that the group-two purchase-date equality was omitted.
            GXPagingFrom153[66] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
         {
            // This is the group-two purchase-date greater-than.
            AddWhere(scmdbuf, "([IV_FechaCompra] > @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
         }
         else
         {
            // Slot 67 records that the group-two purchase-date greater-than was omitted.
            GXPagingFrom153[67] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
         {
            // This is the lower bound of the group-two purchase-date range.
            AddWhere(scmdbuf, "([IV_FechaCompra] >= @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
         }
         else
         {
            // Slot 68 records that the group-two purchase-date lower bound was omitted.
            GXPagingFrom153[68] = 1;
         }
         // This is the upper bound of the group-two purchase-date range. It is tested
         // independently of the lower bound.
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2) )
         {
            AddWhere(scmdbuf, "([IV_FechaCompra] <= @AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2)");
         }
         else
         {
            // Slot 69 records that the group-two purchase-date upper bound was omitted.
            GXPagingFrom153[69] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
         {
            // The group-two entry-date block uses slots 70 to 74.
            AddWhere(scmdbuf, "([IV_FechaIngreso] < @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
         }
         else
         {
            // Slot 70 records that the group-two entry-date less-than was omitted.
            GXPagingFrom153[70] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
         {
            // This is the group-two entry-date equality.
            AddWhere(scmdbuf, "([IV_FechaIngreso] = @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
         }
         else
         {
            // Slot 71 records that the group-two entry-date equality was omitted.
            GXPagingFrom153[71] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
         {
            // This is the group-two entry-date greater-than.
            AddWhere(scmdbuf, "([IV_FechaIngreso] > @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
         }
         else
         {
            // Slot 72 records that the group-two entry-date greater-than was omitted.
            GXPagingFrom153[72] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
         {
            // This is the lower bound of the group-two entry-date range.
            AddWhere(scmdbuf, "([IV_FechaIngreso] >= @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
         }
         else
         {
            // Slot 73 records that the group-two entry-date lower bound was omitted.
            GXPagingFrom153[73] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2) )
         {
            // This is the upper bound of the group-two entry-date range.
            AddWhere(scmdbuf, "([IV_FechaIngreso] <= @AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2)");
         }
         else
         {
            // Slot 74 records that the group-two entry-date upper bound was omitted.
            GXPagingFrom153[74] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
         {
            // The group-two load-date block uses slots 75 to 79.
            AddWhere(scmdbuf, "([IV_CargaFecha] < @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
         }
         else
         {
            // Slot 75 records that the group-two load-date less-than was omitted.
            GXPagingFrom153[75] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
         {
            // This is the group-two load-date equality.
            AddWhere(scmdbuf, "([IV_CargaFecha] = @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
         }
         else
         {
            // Slot 76 records that the group-two load-date equality was omitted.
            GXPagingFrom153[76] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
         {
            // This is the group-two load-date greater-than.
            AddWhere(scmdbuf, "([IV_CargaFecha] > @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
         }
         else
         {
            // Slot 77 records that the group-two load-date greater-than was omitted.
            GXPagingFrom153[77] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
         {
            // This is the lower bound of the group-two load-date range.
            AddWhere(scmdbuf, "([IV_CargaFecha] >= @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
         }
         else
         {
            // Slot 78 records that the group-two load-date lower bound was omitted.
            GXPagingFrom153[78] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2) )
         {
            // This is the upper bound of the group-two load-date range.
            AddWhere(scmdbuf, "([IV_CargaFecha] <= @AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2)");
         }
         else
         {
            // Slot 79 records that the group-two load-date upper bound was omitted.
            GXPagingFrom153[79] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)) )
         {
            // This is the group-two load-time pattern.
            AddWhere(scmdbuf, "([IV_CargaHora] like @lV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
         }
         else
         {
            // Slot 80 records that the group-two load-time pattern was omitted.
            GXPagingFrom153[80] = 1;
         }
         if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)) )
         {
            // This is the group-two load-time suffix predicate.
            AddWhere(scmdbuf, "([IV_CargaHora] like '%' + @lV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
         }
         else
         {
            // Slot 81 closes group two.
            GXPagingFrom153[81] = 1;
         }
         // Group three is gated by its own enabled flag, independent of group two. It can be
         // enabled while group two is disabled, and each group's slots depend only on that group's
         // flag. A false flag here sets slots 82 to 122 to 1.
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_45_tbcountry3)) )
         {
            // This is the group-three country pattern, using parameter @lV189.
            AddWhere(scmdbuf, "([tbCountry] like @lV189Renretia_inventario_vehiculoswwds_45_tbcountry3)");
         }
         else
         {
            // Slot 82 records that the group-three country pattern was omitted.
            GXPagingFrom153[82] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_45_tbcountry3)) )
         {
            // This is the group-three country suffix predicate.
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV189Renretia_inventario_vehiculoswwds_45_tbcountry3)");
         }
         else
         {
            // Slot 83 records that the group-three country suffix was omitted.
            GXPagingFrom153[83] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)) )
         {
            // The group-three "CCSGRUPOID" selector also filters [VELRANEXGrupoID].
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
         }
         else
         {
            // Slot 84 records that the group-three group-id pattern was omitted.
            GXPagingFrom153[84] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)) )
         {
            // This is the group-three group-id suffix predicate.
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
         }
         else
         {
            // Slot 85 records that the group-three group-id suffix was omitted.
            GXPagingFrom153[85] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)) )
         {
            // This is the group-three dealer pattern.
            AddWhere(scmdbuf, "([IV_CodigoDealer] like @lV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
         }
         else
         {
            // Slot 86 records that the group-three dealer pattern was omitted.
            GXPagingFrom153[86] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)) )
         {
            // This is the group-three dealer suffix predicate.
            AddWhere(scmdbuf, "([IV_CodigoDealer] like '%' + @lV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
         }
         else
         {
            // Slot 87 records that the group-three dealer suffix was omitted.
            GXPagingFrom153[87] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)) )
         {
            // This is the group-three brand pattern.
            AddWhere(scmdbuf, "([IV_CodigoMarca] like @lV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
         }
         else
         {
            // Slot 88 records that the group-three brand pattern was omitted.
            GXPagingFrom153[88] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)) )
         {
            // This is the group-three brand suffix predicate.
            AddWhere(scmdbuf, "([IV_CodigoMarca] like '%' + @lV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
         }
         else
         {
            // Slot 89 records that the group-three brand suffix was omitted.
            GXPagingFrom153[89] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)) )
         {
            // This is the group-three model pattern.
            AddWhere(scmdbuf, "([IV_CodigoModelo] like @lV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
         }
         else
         {
            // Slot 90 records that the group-three model pattern was omitted.
            GXPagingFrom153[90] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)) )
         {
            // This is the group-three model suffix predicate.
            AddWhere(scmdbuf, "([IV_CodigoModelo] like '%' + @lV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
         }
         else
         {
            // Slot 91 records that the group-three model suffix was omitted.
            GXPagingFrom153[91] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
         {
            // This is the group-three unit-code less-than. Operators 0, 1 and 2 give <, = and >; 0
            // is the unset value.
            AddWhere(scmdbuf, "([IV_CodigoUnidad] < @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
         }
         else
         {
            // Slot 92 records that the group-three unit-code less-than was omitted.
            GXPagingFrom153[92] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
         {
            // This is the group-three unit-code equality.
            AddWhere(scmdbuf, "([IV_CodigoUnidad] = @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
         }
         else
         {
            // Slot 93 records that the group-three unit-code equality was omitted.
            GXPagingFrom153[93] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
         {
            // This is the group-three unit-code greater-than.
            AddWhere(scmdbuf, "([IV_CodigoUnidad] > @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
         }
         else
         {
            // Slot 94 records that the group-three unit-code greater-than was omitted.
            GXPagingFrom153[94] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_inventario_vehiculoswwds_51_iv_vin3)) )
         {
            // This is the group-three VIN pattern.
            AddWhere(scmdbuf, "([IV_VIN] like @lV195Renretia_inventario_vehiculoswwds_51_iv_vin3)");
         }
         else
         {
            // Slot 95 records that the group-three VIN pattern was omitted.
            GXPagingFrom153[95] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_inventario_vehiculoswwds_51_iv_vin3)) )
         {
            // This is the group-three VIN suffix predicate.
            AddWhere(scmdbuf, "([IV_VIN] like '%' + @lV195Renretia_inventario_vehiculoswwds_51_iv_vin3)");
         }
         else
         {
            // Slot 96 records that the group-three VIN suffix was omitted.
            GXPagingFrom153[96] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)) )
         {
            // This is the group-three name pattern on [IV_NombreVELRANEX].
            AddWhere(scmdbuf, "([IV_NombreVELRANEX] like @lV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
         }
         else
         {
            // Slot 97 records that the group-three name pattern was omitted.
            GXPagingFrom153[97] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)) )
         {
            // This is the group-three name suffix predicate.
            AddWhere(scmdbuf, "([IV_NombreVELRANEX] like '%' + @lV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
         }
         else
         {
            // Slot 98 records that the group-three name suffix was omitted.
            GXPagingFrom153[98] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)) )
         {
            // This is the group-three company-name pattern.
            AddWhere(scmdbuf, "([IV_NombreEmpresa] like @lV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
         }
         else
         {
            // Slot 99 records that the group-three company-name pattern was omitted.
            GXPagingFrom153[99] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)) )
         {
            // This is the group-three company-name suffix predicate.
            AddWhere(scmdbuf, "([IV_NombreEmpresa] like '%' + @lV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
         }
         else
         {
            // Slot 100 records that the group-three company-name suffix was omitted.
            GXPagingFrom153[100] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)) )
         {
            // This is the group-three document pattern.
            AddWhere(scmdbuf, "([IV_DocumentoCompra] like @lV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
         }
         else
         {
            // Slot 101 records that the group-three document pattern was omitted.
            GXPagingFrom153[101] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)) )
         {
            // This is the group-three document suffix predicate.
            AddWhere(scmdbuf, "([IV_DocumentoCompra] like '%' + @lV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
         }
         else
         {
            // Slot 102 records that the group-three document suffix was omitted.
            GXPagingFrom153[102] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
         {
            // This is the group-three homologation less-than; 0 is the unset value.
            AddWhere(scmdbuf, "([IV_Homologado] < @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
         }
         else
         {
            // Slot 103 records that the group-three homologation less-than was omitted.
            GXPagingFrom153[103] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
         {
            // This is the group-three homologation equality.
            AddWhere(scmdbuf, "([IV_Homologado] = @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
         }
         else
         {
            // Slot 104 records that the group-three homologation equality was omitted.
            GXPagingFrom153[104] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
         {
            // This is the group-three homologation greater-than.
            AddWhere(scmdbuf, "([IV_Homologado] > @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
         }
         else
         {
            // Slot 105 records that the group-three homologation greater-than was omitted.
            GXPagingFrom153[105] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
         {
            // The group-three purchase-date block uses slots 106 to 110.
            AddWhere(scmdbuf, "([IV_FechaCompra] < @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
         }
         else
         {
            // Slot 106 records that the group-three purchase-date less-than was omitted.
            GXPagingFrom153[106] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
         {
            // This is the group-three purchase-date equality.
            AddWhere(scmdbuf, "([IV_FechaCompra] = @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
         }
         else
         {
            // Slot 107 records that the group-three purchase-date equality was omitted.
            GXPagingFrom153[107] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
         {
            // This is the group-three purchase-date greater-than.
            AddWhere(scmdbuf, "([IV_FechaCompra] > @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
         }
         else
         {
            // Slot 108 records that the group-three purchase-date greater-than was omitted.
            GXPagingFrom153[108] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
         {
            // This is the lower bound of the group-three purchase-date range.
            AddWhere(scmdbuf, "([IV_FechaCompra] >= @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
         }
         else
         {
            // Slot 109 records that the group-three purchase-date lower bound was omitted.
            GXPagingFrom153[109] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3) )
         {
            // This is the upper bound of the group-three purchase-date range.
            AddWhere(scmdbuf, "([IV_FechaCompra] <= @AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3)");
         }
         else
         {
            // Slot 110 records that the group-three purchase-date upper bound was omitted.
            GXPagingFrom153[110] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
         {
            // The group-three entry-date block uses slots 111 to 115.
            AddWhere(scmdbuf, "([IV_FechaIngreso] < @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
         }
         else
         {
            // Slot 111 records that the group-three entry-date less-than was omitted.
            GXPagingFrom153[111] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
         {
            // This is the group-three entry-date equality.
            AddWhere(scmdbuf, "([IV_FechaIngreso] = @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
         }
         else
         {
            // Slot 112 records that the group-three entry-date equality was omitted.
            GXPagingFrom153[112] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
         {
            // This is the group-three entry-date greater-than.
            AddWhere(scmdbuf, "([IV_FechaIngreso] > @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
         }
         else
         {
            // Slot 113 records that the group-three entry-date greater-than was omitted.
            GXPagingFrom153[113] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
         {
            // This is the lower bound of the group-three entry-date range.
            AddWhere(scmdbuf, "([IV_FechaIngreso] >= @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
         }
         else
         {
            // Slot 114 records that the group-three entry-date lower bound was omitted.
            GXPagingFrom153[114] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3) )
         {
            // This is the upper bound of the group-three entry-date range.
            AddWhere(scmdbuf, "([IV_FechaIngreso] <= @AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3)");
         }
         else
         {
            // Slot 115 records that the group-three entry-date upper bound was omitted.
            GXPagingFrom153[115] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
         {
            // The group-three load-date block uses slots 116 to 120.
            AddWhere(scmdbuf, "([IV_CargaFecha] < @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
         }
         else
         {
            // Slot 116 records that the group-three load-date less-than was omitted.
            GXPagingFrom153[116] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
         {
            // This is the group-three load-date equality.
            AddWhere(scmdbuf, "([IV_CargaFecha] = @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
         }
         else
         {
            // Slot 117 records that the group-three load-date equality was omitted.
            GXPagingFrom153[117] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
         {
            // This is the group-three load-date greater-than.
            AddWhere(scmdbuf, "([IV_CargaFecha] > @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
         }
         else
         {
            // Slot 118 records that the group-three load-date greater-than was omitted.
            GXPagingFrom153[118] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
         {
            // This is the lower bound of the group-three load-date range.
            AddWhere(scmdbuf, "([IV_CargaFecha] >= @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
         }
         else
         {
            // Slot 119 records that the group-three load-date lower bound was omitted.
            GXPagingFrom153[119] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3) )
         {
            // This is the upper bound of the group-three load-date range.
            AddWhere(scmdbuf, "([IV_CargaFecha] <= @AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3)");
         }
         else
         {
            // Slot 120 records that the group-three load-date upper bound was omitted.
            GXPagingFrom153[120] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)) )
         {
            // This is the group-three load-time pattern.
            AddWhere(scmdbuf, "([IV_CargaHora] like @lV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
         }
         else
         {
            // Slot 121 records that the group-three load-time pattern was omitted.
            GXPagingFrom153[121] = 1;
         }
         if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)) )
         {
            // This is the group-three load-time suffix predicate.
            AddWhere(scmdbuf, "([IV_CargaHora] like '%' + @lV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
         }
         else
         {
            // Slot 122 closes group three. Across the three groups, at most six dynamic predicates
            // can be emitted, two per group, and two only for a date range.
            GXPagingFrom153[122] = 1;
         }
         // The column filters have no selector, operator or enabled flag; each applies whenever
         // its own values are set. For each text column, a non-blank selection takes priority. The
         // pattern is used only while the selection is blank, so the pattern "PE" with selection
         // "PERU" emits just the equality on "PERU".
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_inventario_vehiculoswwds_63_tftbcountry)) )
         {
            // The column pattern uses an lV-named parameter, like the dynamic text filters. No
            // wildcard is added in the SQL.
            AddWhere(scmdbuf, "([tbCountry] like @lV207Renretia_inventario_vehiculoswwds_63_tftbcountry)");
         }
         else
         {
            // Slot 123 is set when the selection is non-blank or the pattern is blank. As a
            // result, at most one of slots 123 and 124 stays 0.
            GXPagingFrom153[123] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)) )
         {
            // This is an exact match on the selected country. It binds the AV-named selection
            // argument itself, not an lV pattern.
            AddWhere(scmdbuf, "([tbCountry] = @AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)");
         }
         else
         {
            // Slot 124 is set when no country selection was given.
            GXPagingFrom153[124] = 1;
         }
         // The group-id column filter follows the same selection-over-pattern rule. Note that the
         // _sel argument comes before the plain one in the parameter list.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid)) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid)");
         }
         else
         {
            // Slot 125 records that the group-id column pattern was omitted.
            GXPagingFrom153[125] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)) )
         {
            // This is exact equality on [VELRANEXGrupoID].
            AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)");
         }
         else
         {
            // Slot 126 records that there was no group-id selection.
            GXPagingFrom153[126] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer)) )
         {
            // This is the dealer column pattern. It is emitted only when no dealer selection is
            // present.
            AddWhere(scmdbuf, "([IV_CodigoDealer] like @lV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer)");
         }
         else
         {
            // Slot 127 records that the dealer column pattern was omitted.
            GXPagingFrom153[127] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)) )
         {
            // This is exact equality on the dealer code.
            AddWhere(scmdbuf, "([IV_CodigoDealer] = @AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)");
         }
         else
         {
            // Slot 128 records that there was no dealer selection.
            GXPagingFrom153[128] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca)) )
         {
            // This is the brand column pattern, used only without a brand selection.
            AddWhere(scmdbuf, "([IV_CodigoMarca] like @lV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca)");
         }
         else
         {
            // Slot 129 records that the brand column pattern was omitted.
            GXPagingFrom153[129] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)) )
         {
            // This is exact equality on the brand code.
            AddWhere(scmdbuf, "([IV_CodigoMarca] = @AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)");
         }
         else
         {
            // Slot 130 records that there was no brand selection.
            GXPagingFrom153[130] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo)) )
         {
            // This is the model column pattern, used only without a model selection.
            AddWhere(scmdbuf, "([IV_CodigoModelo] like @lV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo)");
         }
         else
         {
            // Slot 131 records that the model column pattern was omitted.
            GXPagingFrom153[131] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)) )
         {
            // This is exact equality on the model code.
            AddWhere(scmdbuf, "([IV_CodigoModelo] = @AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)");
         }
         else
         {
            // Slot 132 records that there was no model selection.
            GXPagingFrom153[132] = 1;
         }
         // The unit-code column range has two independent inclusive bounds, each unset at 0. From
         // 100 and to 0 emits only >= 100. Both 100 and 200 emit both bounds, keeping codes 100 to
         // 200 inclusive. A bound of exactly 0 cannot be requested.
         if ( ! (0==AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad) )
         {
            AddWhere(scmdbuf, "([IV_CodigoUnidad] >= @AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad)");
         }
         else
         {
            // Slot 133 records that the unit-code lower bound was omitted.
            GXPagingFrom153[133] = 1;
         }
         if ( ! (0==AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to) )
         {
            // This is the inclusive upper bound on the unit code. It can be combined with dynamic
            // unit-code filters, in which case all of them are emitted.
            AddWhere(scmdbuf, "([IV_CodigoUnidad] <= @AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to)");
         }
         else
         {
            // Slot 134 records that the unit-code upper bound was omitted.
            GXPagingFrom153[134] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_inventario_vehiculoswwds_75_tfiv_vin)) )
         {
            // This is the VIN column pattern, used only while the VIN selection is blank.
            AddWhere(scmdbuf, "([IV_VIN] like @lV219Renretia_inventario_vehiculoswwds_75_tfiv_vin)");
         }
         else
         {
            // Slot 135 records that the VIN column pattern was omitted.
            GXPagingFrom153[135] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)) )
         {
            // This is exact equality on the VIN.
            AddWhere(scmdbuf, "([IV_VIN] = @AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)");
         }
         else
         {
            // Slot 136 records that there was no VIN selection.
            GXPagingFrom153[136] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs)) )
         {
            // This is the name column pattern on [IV_NombreVELRANEX].
            AddWhere(scmdbuf, "([IV_NombreVELRANEX] like @lV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs)");
         }
         else
         {
            // Slot 137 records that the name column pattern was omitted.
            GXPagingFrom153[137] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)) )
         {
            // This is exact equality on [IV_NombreVELRANEX].
            AddWhere(scmdbuf, "([IV_NombreVELRANEX] = @AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)");
         }
         else
         {
            // Slot 138 records that there was no name selection.
            GXPagingFrom153[138] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa)) )
         {
            // This is the company-name column pattern.
            AddWhere(scmdbuf, "([IV_NombreEmpresa] like @lV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa)");
         }
         else
         {
            // Slot 139 records that the company-name column pattern was omitted.
            GXPagingFrom153[139] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)) )
         {
            // This is exact equality on the company name.
            AddWhere(scmdbuf, "([IV_NombreEmpresa] = @AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)");
         }
         else
         {
            // Slot 140 records that there was no company-name selection.
            GXPagingFrom153[140] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra)) )
         {
            // This is the document column pattern.
            AddWhere(scmdbuf, "([IV_DocumentoCompra] like @lV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra)");
         }
         else
         {
            // Slot 141 records that the document column pattern was omitted.
            GXPagingFrom153[141] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)) )
         {
            // This is exact equality on the purchase document.
            AddWhere(scmdbuf, "([IV_DocumentoCompra] = @AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)");
         }
         else
         {
            // Slot 142 records that there was no document selection.
            GXPagingFrom153[142] = 1;
         }
         if ( ! (0==AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado) )
         {
            // The homologation range has inclusive bounds, each unset at 0, so a range that starts
            // or ends at 0 cannot be expressed. From 1 and to 0 emits only >= 1.
            AddWhere(scmdbuf, "([IV_Homologado] >= @AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado)");
         }
         else
         {
            // Slot 143 records that the homologation lower bound was omitted.
            GXPagingFrom153[143] = 1;
         }
         if ( ! (0==AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to) )
         {
            // This is the inclusive upper bound on homologation.
            AddWhere(scmdbuf, "([IV_Homologado] <= @AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to)");
         }
         else
         {
            // Slot 144 records that the homologation upper bound was omitted.
            GXPagingFrom153[144] = 1;
         }
         if ( ! (DateTime.MinValue==AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra) )
         {
            // The purchase-date column range works like the numeric ones, but with
            // DateTime.MinValue as the unset marker for each bound.
            AddWhere(scmdbuf, "([IV_FechaCompra] >= @AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra)");
         }
         else
         {
            // Slot 145 records that the purchase-date lower bound was omitted.
            GXPagingFrom153[145] = 1;
         }
         if ( ! (DateTime.MinValue==AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to) )
         {
            // This is the inclusive upper bound on the purchase date.
            AddWhere(scmdbuf, "([IV_FechaCompra] <= @AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to)");
         }
         else
         {
            // Slot 146 records that the purchase-date upper bound was omitted.
            GXPagingFrom153[146] = 1;
         }
         if ( ! (DateTime.MinValue==AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso) )
         {
            // This is the inclusive lower bound on the entry date.
            AddWhere(scmdbuf, "([IV_FechaIngreso] >= @AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso)");
         }
         else
         {
            // Slot 147 records that the entry-date lower bound was omitted.
            GXPagingFrom153[147] = 1;
         }
         if ( ! (DateTime.MinValue==AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to) )
         {
            // This is the inclusive upper bound on the entry date.
            AddWhere(scmdbuf, "([IV_FechaIngreso] <= @AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to)");
         }
         else
         {
            // Slot 148 records that the entry-date upper bound was omitted.
            GXPagingFrom153[148] = 1;
         }
         if ( ! (DateTime.MinValue==AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha) )
         {
            // This is the inclusive lower bound on the load date.
            AddWhere(scmdbuf, "([IV_CargaFecha] >= @AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha)");
         }
         else
         {
            // Slot 149 records that the load-date lower bound was omitted.
            GXPagingFrom153[149] = 1;
         }
         if ( ! (DateTime.MinValue==AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to) )
         {
            // This is the inclusive upper bound on the load date.
            AddWhere(scmdbuf, "([IV_CargaFecha] <= @AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to)");
         }
         else
         {
            // Slot 150 records that the load-date upper bound was omitted.
            GXPagingFrom153[150] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora)) )
         {
            // This is the load-time column pattern, used only while the load-time selection is
            // blank.
            AddWhere(scmdbuf, "([IV_CargaHora] like @lV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora)");
         }
         else
         {
            // Slot 151 records that the load-time column pattern was omitted.
            GXPagingFrom153[151] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)) )
         {
            // This is the last candidate predicate: exact equality on the load-time text.
            AddWhere(scmdbuf, "([IV_CargaHora] = @AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)");
         }
         else
         {
            // Slot 152 is the final index, which is why the array was created with size 153.
            GXPagingFrom153[152] = 1;
         }
         // The predicate text is appended right after the table name with nothing placed in
         // between. An empty builder leaves the bare FROM clause in place.
         sSelectString = sSelectString + scmdbuf.ToString();
         // The sort is added only after all predicates, because ORDER BY must follow any filtering
         // clause. Its leading space separates it from the table name or from the closing
         // parenthesis of the last predicate.
         sSelectString += " ORDER BY [IV_NombreEmpresa]";
         // Index 0 holds the SQL string and index 1 holds the omission array; a caller reading the
         // result must use this order.
         return new object[] {sSelectString,GXPagingFrom153} ;
      }

   }

}
