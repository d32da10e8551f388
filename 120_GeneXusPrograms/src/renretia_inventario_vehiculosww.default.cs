/*
 * Builds the text of one paged SELECT over the RENRETIA_INVENTARIO_VEHICULOS table, along with a
 * flag array that marks which of the statement's optional placeholders were left out. The single
 * method first walks three dynamic filter rows, each made of a selector token, an operator code
 * and typed values; rows two and three are switched on by their own enabled flags. It then walks
 * fifteen column filters and appends one SQL condition through AddWhere for each filter that is
 * set. Finally it picks an ORDER BY from a sort code and a direction flag and appends OFFSET/FETCH
 * paging. Filter values never enter the text, only placeholder names do, so the values have to be
 * bound afterwards under those names.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Secure;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public partial class renretia_inventario_vehiculosww__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Takes three groups of inputs. The first is the three dynamic filter rows (AV181 to AV242).
      /// The second is the column filters (AV243 to AV272): each text column comes as a pattern
      /// plus a _sel value, and each numeric or date column as a from value plus a _to value. The
      /// third is the sort code with its direction. Returns a two-element object array: the SQL
      /// text, and a short array of 156 flags describing which placeholders that text contains.
      /// </summary>
      protected Object[] conditional_H00472( IGxContext context ,
                                             string AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 ,
                                             short AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 ,
                                             string AV183Renretia_inventario_vehiculoswwds_3_tbcountry1 ,
                                             string AV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 ,
                                             string AV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 ,
                                             string AV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 ,
                                             string AV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 ,
                                             int AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 ,
                                             string AV189Renretia_inventario_vehiculoswwds_9_iv_vin1 ,
                                             string AV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 ,
                                             string AV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 ,
                                             string AV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 ,
                                             short AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1 ,
                                             DateTime AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 ,
                                             DateTime AV195Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 ,
                                             DateTime AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 ,
                                             DateTime AV197Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 ,
                                             DateTime AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 ,
                                             DateTime AV199Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 ,
                                             string AV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1 ,
                                             bool AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ,
                                             string AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 ,
                                             short AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 ,
                                             string AV204Renretia_inventario_vehiculoswwds_24_tbcountry2 ,
                                             string AV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 ,
                                             string AV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 ,
                                             string AV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 ,
                                             string AV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 ,
                                             int AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 ,
                                             string AV210Renretia_inventario_vehiculoswwds_30_iv_vin2 ,
                                             string AV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 ,
                                             string AV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 ,
                                             string AV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 ,
                                             short AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2 ,
                                             DateTime AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 ,
                                             DateTime AV216Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 ,
                                             DateTime AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 ,
                                             DateTime AV218Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 ,
                                             DateTime AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 ,
                                             DateTime AV220Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 ,
                                             string AV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2 ,
                                             bool AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ,
                                             string AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 ,
                                             short AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 ,
                                             string AV225Renretia_inventario_vehiculoswwds_45_tbcountry3 ,
                                             string AV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 ,
                                             string AV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 ,
                                             string AV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 ,
                                             string AV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 ,
                                             int AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 ,
                                             string AV231Renretia_inventario_vehiculoswwds_51_iv_vin3 ,
                                             string AV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 ,
                                             string AV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 ,
                                             string AV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 ,
                                             short AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3 ,
                                             DateTime AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 ,
                                             DateTime AV237Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 ,
                                             DateTime AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 ,
                                             DateTime AV239Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 ,
                                             DateTime AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 ,
                                             DateTime AV241Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 ,
                                             string AV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3 ,
                                             string AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel ,
                                             string AV243Renretia_inventario_vehiculoswwds_63_tftbcountry ,
                                             string AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel ,
                                             string AV245Renretia_inventario_vehiculoswwds_65_tfccsgrupoid ,
                                             string AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel ,
                                             string AV247Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer ,
                                             string AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel ,
                                             string AV249Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca ,
                                             string AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel ,
                                             string AV251Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo ,
                                             int AV253Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad ,
                                             int AV254Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to ,
                                             string AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel ,
                                             string AV255Renretia_inventario_vehiculoswwds_75_tfiv_vin ,
                                             string AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel ,
                                             string AV257Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs ,
                                             string AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel ,
                                             string AV259Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa ,
                                             string AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel ,
                                             string AV261Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra ,
                                             short AV263Renretia_inventario_vehiculoswwds_83_tfiv_homologado ,
                                             short AV264Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to ,
                                             DateTime AV265Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra ,
                                             DateTime AV266Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to ,
                                             DateTime AV267Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso ,
                                             DateTime AV268Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to ,
                                             DateTime AV269Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha ,
                                             DateTime AV270Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to ,
                                             string AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel ,
                                             string AV271Renretia_inventario_vehiculoswwds_91_tfiv_cargahora ,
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
                                             string A1190IV_CargaHora ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // Collects the filter conditions through AddWhere from the base class. No WHERE keyword
         // is written anywhere in this method, so whatever AddWhere leaves in this builder is
         // spliced verbatim between the table name and the ORDER BY clause of the final statement.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf ;
         // One flag per optional placeholder: a 1 at index i means the clause for position i was
         // not added, so its placeholder is absent from the text. Indices 0 to 40 belong to
         // dynamic row one, 41 to 81 to row two, 82 to 122 to row three, and 123 to 152 to the
         // column filters. Indices 153 to 155 are never set here and stay 0.
         short[] GXv_int17 = new short[156] ;
         // The return pair. Element 0 will hold the SQL text and element 1 the flag array; both
         // are filled only after every filter and the sort have been processed.
         Object[] GXv_Object18 = new Object [2] ;
         // Starts empty. The sort chain near the end appends exactly one ORDER BY to it, because
         // every path through that chain, including its final else, appends one clause.
         string sOrderString = "";
         // Row one has no enabled flag, so it is evaluated on every call. Its selector chooses the
         // column and its operator the comparison. For text columns, operator 0 uses the bound
         // value as the whole like pattern. Example: selector "TBCOUNTRY", operator 0 and value
         // "CL " is non-empty after trailing spaces are trimmed, so this block adds its clause.
         // The same value with operator 1 is handled by the next block instead.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_inventario_vehiculoswwds_3_tbcountry1))) ) )
         {
            // The placeholder carries an lV prefix rather than the argument's AV name, so the like
            // pattern is bound as its own parameter, separate from any AV-named placeholder for
            // the same input.
            AddWhere(sWhereString, "([tbCountry] like @lV183Renretia_inventario_vehiculoswwds_3_tbcountry1)");
         }
         else
         {
            // Slot 0 is flagged whenever the clause above was skipped, whether because the
            // selector differs, the operator differs or the value is blank. It is not flagged only
            // when @lV183 really appears in the text.
            GXv_int17[0] = 1;
         }
         // Same selector and value as the block above, but operator 1. The two operator tests
         // exclude each other, so for a given call at most one of slots 0 and 1 stays 0.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_inventario_vehiculoswwds_3_tbcountry1))) ) )
         {
            // Concatenating '%' in SQL places a leading wildcard before the bound pattern, so text
            // in front of the value is allowed. If the bound pattern is "CL", a tbCountry of "XCL"
            // matches here but not under operator 0.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV183Renretia_inventario_vehiculoswwds_3_tbcountry1)");
         }
         else
         {
            // Slot 1 is set independently of slot 0. When the row targets a different column, both
            // are 1, which is the common case for every pair in this row except the one the
            // selector names.
            GXv_int17[1] = 1;
         }
         // The selector token CCSGRUPOID does not spell the column it filters: it maps to
         // [VELRANEXGrupoID]. A selector that matches none of the tokens in this row adds nothing
         // and raises no error; every block simply takes its else branch.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1))) ) )
         {
            // Operator 0 on the group column: the column must match the bound pattern as a whole,
            // using whatever wildcards that pattern itself holds.
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
         }
         else
         {
            // Slot 2 pairs with this block. Like every flag in row one, it is set when the row is
            // aimed elsewhere, not only when the value is blank.
            GXv_int17[2] = 1;
         }
         // Operator 1 on the group column: the same trimmed-emptiness test, with the value bound
         // once and prefixed by '%' in SQL.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
         }
         else
         {
            // Slot 3 marks the absence of the operator-1 group clause, so a caller reading the
            // flags can tell the two forms apart even though they share one argument.
            GXv_int17[3] = 1;
         }
         // Example: with selector "IV_CODIGODEALER", operator 0 and a dealer value made only of
         // spaces, RTrim leaves an empty string. The test fails, no clause is added and slot 4 is
         // flagged. A blank text value therefore means "no filter", not "match blanks".
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1))) ) )
         {
            // Dealer codes are matched with like, so any wildcard characters inside the bound
            // value act as wildcards rather than as literal characters.
            AddWhere(sWhereString, "([IV_CodigoDealer] like @lV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
         }
         else
         {
            GXv_int17[4] = 1;
         }
         // Operator 1 on dealer code. Operator codes 2 and 3 have no text-column block anywhere,
         // so a text selector paired with them adds no clause and flags both of that column's
         // slots.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
         }
         else
         {
            // Slot 5 closes the dealer pair; slots 4 and 5 are the only ones touched by the
            // IV_CODIGODEALER selector in row one.
            GXv_int17[5] = 1;
         }
         // The brand-code selector follows the same two-operator pattern. Example: operator 0 with
         // value "TY" adds one like clause and leaves slot 6 at 0 while slot 7 becomes 1.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1))) ) )
         {
            // The pattern is bound under @lV186 even though the argument is AV186; the two names
            // differ only by prefix and must match whatever the binder uses.
            AddWhere(sWhereString, "([IV_CodigoMarca] like @lV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
         }
         else
         {
            GXv_int17[6] = 1;
         }
         // Operator 1 for brand code: a leading '%' is added in SQL, so a stored code ending with
         // the bound pattern also qualifies.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
         }
         else
         {
            // Slot 7. Every text column in this row consumes exactly two consecutive slots, which
            // is why the slot numbers advance by two per text selector.
            GXv_int17[7] = 1;
         }
         // Model-code selector. Like every selector in this row, the token is compared with StrCmp
         // against an upper-case literal, so the selector must arrive exactly in that form for any
         // clause to be produced.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1))) ) )
         {
            // Operator 0 on model code binds the whole pattern; model codes that only contain the
            // value in the middle need operator 1 together with a suitable pattern.
            AddWhere(sWhereString, "([IV_CodigoModelo] like @lV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
         }
         else
         {
            GXv_int17[8] = 1;
         }
         // Operator 1 on model code: the same value test, with a '%' prefix added in SQL.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
         }
         else
         {
            // Slot 9 ends the text-column slots that come before the numeric unit code, which
            // takes three slots (10 to 12) because it supports three operators.
            GXv_int17[9] = 1;
         }
         // Numeric columns use a different operator set: 0 means less than, 1 equals, 2 greater
         // than. Zero means "not set", so a request for code 0 adds no clause. Example: operator 0
         // with value 500 gives [IV_CodigoUnidad] < @AV188, keeping codes up to 499.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) ) )
         {
            // Numeric comparisons bind the argument under its own AV name, with no lV copy,
            // because no pattern is involved.
            AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
         }
         else
         {
            // Slot 10 is flagged for any unit-code value of 0 even when selector and operator
            // match, because 0 is treated as empty.
            GXv_int17[10] = 1;
         }
         // Operator 1 is equality on the unit code. Example: value 42 keeps only rows whose code
         // is exactly 42.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) ) )
         {
            // Shares the @AV188 placeholder name with the less-than and greater-than forms; since
            // only one operator can match, the name appears at most once in the text.
            AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
         }
         else
         {
            GXv_int17[11] = 1;
         }
         // Operator 2, greater than. Operator 3 has no unit-code block, so a unit-code selector
         // with operator 3 adds nothing and slots 10 to 12 all become 1.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
         }
         else
         {
            // Slot 12 is the last unit-code slot. The VIN selector that follows returns to the
            // two-slot text pattern.
            GXv_int17[12] = 1;
         }
         // VIN selector with operator 0. The trim-then-empty test is the same as for the other
         // text columns, so a VIN of only trailing spaces is ignored.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_9_iv_vin1))) ) )
         {
            // The VIN is compared with like, not equality, so any wildcard characters in the value
            // affect the match.
            AddWhere(sWhereString, "([IV_VIN] like @lV189Renretia_inventario_vehiculoswwds_9_iv_vin1)");
         }
         else
         {
            GXv_int17[13] = 1;
         }
         // Operator 1 for VIN prefixes '%'. Example: if the bound pattern is "1234", a VIN ending
         // in "1234" matches here, while under operator 0 the whole VIN must match the pattern.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_9_iv_vin1))) ) )
         {
            AddWhere(sWhereString, "([IV_VIN] like '%' + @lV189Renretia_inventario_vehiculoswwds_9_iv_vin1)");
         }
         else
         {
            // Slot 14 closes the VIN pair.
            GXv_int17[14] = 1;
         }
         // The token IV_NOMBRECCS maps to the column [IV_NombreVELRANEX]; token and column name
         // differ, and the mapping exists only in the literal pair written here.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1))) ) )
         {
            // Operator 0 on that name column binds @lV190 as the whole pattern.
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
         }
         else
         {
            GXv_int17[15] = 1;
         }
         // Operator 1 on the same column: '%' is prepended in SQL.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1))) ) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
         }
         else
         {
            // Slot 16.
            GXv_int17[16] = 1;
         }
         // Company-name selector, operators 0 and 1 only. Example: operator 1 with a value of "SA"
         // adds the '%'-prefixed clause below and flags slot 17 instead of slot 18.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1))) ) )
         {
            // Plain like on [IV_NombreEmpresa].
            AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
         }
         else
         {
            GXv_int17[17] = 1;
         }
         // The leading-wildcard form for the company name.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1))) ) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
         }
         else
         {
            // Slot 18 ends the company pair.
            GXv_int17[18] = 1;
         }
         // Purchase-document selector. As with every text selector, StrCmp against the token must
         // return 0, and the value must be non-empty after trimming.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1))) ) )
         {
            // Operator 0 binds @lV192 as the whole pattern.
            AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
         }
         else
         {
            GXv_int17[19] = 1;
         }
         // Operator 1 prefixes '%' before @lV192.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1))) ) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
         }
         else
         {
            // Slot 20; the next selector, IV_HOMOLOGADO, is numeric and takes three slots (21 to
            // 23).
            GXv_int17[20] = 1;
         }
         // IV_Homologado is a short compared with the numeric operator set. Because 0 means "not
         // set", no clause can be produced for the value 0 in this row. Example: operator 0 with 2
         // keeps rows whose value is below 2.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1) ) )
         {
            // Bound under @AV193 as a plain value.
            AddWhere(sWhereString, "([IV_Homologado] < @AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
         }
         else
         {
            GXv_int17[21] = 1;
         }
         // Operator 1, equality.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1) ) )
         {
            AddWhere(sWhereString, "([IV_Homologado] = @AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
         }
         else
         {
            GXv_int17[22] = 1;
         }
         // Operator 2, greater than; for example, 1 keeps rows above 1. Operator 3 is not handled
         // for this column.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1) ) )
         {
            AddWhere(sWhereString, "([IV_Homologado] > @AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
         }
         else
         {
            // Slot 23 is the last homologado slot. The three date columns that follow each take
            // five slots, 24 to 38 in total.
            GXv_int17[23] = 1;
         }
         // Date columns use four operators: 0 before, 1 on, 2 after, 3 range. DateTime.MinValue
         // counts as "no date", so an unset date never produces a clause. Operator 0 here keeps
         // purchase dates strictly earlier than the bound value.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) ) )
         {
            // A date comparison bound under @AV194; there is no pattern form for dates.
            AddWhere(sWhereString, "([IV_FechaCompra] < @AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
         }
         else
         {
            GXv_int17[24] = 1;
         }
         // Operator 1 compares the purchase date with = against the bound value.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) ) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] = @AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
         }
         else
         {
            GXv_int17[25] = 1;
         }
         // Operator 2 keeps purchase dates strictly later than the bound value.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) ) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] > @AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
         }
         else
         {
            GXv_int17[26] = 1;
         }
         // Operator 3 is a range that is split into two independently guarded clauses. This block
         // adds the lower bound, with >=, from the same from-date argument the other operators
         // use.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) ) )
         {
            // Lower bound of the range, inclusive.
            AddWhere(sWhereString, "([IV_FechaCompra] >= @AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
         }
         else
         {
            GXv_int17[27] = 1;
         }
         // The upper bound reads the separate _to argument and has its own MinValue test. Example:
         // operator 3 with a from date set and _to unset adds only the >= clause and flags slot
         // 28, giving an open-ended range. With only _to set, only the <= clause is added and slot
         // 27 is flagged.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV195Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1) ) )
         {
            // Upper bound, inclusive. With both bounds set, both clauses are added, so this is the
            // one case where row one contributes two conditions.
            AddWhere(sWhereString, "([IV_FechaCompra] <= @AV195Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1)");
         }
         else
         {
            // Slot 28 ends the purchase-date group. The entry-date group that follows mirrors it
            // in slots 29 to 33.
            GXv_int17[28] = 1;
         }
         // Entry-date selector with operator 0, strictly before; a MinValue value adds nothing.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) ) )
         {
            // Bound under @AV196, which the other three entry-date operators share.
            AddWhere(sWhereString, "([IV_FechaIngreso] < @AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
         }
         else
         {
            GXv_int17[29] = 1;
         }
         // Operator 1, the exact entry date.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] = @AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
         }
         else
         {
            GXv_int17[30] = 1;
         }
         // Operator 2, strictly after.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] > @AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
         }
         else
         {
            GXv_int17[31] = 1;
         }
         // Operator 3, lower bound, tested only against the from value.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
         }
         else
         {
            GXv_int17[32] = 1;
         }
         // Operator 3, upper bound, tested only against the _to value AV197. The two bounds are
         // not checked against each other, so a from value later than the to value yields clauses
         // that no row satisfies.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV197Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV197Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1)");
         }
         else
         {
            // Slot 33; the load-date group (slots 34 to 38) repeats the same five-slot layout.
            GXv_int17[33] = 1;
         }
         // Load-date selector, operator 0. The pattern is the same as for the other two date
         // columns, only the column and arguments differ.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) ) )
         {
            // Strictly before the load date bound as @AV198.
            AddWhere(sWhereString, "([IV_CargaFecha] < @AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
         }
         else
         {
            GXv_int17[34] = 1;
         }
         // Operator 1, equality on the load date.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] = @AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
         }
         else
         {
            GXv_int17[35] = 1;
         }
         // Operator 2, strictly after.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] > @AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
         }
         else
         {
            GXv_int17[36] = 1;
         }
         // Operator 3 lower bound from AV198.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] >= @AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
         }
         else
         {
            GXv_int17[37] = 1;
         }
         // Operator 3 upper bound from AV199, added independently of the lower bound.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV199Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] <= @AV199Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1)");
         }
         else
         {
            // Slot 38. Only load time remains in row one, and it is a text column even though it
            // holds a time.
            GXv_int17[38] = 1;
         }
         // IV_CargaHora is filtered as text with like, not with date or numeric comparisons, so
         // operators 2 and 3 do nothing for it.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1))) ) )
         {
            // Operator 0 binds @lV200 as the whole pattern for the load time.
            AddWhere(sWhereString, "([IV_CargaHora] like @lV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
         }
         else
         {
            GXv_int17[39] = 1;
         }
         // Operator 1 prefixes '%', so a stored time ending in the bound pattern matches.
         if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1))) ) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
         }
         else
         {
            // Slot 40 is the last slot of row one. Row two starts at 41 with the same 41-slot
            // layout, shifted by 41.
            GXv_int17[40] = 1;
         }
         // Row two repeats row one but is gated by its enabled flag. When that flag is false,
         // every block from here to slot 81 takes its else branch and flags slots 41 to 81,
         // whatever selector, operator or values the row carries. Conditions from rows one and two
         // are both applied when both are set.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_inventario_vehiculoswwds_24_tbcountry2))) ) )
         {
            // Like clause for tbCountry from row two, bound as @lV204, a different placeholder
            // from row one's, so the same column can be filtered by two rows at once.
            AddWhere(sWhereString, "([tbCountry] like @lV204Renretia_inventario_vehiculoswwds_24_tbcountry2)");
         }
         else
         {
            // Slot 41 is row two's counterpart of slot 0.
            GXv_int17[41] = 1;
         }
         // Row two, tbCountry with the leading-wildcard operator.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_inventario_vehiculoswwds_24_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV204Renretia_inventario_vehiculoswwds_24_tbcountry2)");
         }
         else
         {
            // Slot 42.
            GXv_int17[42] = 1;
         }
         // Row two, group column via the CCSGRUPOID token, operator 0.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
         }
         else
         {
            // Slot 43 is flagged when row two is disabled, aimed at another column, or blank.
            GXv_int17[43] = 1;
         }
         // Row two, group column, operator 1.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
         }
         else
         {
            // Slot 44.
            GXv_int17[44] = 1;
         }
         // Row two dealer code, operator 0. Example: enabled, "IV_CODIGODEALER", operator 0 and
         // value "D1" add one clause and leave slot 45 at 0.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] like @lV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
         }
         else
         {
            // Slot 45.
            GXv_int17[45] = 1;
         }
         // Row two dealer code with a leading wildcard.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
         }
         else
         {
            // Slot 46.
            GXv_int17[46] = 1;
         }
         // Row two brand code, operator 0.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] like @lV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
         }
         else
         {
            // Slot 47.
            GXv_int17[47] = 1;
         }
         // Row two brand code, operator 1.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
         }
         else
         {
            // Slot 48.
            GXv_int17[48] = 1;
         }
         // Row two model code, operator 0.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] like @lV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
         }
         else
         {
            // Slot 49.
            GXv_int17[49] = 1;
         }
         // Row two model code, operator 1.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
         }
         else
         {
            // Slot 50.
            GXv_int17[50] = 1;
         }
         // Row two unit code, less than; as in row one, 0 means unset. Example: 100 with operator
         // 0 keeps codes below 100, in addition to any condition row one adds.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
         }
         else
         {
            // Slot 51.
            GXv_int17[51] = 1;
         }
         // Row two unit code, equality.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
         }
         else
         {
            // Slot 52.
            GXv_int17[52] = 1;
         }
         // Row two unit code, greater than.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
         }
         else
         {
            // Slot 53 ends row two's three unit-code slots.
            GXv_int17[53] = 1;
         }
         // Row two VIN, operator 0.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_30_iv_vin2))) ) )
         {
            AddWhere(sWhereString, "([IV_VIN] like @lV210Renretia_inventario_vehiculoswwds_30_iv_vin2)");
         }
         else
         {
            // Slot 54.
            GXv_int17[54] = 1;
         }
         // Row two VIN, operator 1.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_30_iv_vin2))) ) )
         {
            AddWhere(sWhereString, "([IV_VIN] like '%' + @lV210Renretia_inventario_vehiculoswwds_30_iv_vin2)");
         }
         else
         {
            // Slot 55.
            GXv_int17[55] = 1;
         }
         // Row two name filter through the IV_NOMBRECCS token, which maps to [IV_NombreVELRANEX]
         // here as well.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2))) ) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
         }
         else
         {
            // Slot 56.
            GXv_int17[56] = 1;
         }
         // Row two, same column, leading wildcard.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2))) ) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
         }
         else
         {
            // Slot 57.
            GXv_int17[57] = 1;
         }
         // Row two company name, operator 0.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2))) ) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
         }
         else
         {
            // Slot 58.
            GXv_int17[58] = 1;
         }
         // Row two company name, operator 1.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2))) ) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
         }
         else
         {
            // Slot 59.
            GXv_int17[59] = 1;
         }
         // Row two purchase document, operator 0.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2))) ) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
         }
         else
         {
            // Slot 60.
            GXv_int17[60] = 1;
         }
         // Row two purchase document, operator 1.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2))) ) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
         }
         else
         {
            // Slot 61.
            GXv_int17[61] = 1;
         }
         // Row two homologado, less than; a value of 0 means unset.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2) ) )
         {
            AddWhere(sWhereString, "([IV_Homologado] < @AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
         }
         else
         {
            // Slot 62.
            GXv_int17[62] = 1;
         }
         // Row two homologado, equality.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2) ) )
         {
            AddWhere(sWhereString, "([IV_Homologado] = @AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
         }
         else
         {
            // Slot 63.
            GXv_int17[63] = 1;
         }
         // Row two homologado, greater than.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2) ) )
         {
            AddWhere(sWhereString, "([IV_Homologado] > @AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
         }
         else
         {
            // Slot 64.
            GXv_int17[64] = 1;
         }
         // Row two purchase date, strictly before; MinValue means unset.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) ) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] < @AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
         }
         else
         {
            // Slot 65.
            GXv_int17[65] = 1;
         }
         // Row two purchase date, equality.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) ) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] = @AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
         }
         else
         {
            // Slot 66.
            GXv_int17[66] = 1;
         }
         // Row two purchase date, strictly after.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) ) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] > @AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
         }
         else
         {
            // Slot 67.
            GXv_int17[67] = 1;
         }
         // Row two purchase date range, lower bound from AV215.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) ) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] >= @AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
         }
         else
         {
            // Slot 68.
            GXv_int17[68] = 1;
         }
         // Row two purchase date range, upper bound from AV216, guarded on its own. Example: both
         // bounds set add two clauses and leave slots 68 and 69 at 0.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV216Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2) ) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] <= @AV216Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2)");
         }
         else
         {
            // Slot 69.
            GXv_int17[69] = 1;
         }
         // Row two entry date, strictly before.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] < @AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
         }
         else
         {
            // Slot 70.
            GXv_int17[70] = 1;
         }
         // Row two entry date, equality.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] = @AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
         }
         else
         {
            GXv_int17[71] = 1;
         }
         // Row two entry date, strictly after.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] > @AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
         }
         else
         {
            GXv_int17[72] = 1;
         }
         // Row two entry date range, lower bound.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
         }
         else
         {
            GXv_int17[73] = 1;
         }
         // Row two entry date range, upper bound from AV218.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV218Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV218Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2)");
         }
         else
         {
            // Slot 74.
            GXv_int17[74] = 1;
         }
         // Row two load date, strictly before.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] < @AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
         }
         else
         {
            GXv_int17[75] = 1;
         }
         // Row two load date, equality.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] = @AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
         }
         else
         {
            GXv_int17[76] = 1;
         }
         // Row two load date, strictly after.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] > @AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
         }
         else
         {
            GXv_int17[77] = 1;
         }
         // Row two load date range, lower bound.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] >= @AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
         }
         else
         {
            GXv_int17[78] = 1;
         }
         // Row two load date range, upper bound from AV220.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV220Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] <= @AV220Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2)");
         }
         else
         {
            // Slot 79.
            GXv_int17[79] = 1;
         }
         // Row two load time, operator 0, matched as text.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2))) ) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] like @lV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
         }
         else
         {
            GXv_int17[80] = 1;
         }
         // Row two load time, operator 1.
         if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2))) ) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
         }
         else
         {
            // Slot 81 is the last slot of row two.
            GXv_int17[81] = 1;
         }
         // Row three is gated by its own enabled flag, independent of row two's; row three can
         // therefore contribute conditions even when row two is disabled. Its slots run from 82 to
         // 122.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_inventario_vehiculoswwds_45_tbcountry3))) ) )
         {
            // Row three tbCountry like clause bound as @lV225.
            AddWhere(sWhereString, "([tbCountry] like @lV225Renretia_inventario_vehiculoswwds_45_tbcountry3)");
         }
         else
         {
            // Slot 82.
            GXv_int17[82] = 1;
         }
         // Row three tbCountry with leading wildcard.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_inventario_vehiculoswwds_45_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV225Renretia_inventario_vehiculoswwds_45_tbcountry3)");
         }
         else
         {
            // Slot 83.
            GXv_int17[83] = 1;
         }
         // Row three group column via the CCSGRUPOID token, operator 0.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
         }
         else
         {
            GXv_int17[84] = 1;
         }
         // Row three group column, operator 1.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
         }
         else
         {
            GXv_int17[85] = 1;
         }
         // Row three dealer code, operator 0.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] like @lV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
         }
         else
         {
            GXv_int17[86] = 1;
         }
         // Row three dealer code, operator 1.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
         }
         else
         {
            GXv_int17[87] = 1;
         }
         // Row three brand code, operator 0.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] like @lV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
         }
         else
         {
            GXv_int17[88] = 1;
         }
         // Row three brand code, operator 1.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
         }
         else
         {
            GXv_int17[89] = 1;
         }
         // Row three model code, operator 0.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] like @lV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
         }
         else
         {
            GXv_int17[90] = 1;
         }
         // Row three model code, operator 1.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3))) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
         }
         else
         {
            GXv_int17[91] = 1;
         }
         // Row three unit code, less than; a value of 0 means unset.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
         }
         else
         {
            GXv_int17[92] = 1;
         }
         // Row three unit code, equality.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
         }
         else
         {
            GXv_int17[93] = 1;
         }
         // Row three unit code, greater than.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) ) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
         }
         else
         {
            // Slot 94.
            GXv_int17[94] = 1;
         }
         // Row three VIN, operator 0.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_inventario_vehiculoswwds_51_iv_vin3))) ) )
         {
            AddWhere(sWhereString, "([IV_VIN] like @lV231Renretia_inventario_vehiculoswwds_51_iv_vin3)");
         }
         else
         {
            GXv_int17[95] = 1;
         }
         // Row three VIN, operator 1.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_inventario_vehiculoswwds_51_iv_vin3))) ) )
         {
            AddWhere(sWhereString, "([IV_VIN] like '%' + @lV231Renretia_inventario_vehiculoswwds_51_iv_vin3)");
         }
         else
         {
            GXv_int17[96] = 1;
         }
         // Row three name filter via IV_NOMBRECCS, mapped to [IV_NombreVELRANEX].
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3))) ) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
         }
         else
         {
            GXv_int17[97] = 1;
         }
         // Row three, same column, leading wildcard.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3))) ) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
         }
         else
         {
            GXv_int17[98] = 1;
         }
         // Row three company name, operator 0.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3))) ) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
         }
         else
         {
            GXv_int17[99] = 1;
         }
         // Row three company name, operator 1.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3))) ) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
         }
         else
         {
            GXv_int17[100] = 1;
         }
         // Row three purchase document, operator 0.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3))) ) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
         }
         else
         {
            GXv_int17[101] = 1;
         }
         // Row three purchase document, operator 1.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3))) ) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
         }
         else
         {
            GXv_int17[102] = 1;
         }
         // Row three homologado, less than.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3) ) )
         {
            AddWhere(sWhereString, "([IV_Homologado] < @AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
         }
         else
         {
            GXv_int17[103] = 1;
         }
         // Row three homologado, equality.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3) ) )
         {
            AddWhere(sWhereString, "([IV_Homologado] = @AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
         }
         else
         {
            GXv_int17[104] = 1;
         }
         // Row three homologado, greater than.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3) ) )
         {
            AddWhere(sWhereString, "([IV_Homologado] > @AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
         }
         else
         {
            GXv_int17[105] = 1;
         }
         // Row three purchase date, strictly before.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) ) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] < @AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
         }
         else
         {
            GXv_int17[106] = 1;
         }
         // Row three purchase date, equality.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) ) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] = @AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
         }
         else
         {
            GXv_int17[107] = 1;
         }
         // Row three purchase date, strictly after.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) ) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] > @AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
         }
         else
         {
            GXv_int17[108] = 1;
         }
         // Row three purchase date range, lower bound.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) ) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] >= @AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
         }
         else
         {
            GXv_int17[109] = 1;
         }
         // Row three purchase date range, upper bound from AV237.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV237Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3) ) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] <= @AV237Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3)");
         }
         else
         {
            GXv_int17[110] = 1;
         }
         // Row three entry date, strictly before.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] < @AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
         }
         else
         {
            GXv_int17[111] = 1;
         }
         // Row three entry date, equality.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] = @AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
         }
         else
         {
            GXv_int17[112] = 1;
         }
         // Row three entry date, strictly after.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] > @AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
         }
         else
         {
            GXv_int17[113] = 1;
         }
         // Row three entry date range, lower bound.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
         }
         else
         {
            GXv_int17[114] = 1;
         }
         // Row three entry date range, upper bound from AV239.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV239Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3) ) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV239Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3)");
         }
         else
         {
            GXv_int17[115] = 1;
         }
         // Row three load date, strictly before.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] < @AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
         }
         else
         {
            GXv_int17[116] = 1;
         }
         // Row three load date, equality.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] = @AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
         }
         else
         {
            GXv_int17[117] = 1;
         }
         // Row three load date, strictly after.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] > @AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
         }
         else
         {
            GXv_int17[118] = 1;
         }
         // Row three load date range, lower bound.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] >= @AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
         }
         else
         {
            GXv_int17[119] = 1;
         }
         // Row three load date range, upper bound from AV241.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV241Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] <= @AV241Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3)");
         }
         else
         {
            GXv_int17[120] = 1;
         }
         // Row three load time, operator 0.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3))) ) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] like @lV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
         }
         else
         {
            GXv_int17[121] = 1;
         }
         // Row three load time, operator 1.
         if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3))) ) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
         }
         else
         {
            // Slot 122 is the last dynamic-row slot; the column filters start at 123.
            GXv_int17[122] = 1;
         }
         // Column filters need no selector or enabled flag and are applied on top of the three
         // rows. For each text column a non-empty _sel value wins, because this like block
         // requires _sel to be blank. Example: tftbcountry "A" with tftbcountry_sel "B" adds only
         // [tbCountry] = @AV244 and flags slot 123.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_inventario_vehiculoswwds_63_tftbcountry))) )
         {
            // The pattern form of the tbCountry column filter, bound as @lV243.
            AddWhere(sWhereString, "([tbCountry] like @lV243Renretia_inventario_vehiculoswwds_63_tftbcountry)");
         }
         else
         {
            // Slot 123 is also flagged when both the pattern and _sel are blank, in which case
            // slot 124 is flagged as well and tbCountry is not filtered here.
            GXv_int17[123] = 1;
         }
         // Only the trimmed _sel value is tested, so a _sel of spaces counts as absent and lets
         // the pattern block above apply instead.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel))) )
         {
            // The selected value is compared with = and bound under its AV name, so an exact match
            // is required and wildcard characters have no special meaning.
            AddWhere(sWhereString, "([tbCountry] = @AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)");
         }
         else
         {
            // Slot 124.
            GXv_int17[124] = 1;
         }
         // Group column filter: the pattern applies only when no exact _sel value is given.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_inventario_vehiculoswwds_65_tfccsgrupoid))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV245Renretia_inventario_vehiculoswwds_65_tfccsgrupoid)");
         }
         else
         {
            GXv_int17[125] = 1;
         }
         // Exact group value; this block and the one above exclude each other, so at most one
         // clause is added for this column.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int17[126] = 1;
         }
         // Dealer-code column filter, pattern form, used only when the _sel value is blank.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer))) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] like @lV247Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer)");
         }
         else
         {
            GXv_int17[127] = 1;
         }
         // Exact dealer code from _sel.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel))) )
         {
            AddWhere(sWhereString, "([IV_CodigoDealer] = @AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)");
         }
         else
         {
            GXv_int17[128] = 1;
         }
         // Brand-code column filter, pattern form.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca))) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] like @lV249Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca)");
         }
         else
         {
            GXv_int17[129] = 1;
         }
         // Exact brand code.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel))) )
         {
            AddWhere(sWhereString, "([IV_CodigoMarca] = @AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)");
         }
         else
         {
            GXv_int17[130] = 1;
         }
         // Model-code column filter, pattern form.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo))) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] like @lV251Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo)");
         }
         else
         {
            GXv_int17[131] = 1;
         }
         // Exact model code.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel))) )
         {
            AddWhere(sWhereString, "([IV_CodigoModelo] = @AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)");
         }
         else
         {
            GXv_int17[132] = 1;
         }
         // Numeric column filters are a from/to pair rather than a pattern/_sel pair, each bound
         // tested against 0 on its own. Example: from 10 and to 0 add only [IV_CodigoUnidad] >= 10
         // and flag slot 134.
         if ( ! (0==AV253Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad) )
         {
            // Inclusive lower bound on the unit code.
            AddWhere(sWhereString, "([IV_CodigoUnidad] >= @AV253Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad)");
         }
         else
         {
            GXv_int17[133] = 1;
         }
         // Inclusive upper bound. With from 10 and to 20 both clauses are added, keeping codes 10
         // through 20.
         if ( ! (0==AV254Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to) )
         {
            AddWhere(sWhereString, "([IV_CodigoUnidad] <= @AV254Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to)");
         }
         else
         {
            // Slot 134.
            GXv_int17[134] = 1;
         }
         // VIN column filter, pattern form, used only when the VIN _sel is blank.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_inventario_vehiculoswwds_75_tfiv_vin))) )
         {
            AddWhere(sWhereString, "([IV_VIN] like @lV255Renretia_inventario_vehiculoswwds_75_tfiv_vin)");
         }
         else
         {
            GXv_int17[135] = 1;
         }
         // Exact VIN from _sel.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel))) )
         {
            AddWhere(sWhereString, "([IV_VIN] = @AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)");
         }
         else
         {
            GXv_int17[136] = 1;
         }
         // Name column filter on [IV_NombreVELRANEX], pattern form.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs))) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV257Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs)");
         }
         else
         {
            GXv_int17[137] = 1;
         }
         // Exact value for the same column.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel))) )
         {
            AddWhere(sWhereString, "([IV_NombreVELRANEX] = @AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)");
         }
         else
         {
            GXv_int17[138] = 1;
         }
         // Company-name column filter, pattern form.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa))) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV259Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa)");
         }
         else
         {
            GXv_int17[139] = 1;
         }
         // Exact company name.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel))) )
         {
            AddWhere(sWhereString, "([IV_NombreEmpresa] = @AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)");
         }
         else
         {
            GXv_int17[140] = 1;
         }
         // Purchase-document column filter, pattern form.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra))) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV261Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra)");
         }
         else
         {
            GXv_int17[141] = 1;
         }
         // Exact purchase document.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel))) )
         {
            AddWhere(sWhereString, "([IV_DocumentoCompra] = @AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)");
         }
         else
         {
            GXv_int17[142] = 1;
         }
         // Homologado range, lower bound; 0 means unset. Example: from 1 and to 3 keep values 1 to
         // 3, while from 0 and to 3 keep everything up to 3.
         if ( ! (0==AV263Renretia_inventario_vehiculoswwds_83_tfiv_homologado) )
         {
            AddWhere(sWhereString, "([IV_Homologado] >= @AV263Renretia_inventario_vehiculoswwds_83_tfiv_homologado)");
         }
         else
         {
            GXv_int17[143] = 1;
         }
         // Homologado range, upper bound, guarded independently of the lower bound.
         if ( ! (0==AV264Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to) )
         {
            AddWhere(sWhereString, "([IV_Homologado] <= @AV264Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to)");
         }
         else
         {
            GXv_int17[144] = 1;
         }
         // Date column filters use MinValue as unset. This block adds the inclusive lower bound
         // for the purchase date.
         if ( ! (DateTime.MinValue==AV265Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] >= @AV265Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra)");
         }
         else
         {
            GXv_int17[145] = 1;
         }
         // Purchase-date upper bound, inclusive; with only this bound set the range is open at the
         // bottom.
         if ( ! (DateTime.MinValue==AV266Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to) )
         {
            AddWhere(sWhereString, "([IV_FechaCompra] <= @AV266Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to)");
         }
         else
         {
            GXv_int17[146] = 1;
         }
         // Entry-date lower bound.
         if ( ! (DateTime.MinValue==AV267Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV267Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso)");
         }
         else
         {
            GXv_int17[147] = 1;
         }
         // Entry-date upper bound.
         if ( ! (DateTime.MinValue==AV268Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to) )
         {
            AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV268Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to)");
         }
         else
         {
            GXv_int17[148] = 1;
         }
         // Load-date lower bound.
         if ( ! (DateTime.MinValue==AV269Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] >= @AV269Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha)");
         }
         else
         {
            GXv_int17[149] = 1;
         }
         // Load-date upper bound.
         if ( ! (DateTime.MinValue==AV270Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to) )
         {
            AddWhere(sWhereString, "([IV_CargaFecha] <= @AV270Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to)");
         }
         else
         {
            GXv_int17[150] = 1;
         }
         // Load-time column filter, pattern form; load time is treated as text here too.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Renretia_inventario_vehiculoswwds_91_tfiv_cargahora))) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] like @lV271Renretia_inventario_vehiculoswwds_91_tfiv_cargahora)");
         }
         else
         {
            GXv_int17[151] = 1;
         }
         // Exact load time from _sel; slot 152 is the last flag that this method sets.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel))) )
         {
            AddWhere(sWhereString, "([IV_CargaHora] = @AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)");
         }
         else
         {
            GXv_int17[152] = 1;
         }
         // Exactly one branch of this chain runs, so sOrderString always gets exactly one ORDER
         // BY. Codes 1 to 15 each pick a single column, and AV15OrderedDsc chooses DESC. Example:
         // code 7 with descending true gives " ORDER BY [IV_CodigoUnidad] DESC".
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            // Code 1 sorts by IV_NombreEmpresa rather than by the first column of the default
            // order; the code numbering does not follow the select list either.
            sOrderString += " ORDER BY [IV_NombreEmpresa]";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [IV_NombreEmpresa] DESC";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            // Code 2 sorts by tbCountry alone, without the tie-breaking columns the default order
            // uses.
            sOrderString += " ORDER BY [tbCountry]";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [tbCountry] DESC";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            // Code 3, the group column.
            sOrderString += " ORDER BY [VELRANEXGrupoID]";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VELRANEXGrupoID] DESC";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            // Code 4, dealer code.
            sOrderString += " ORDER BY [IV_CodigoDealer]";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [IV_CodigoDealer] DESC";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            // Code 5, brand code.
            sOrderString += " ORDER BY [IV_CodigoMarca]";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [IV_CodigoMarca] DESC";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            // Code 6, model code.
            sOrderString += " ORDER BY [IV_CodigoModelo]";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [IV_CodigoModelo] DESC";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            // Code 7, unit code, a numeric column, so it sorts by numeric value.
            sOrderString += " ORDER BY [IV_CodigoUnidad]";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [IV_CodigoUnidad] DESC";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            // Code 8, VIN.
            sOrderString += " ORDER BY [IV_VIN]";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [IV_VIN] DESC";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            // Code 9, the [IV_NombreVELRANEX] column.
            sOrderString += " ORDER BY [IV_NombreVELRANEX]";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [IV_NombreVELRANEX] DESC";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            // Code 10, purchase document. No sort code picks IV_NombreEmpresa other than code 1.
            sOrderString += " ORDER BY [IV_DocumentoCompra]";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [IV_DocumentoCompra] DESC";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            // Code 11, homologado.
            sOrderString += " ORDER BY [IV_Homologado]";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [IV_Homologado] DESC";
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            // Code 12, purchase date.
            sOrderString += " ORDER BY [IV_FechaCompra]";
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [IV_FechaCompra] DESC";
         }
         else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
         {
            // Code 13, entry date.
            sOrderString += " ORDER BY [IV_FechaIngreso]";
         }
         else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [IV_FechaIngreso] DESC";
         }
         else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
         {
            // Code 14, load date.
            sOrderString += " ORDER BY [IV_CargaFecha]";
         }
         else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [IV_CargaFecha] DESC";
         }
         else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
         {
            // Code 15, load time, sorted as text.
            sOrderString += " ORDER BY [IV_CargaHora]";
         }
         else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [IV_CargaHora] DESC";
         }
         else
         {
            // Any code outside 1 to 15, such as 0 or 16, lands here, and the direction flag is
            // ignored. SQL Server accepts OFFSET ... FETCH only after an ORDER BY, so this
            // fallback keeps the statement valid when no known sort code is given.
            sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [IV_CodigoDealer], [IV_VIN]";
         }
         // The parts are joined in a fixed order: column list, table, filter text, ORDER BY,
         // paging. Each value's position in a result row follows this 25-column list. OFFSET skips
         // @GXPagingFrom2 rows, and FETCH NEXT takes @GXPagingTo2 rows when it is positive,
         // otherwise 1e9 cast to an integer. Example: 40 and 20 return the 41st to 60th sorted
         // rows; 0 and 0 return all rows. @GXPagingTo2 appears twice but is one named parameter.
         scmdbuf = "SELECT " + " [IV_ANO], [IV_Bonos], [IV_Gastos], [IV_CostoCompra], [IV_NombreColor], [IV_NombreModelo], [IV_NombreMarca], [IV_Patente], [IV_Version], [IV_Condicion], [IV_CargaHora], [IV_CargaFecha], [IV_FechaIngreso], [IV_FechaCompra], [IV_Homologado], [IV_DocumentoCompra], [IV_NombreEmpresa], [IV_NombreVELRANEX], [IV_VIN], [IV_CodigoUnidad], [IV_CodigoModelo], [IV_CodigoMarca], [IV_CodigoDealer], [VELRANEXGrupoID], [tbCountry]" + " FROM [RENRETIA_INVENTARIO_VEHICULOS]" + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         // Element 0 carries the finished statement, including only the placeholders whose clauses
         // were added.
         GXv_Object18[0] = scmdbuf;
         // Element 1 carries the flag array built above, which is index-aligned with the filter
         // blocks in the order they were tested.
         GXv_Object18[1] = GXv_int17;
         return GXv_Object18 ;
      }

   }

}
