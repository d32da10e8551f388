/*
 * Builds the text of a filtered SELECT over the INT_INVENTARIO table and returns it with a flag
 * array of 121 shorts, packed into a two-element object array. The single method walks a fixed
 * sequence of possible conditions: three dynamic filter rows, each made of a selector, an operator
 * code and one value per column, then a set of per-column filters. For each condition it either
 * hands a parameterised SQL fragment to AddWhere or sets that condition's flag to 1. Because the
 * sequence never changes, flag index i always names the same condition. The collected fragments
 * are appended to the base SELECT, followed by an ORDER BY on INV_RepuestoNombre.
 */
using System;
using System.Text;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
public partial class int_inventariowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Parameters come in fixed groups. Numbers 1 to 16 form dynamic filter row 1, which has no
	/// enable flag. Number 17 enables row 2, which uses 18 to 33, and number 34 enables row 3,
	/// which uses 35 to 50. Numbers 51 to 72 are the per-column filters, in text/selected-value
	/// pairs and from/to pairs. Throughout the body, an empty value means "no filter": a string
	/// that is empty after StringUtil.RTrim, an int equal to 0, or a DateTime equal to
	/// DateTime.MinValue.
	/// </summary>
	protected Object[] conditional_P00AH6(IGxContext context, String AV113Int_inventariowwds_1_dynamicfiltersselector1 ,
                                          short AV114Int_inventariowwds_2_dynamicfiltersoperator1 ,
                                          String AV115Int_inventariowwds_3_tbcountry1 ,
                                          String AV116Int_inventariowwds_4_ccsgrupoid1 ,
                                          int AV117Int_inventariowwds_5_ccscodigo1 ,
                                          String AV118Int_inventariowwds_6_inv_record1 ,
                                          String AV119Int_inventariowwds_7_inv_repuesto1 ,
                                          String AV120Int_inventariowwds_8_inv_repuestonombre1 ,
                                          int AV121Int_inventariowwds_9_inv_cantidad1 ,
                                          String AV122Int_inventariowwds_10_inv_marca1 ,
                                          DateTime AV123Int_inventariowwds_11_inv_fechaenvio1 ,
                                          DateTime AV124Int_inventariowwds_12_inv_fechaenvio_to1 ,
                                          DateTime AV125Int_inventariowwds_13_inv_fechaultimacompra1 ,
                                          DateTime AV126Int_inventariowwds_14_inv_fechaultimacompra_to1 ,
                                          DateTime AV127Int_inventariowwds_15_inv_fechaultimaventa1 ,
                                          DateTime AV128Int_inventariowwds_16_inv_fechaultimaventa_to1 ,
                                          bool AV129Int_inventariowwds_17_dynamicfiltersenabled2 ,
                                          String AV130Int_inventariowwds_18_dynamicfiltersselector2 ,
                                          short AV131Int_inventariowwds_19_dynamicfiltersoperator2 ,
                                          String AV132Int_inventariowwds_20_tbcountry2 ,
                                          String AV133Int_inventariowwds_21_ccsgrupoid2 ,
                                          int AV134Int_inventariowwds_22_ccscodigo2 ,
                                          String AV135Int_inventariowwds_23_inv_record2 ,
                                          String AV136Int_inventariowwds_24_inv_repuesto2 ,
                                          String AV137Int_inventariowwds_25_inv_repuestonombre2 ,
                                          int AV138Int_inventariowwds_26_inv_cantidad2 ,
                                          String AV139Int_inventariowwds_27_inv_marca2 ,
                                          DateTime AV140Int_inventariowwds_28_inv_fechaenvio2 ,
                                          DateTime AV141Int_inventariowwds_29_inv_fechaenvio_to2 ,
                                          DateTime AV142Int_inventariowwds_30_inv_fechaultimacompra2 ,
                                          DateTime AV143Int_inventariowwds_31_inv_fechaultimacompra_to2 ,
                                          DateTime AV144Int_inventariowwds_32_inv_fechaultimaventa2 ,
                                          DateTime AV145Int_inventariowwds_33_inv_fechaultimaventa_to2 ,
                                          bool AV146Int_inventariowwds_34_dynamicfiltersenabled3 ,
                                          String AV147Int_inventariowwds_35_dynamicfiltersselector3 ,
                                          short AV148Int_inventariowwds_36_dynamicfiltersoperator3 ,
                                          String AV149Int_inventariowwds_37_tbcountry3 ,
                                          String AV150Int_inventariowwds_38_ccsgrupoid3 ,
                                          int AV151Int_inventariowwds_39_ccscodigo3 ,
                                          String AV152Int_inventariowwds_40_inv_record3 ,
                                          String AV153Int_inventariowwds_41_inv_repuesto3 ,
                                          String AV154Int_inventariowwds_42_inv_repuestonombre3 ,
                                          int AV155Int_inventariowwds_43_inv_cantidad3 ,
                                          String AV156Int_inventariowwds_44_inv_marca3 ,
                                          DateTime AV157Int_inventariowwds_45_inv_fechaenvio3 ,
                                          DateTime AV158Int_inventariowwds_46_inv_fechaenvio_to3 ,
                                          DateTime AV159Int_inventariowwds_47_inv_fechaultimacompra3 ,
                                          DateTime AV160Int_inventariowwds_48_inv_fechaultimacompra_to3 ,
                                          DateTime AV161Int_inventariowwds_49_inv_fechaultimaventa3 ,
                                          DateTime AV162Int_inventariowwds_50_inv_fechaultimaventa_to3 ,
                                          String AV164Int_inventariowwds_52_tftbcountry_sel ,
                                          String AV163Int_inventariowwds_51_tftbcountry ,
                                          String AV166Int_inventariowwds_54_tfccsgrupoid_sel ,
                                          String AV165Int_inventariowwds_53_tfccsgrupoid ,
                                          int AV167Int_inventariowwds_55_tfccscodigo ,
                                          int AV168Int_inventariowwds_56_tfccscodigo_to ,
                                          String AV170Int_inventariowwds_58_tfinv_record_sel ,
                                          String AV169Int_inventariowwds_57_tfinv_record ,
                                          String AV172Int_inventariowwds_60_tfinv_repuesto_sel ,
                                          String AV171Int_inventariowwds_59_tfinv_repuesto ,
                                          String AV174Int_inventariowwds_62_tfinv_repuestonombre_sel ,
                                          String AV173Int_inventariowwds_61_tfinv_repuestonombre ,
                                          int AV175Int_inventariowwds_63_tfinv_cantidad ,
                                          int AV176Int_inventariowwds_64_tfinv_cantidad_to ,
                                          String AV178Int_inventariowwds_66_tfinv_marca_sel ,
                                          String AV177Int_inventariowwds_65_tfinv_marca ,
                                          DateTime AV179Int_inventariowwds_67_tfinv_fechaenvio ,
                                          DateTime AV180Int_inventariowwds_68_tfinv_fechaenvio_to ,
                                          DateTime AV181Int_inventariowwds_69_tfinv_fechaultimacompra ,
                                          DateTime AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to ,
                                          DateTime AV183Int_inventariowwds_71_tfinv_fechaultimaventa ,
                                          DateTime AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to ,
                                          String A1tbCountry ,
                                          String A2VELRANEXGrupoID ,
                                          int A3VELRANEXCodigo ,
                                          String A1005INV_Record ,
                                          String A1006INV_Repuesto ,
                                          String A1010INV_RepuestoNombre ,
                                          int A1011INV_Cantidad ,
                                          String A1013INV_Marca ,
                                          DateTime A1007INV_FechaEnvio ,
                                          DateTime A1015INV_FechaUltimaCompra ,
                                          DateTime A1016INV_FechaUltimaVenta )
	{
      // Collects only the fragments of conditions that are switched on. When every input is empty,
      // nothing is added here, so the final text is the plain SELECT followed directly by the
      // ORDER BY.
      StringBuilder sWhereString = new StringBuilder();
      String scmdbuf;
      // Holds one flag per possible condition, 121 in all. C# creates the array with every element
      // at zero, and each skipped condition sets its own element to 1. Indices 0 to 32 belong to
      // dynamic row 1, 33 to 65 to row 2, 66 to 98 to row 3, and 99 to 120 to the per-column
      // filters, all in the order the tests appear below.
      short[] GXv_int7 = new short[121];
      // Slot 0 will hold the finished command text and slot 1 the flag array, so the caller gets
      // both from a single return value.
      Object[] GXv_Object8 = new Object[2];
      // Eleven columns are selected in this fixed order, so each returned row exposes
      // INV_RepuestoNombre at position 0 and tbCountry at position 10. Reordering this list
      // changes the position of every value in a row.
      scmdbuf = "SELECT [INV_RepuestoNombre], [INV_FechaUltimaVenta], [INV_FechaUltimaCompra], [INV_FechaEnvio], [INV_Marca], [INV_Cantidad], [INV_Repuesto], [INV_Record], [VELRANEXCodigo], [VELRANEXGrupoID], [tbCountry] FROM [INT_INVENTARIO]";
      // Row 1 is evaluated even when no enable flag is set. For the TBCOUNTRY selector with
      // operator 0, the condition is added only when the country value has text after RTrim, so a
      // value of only trailing spaces counts as empty.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_inventariowwds_3_tbcountry1)) ) )
      {
         // Operator 0 puts no wildcard of its own in front of the value, so the pattern is exactly
         // what the lV-prefixed parameter holds. Note that the like fragments name lV parameters,
         // while the comparison fragments further down use the AV names as they are given.
         AddWhere(sWhereString, "([tbCountry] like @lV115Int_inventariowwds_3_tbcountry1)");
      }
      else
      {
         // Flag 0 becomes 1 whenever the selector is not TBCOUNTRY, the operator is not 0, or the
         // country value is empty.
         GXv_int7[0] = 1;
      }
      // Operator 1 puts '%' in front of the parameter. For example, a parameter value of 'AR'
      // gives the pattern '%AR', which matches any country value that ends in AR, while operator 0
      // with the same value would match only the exact text AR. These two tests are exclusive, so
      // at most one of flags 0 and 1 stays 0.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_inventariowwds_3_tbcountry1)) ) )
      {
         AddWhere(sWhereString, "([tbCountry] like '%' + @lV115Int_inventariowwds_3_tbcountry1)");
      }
      else
      {
         GXv_int7[1] = 1;
      }
      // The CCSGRUPOID selector maps to the VELRANEXGrupoID column. It follows the same
      // two-operator like scheme as TBCOUNTRY and uses flags 2 and 3.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_inventariowwds_4_ccsgrupoid1)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV116Int_inventariowwds_4_ccsgrupoid1)");
      }
      else
      {
         GXv_int7[2] = 1;
      }
      // Any operator code other than 0 or 1 on this string selector matches neither test, so flags
      // 2 and 3 both become 1 and the row adds no condition.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_inventariowwds_4_ccsgrupoid1)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV116Int_inventariowwds_4_ccsgrupoid1)");
      }
      else
      {
         GXv_int7[3] = 1;
      }
      // Numeric selectors use operator 0 for less-than, 1 for equals and 2 for greater-than. A
      // code value of 0 disables all three, so a filter that targets code 0 itself cannot be
      // expressed through this row.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
      {
         AddWhere(sWhereString, "([VELRANEXCodigo] < @AV117Int_inventariowwds_5_ccscodigo1)");
      }
      else
      {
         GXv_int7[4] = 1;
      }
      // For example, selector CCSCODIGO, operator 1 and value 250 add [VELRANEXCodigo] = @AV117…;
      // flag 5 stays 0 while flags 4 and 6 become 1.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
      {
         AddWhere(sWhereString, "([VELRANEXCodigo] = @AV117Int_inventariowwds_5_ccscodigo1)");
      }
      else
      {
         GXv_int7[5] = 1;
      }
      // Operator 2 is the last numeric case, and operator 3 has no numeric branch here. A
      // CCSCODIGO row with operator 3 therefore sets flags 4 to 6 and filters nothing.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
      {
         AddWhere(sWhereString, "([VELRANEXCodigo] > @AV117Int_inventariowwds_5_ccscodigo1)");
      }
      else
      {
         GXv_int7[6] = 1;
      }
      // The INV_RECORD selector follows the string pattern again. Operator 0 uses the plain like
      // (flag 7) and operator 1 uses the leading-wildcard like (flag 8).
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Int_inventariowwds_6_inv_record1)) ) )
      {
         AddWhere(sWhereString, "([INV_Record] like @lV118Int_inventariowwds_6_inv_record1)");
      }
      else
      {
         GXv_int7[7] = 1;
      }
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Int_inventariowwds_6_inv_record1)) ) )
      {
         AddWhere(sWhereString, "([INV_Record] like '%' + @lV118Int_inventariowwds_6_inv_record1)");
      }
      else
      {
         GXv_int7[8] = 1;
      }
      // The INV_REPUESTO selector uses flags 9 and 10. The selector comparison is against the
      // exact literal shown, so a selector string with any other text leaves every flag of this
      // row at 1.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Int_inventariowwds_7_inv_repuesto1)) ) )
      {
         AddWhere(sWhereString, "([INV_Repuesto] like @lV119Int_inventariowwds_7_inv_repuesto1)");
      }
      else
      {
         GXv_int7[9] = 1;
      }
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Int_inventariowwds_7_inv_repuesto1)) ) )
      {
         AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV119Int_inventariowwds_7_inv_repuesto1)");
      }
      else
      {
         GXv_int7[10] = 1;
      }
      // The INV_REPUESTONOMBRE selector uses flags 11 and 12. This is the same column used in the
      // final ORDER BY, but filtering on it does not change the sort.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_inventariowwds_8_inv_repuestonombre1)) ) )
      {
         AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV120Int_inventariowwds_8_inv_repuestonombre1)");
      }
      else
      {
         GXv_int7[11] = 1;
      }
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_inventariowwds_8_inv_repuestonombre1)) ) )
      {
         AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV120Int_inventariowwds_8_inv_repuestonombre1)");
      }
      else
      {
         GXv_int7[12] = 1;
      }
      // For example, selector INV_CANTIDAD, operator 2 and value 5 add [INV_Cantidad] > @AV121…;
      // flag 15 stays 0 while 13 and 14 become 1. A value of 0 switches off all three quantity
      // tests, whatever the operator.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
      {
         AddWhere(sWhereString, "([INV_Cantidad] < @AV121Int_inventariowwds_9_inv_cantidad1)");
      }
      else
      {
         GXv_int7[13] = 1;
      }
      // The equality form with a quantity of 7 keeps only rows whose INV_Cantidad is exactly 7.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
      {
         AddWhere(sWhereString, "([INV_Cantidad] = @AV121Int_inventariowwds_9_inv_cantidad1)");
      }
      else
      {
         GXv_int7[14] = 1;
      }
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
      {
         AddWhere(sWhereString, "([INV_Cantidad] > @AV121Int_inventariowwds_9_inv_cantidad1)");
      }
      else
      {
         GXv_int7[15] = 1;
      }
      // The INV_MARCA selector uses flags 16 and 17 and the same like scheme as the other string
      // columns.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV122Int_inventariowwds_10_inv_marca1)) ) )
      {
         AddWhere(sWhereString, "([INV_Marca] like @lV122Int_inventariowwds_10_inv_marca1)");
      }
      else
      {
         GXv_int7[16] = 1;
      }
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV122Int_inventariowwds_10_inv_marca1)) ) )
      {
         AddWhere(sWhereString, "([INV_Marca] like '%' + @lV122Int_inventariowwds_10_inv_marca1)");
      }
      else
      {
         GXv_int7[17] = 1;
      }
      // Date selectors accept operators 0 (before), 1 (on), 2 (after) and 3 (range).
      // DateTime.MinValue is the empty value that disables them.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] < @AV123Int_inventariowwds_11_inv_fechaenvio1)");
      }
      else
      {
         GXv_int7[18] = 1;
      }
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] = @AV123Int_inventariowwds_11_inv_fechaenvio1)");
      }
      else
      {
         GXv_int7[19] = 1;
      }
      // Operator 2 gives a strict greater-than. With the date 1 March, rows dated exactly 1 March
      // are excluded, unlike the >= used by the range form below.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] > @AV123Int_inventariowwds_11_inv_fechaenvio1)");
      }
      else
      {
         GXv_int7[20] = 1;
      }
      // Operator 3 builds an inclusive range from two independent tests: this one for the lower
      // bound (flag 21) and the next one for the upper bound (flag 22). Each half is skipped on
      // its own when its date is DateTime.MinValue.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV123Int_inventariowwds_11_inv_fechaenvio1)");
      }
      else
      {
         GXv_int7[21] = 1;
      }
      // The upper bound reads the separate _to value. For example, a from date set with a to date
      // of DateTime.MinValue adds only the >= fragment, so flag 21 stays 0 and flag 22 becomes 1,
      // leaving the range open at the top.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV124Int_inventariowwds_12_inv_fechaenvio_to1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV124Int_inventariowwds_12_inv_fechaenvio_to1)");
      }
      else
      {
         GXv_int7[22] = 1;
      }
      // The INV_FECHAULTIMACOMPRA selector repeats the four-operator date scheme on the
      // last-purchase column, using flags 23 to 27.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
      }
      else
      {
         GXv_int7[23] = 1;
      }
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
      }
      else
      {
         GXv_int7[24] = 1;
      }
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
      }
      else
      {
         GXv_int7[25] = 1;
      }
      // In range mode, the lower bound here and the upper bound on the next test are independent.
      // Setting both dates adds two fragments, inclusive at each end.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
      }
      else
      {
         GXv_int7[26] = 1;
      }
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV126Int_inventariowwds_14_inv_fechaultimacompra_to1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV126Int_inventariowwds_14_inv_fechaultimacompra_to1)");
      }
      else
      {
         GXv_int7[27] = 1;
      }
      // The INV_FECHAULTIMAVENTA selector uses flags 28 to 32, which closes row 1's block of 33
      // flags.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
      }
      else
      {
         GXv_int7[28] = 1;
      }
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
      }
      else
      {
         GXv_int7[29] = 1;
      }
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
      }
      else
      {
         GXv_int7[30] = 1;
      }
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
      }
      else
      {
         GXv_int7[31] = 1;
      }
      // With operator 3 and only the to date set, just [INV_FechaUltimaVenta] <= is added, giving
      // an open-ended "on or before" filter.
      if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV128Int_inventariowwds_16_inv_fechaultimaventa_to1) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV128Int_inventariowwds_16_inv_fechaultimaventa_to1)");
      }
      else
      {
         GXv_int7[32] = 1;
      }
      // Row 2 is gated by its enable flag. When that flag is false, every test in flags 33 to 65
      // fails and each of those flags becomes 1, whatever selector and values row 2 holds.
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_inventariowwds_20_tbcountry2)) ) )
      {
         // Row 2's conditions do not replace row 1's. If both rows select TBCOUNTRY, two separate
         // tbCountry fragments reach AddWhere, each bound to its own parameter.
         AddWhere(sWhereString, "([tbCountry] like @lV132Int_inventariowwds_20_tbcountry2)");
      }
      else
      {
         GXv_int7[33] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_inventariowwds_20_tbcountry2)) ) )
      {
         // This is the same leading-wildcard form as in row 1, bound to the row 2 value, with flag
         // 34.
         AddWhere(sWhereString, "([tbCountry] like '%' + @lV132Int_inventariowwds_20_tbcountry2)");
      }
      else
      {
         GXv_int7[34] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Int_inventariowwds_21_ccsgrupoid2)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV133Int_inventariowwds_21_ccsgrupoid2)");
      }
      else
      {
         GXv_int7[35] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Int_inventariowwds_21_ccsgrupoid2)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV133Int_inventariowwds_21_ccsgrupoid2)");
      }
      else
      {
         GXv_int7[36] = 1;
      }
      // Row 2's numeric tests keep the 0 = less-than, 1 = equals, 2 = greater-than mapping and the
      // rule that a value of 0 disables them. They use flags 37 to 39.
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
      {
         AddWhere(sWhereString, "([VELRANEXCodigo] < @AV134Int_inventariowwds_22_ccscodigo2)");
      }
      else
      {
         GXv_int7[37] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
      {
         AddWhere(sWhereString, "([VELRANEXCodigo] = @AV134Int_inventariowwds_22_ccscodigo2)");
      }
      else
      {
         GXv_int7[38] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
      {
         AddWhere(sWhereString, "([VELRANEXCodigo] > @AV134Int_inventariowwds_22_ccscodigo2)");
      }
      else
      {
         GXv_int7[39] = 1;
      }
      // The INV_RECORD selector in row 2 uses flags 40 and 41, offset by 33 from row 1's flags 7
      // and 8. Each row 2 flag is its row 1 counterpart plus 33.
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Int_inventariowwds_23_inv_record2)) ) )
      {
         AddWhere(sWhereString, "([INV_Record] like @lV135Int_inventariowwds_23_inv_record2)");
      }
      else
      {
         GXv_int7[40] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Int_inventariowwds_23_inv_record2)) ) )
      {
         AddWhere(sWhereString, "([INV_Record] like '%' + @lV135Int_inventariowwds_23_inv_record2)");
      }
      else
      {
         GXv_int7[41] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_inventariowwds_24_inv_repuesto2)) ) )
      {
         AddWhere(sWhereString, "([INV_Repuesto] like @lV136Int_inventariowwds_24_inv_repuesto2)");
      }
      else
      {
         GXv_int7[42] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_inventariowwds_24_inv_repuesto2)) ) )
      {
         AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV136Int_inventariowwds_24_inv_repuesto2)");
      }
      else
      {
         GXv_int7[43] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Int_inventariowwds_25_inv_repuestonombre2)) ) )
      {
         AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV137Int_inventariowwds_25_inv_repuestonombre2)");
      }
      else
      {
         GXv_int7[44] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Int_inventariowwds_25_inv_repuestonombre2)) ) )
      {
         AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV137Int_inventariowwds_25_inv_repuestonombre2)");
      }
      else
      {
         GXv_int7[45] = 1;
      }
      // For example, enabled2 true, selector INV_CANTIDAD, operator 0 and value 12 add
      // [INV_Cantidad] < @AV138…; flag 46 stays 0. With enabled2 false and the same values, flag
      // 46 becomes 1.
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
      {
         AddWhere(sWhereString, "([INV_Cantidad] < @AV138Int_inventariowwds_26_inv_cantidad2)");
      }
      else
      {
         GXv_int7[46] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
      {
         AddWhere(sWhereString, "([INV_Cantidad] = @AV138Int_inventariowwds_26_inv_cantidad2)");
      }
      else
      {
         GXv_int7[47] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
      {
         AddWhere(sWhereString, "([INV_Cantidad] > @AV138Int_inventariowwds_26_inv_cantidad2)");
      }
      else
      {
         GXv_int7[48] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Int_inventariowwds_27_inv_marca2)) ) )
      {
         AddWhere(sWhereString, "([INV_Marca] like @lV139Int_inventariowwds_27_inv_marca2)");
      }
      else
      {
         GXv_int7[49] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Int_inventariowwds_27_inv_marca2)) ) )
      {
         AddWhere(sWhereString, "([INV_Marca] like '%' + @lV139Int_inventariowwds_27_inv_marca2)");
      }
      else
      {
         GXv_int7[50] = 1;
      }
      // Row 2's shipping-date tests occupy flags 51 to 55. Operator 3 uses flag 54 for the lower
      // bound and flag 55 for the upper bound.
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] < @AV140Int_inventariowwds_28_inv_fechaenvio2)");
      }
      else
      {
         GXv_int7[51] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] = @AV140Int_inventariowwds_28_inv_fechaenvio2)");
      }
      else
      {
         GXv_int7[52] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] > @AV140Int_inventariowwds_28_inv_fechaenvio2)");
      }
      else
      {
         GXv_int7[53] = 1;
      }
      // For example, with operator 3, a from date of 1 May and a to date of 31 May, both this
      // fragment and the <= fragment below are added, keeping rows dated 1 to 31 May inclusive.
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV140Int_inventariowwds_28_inv_fechaenvio2)");
      }
      else
      {
         GXv_int7[54] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV141Int_inventariowwds_29_inv_fechaenvio_to2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV141Int_inventariowwds_29_inv_fechaenvio_to2)");
      }
      else
      {
         GXv_int7[55] = 1;
      }
      // Row 2's last-purchase tests use flags 56 to 60.
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
      }
      else
      {
         GXv_int7[56] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
      }
      else
      {
         GXv_int7[57] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
      }
      else
      {
         GXv_int7[58] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
      }
      else
      {
         GXv_int7[59] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV143Int_inventariowwds_31_inv_fechaultimacompra_to2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV143Int_inventariowwds_31_inv_fechaultimacompra_to2)");
      }
      else
      {
         GXv_int7[60] = 1;
      }
      // Row 2's last-sale tests use flags 61 to 65. Flag 65 is the last flag of row 2.
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
      }
      else
      {
         GXv_int7[61] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
      }
      else
      {
         GXv_int7[62] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
      }
      else
      {
         GXv_int7[63] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
      }
      else
      {
         GXv_int7[64] = 1;
      }
      if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV145Int_inventariowwds_33_inv_fechaultimaventa_to2) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV145Int_inventariowwds_33_inv_fechaultimaventa_to2)");
      }
      else
      {
         GXv_int7[65] = 1;
      }
      // Row 3 has its own enable flag and mirrors row 2 exactly, with every flag offset by a
      // further 33: 66 to 98. A disabled row 3 sets all 33 of these flags to 1.
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Int_inventariowwds_37_tbcountry3)) ) )
      {
         AddWhere(sWhereString, "([tbCountry] like @lV149Int_inventariowwds_37_tbcountry3)");
      }
      else
      {
         GXv_int7[66] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Int_inventariowwds_37_tbcountry3)) ) )
      {
         AddWhere(sWhereString, "([tbCountry] like '%' + @lV149Int_inventariowwds_37_tbcountry3)");
      }
      else
      {
         GXv_int7[67] = 1;
      }
      // Row 3's group-ID like tests use flags 68 and 69.
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Int_inventariowwds_38_ccsgrupoid3)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV150Int_inventariowwds_38_ccsgrupoid3)");
      }
      else
      {
         GXv_int7[68] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Int_inventariowwds_38_ccsgrupoid3)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV150Int_inventariowwds_38_ccsgrupoid3)");
      }
      else
      {
         GXv_int7[69] = 1;
      }
      // Row 3's numeric code tests use flags 70 to 72. An operator of 3 on this selector matches
      // none of the three and adds nothing.
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
      {
         AddWhere(sWhereString, "([VELRANEXCodigo] < @AV151Int_inventariowwds_39_ccscodigo3)");
      }
      else
      {
         GXv_int7[70] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
      {
         AddWhere(sWhereString, "([VELRANEXCodigo] = @AV151Int_inventariowwds_39_ccscodigo3)");
      }
      else
      {
         GXv_int7[71] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
      {
         AddWhere(sWhereString, "([VELRANEXCodigo] > @AV151Int_inventariowwds_39_ccscodigo3)");
      }
      else
      {
         GXv_int7[72] = 1;
      }
      // Row 3's record tests use flags 73 and 74.
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_40_inv_record3)) ) )
      {
         AddWhere(sWhereString, "([INV_Record] like @lV152Int_inventariowwds_40_inv_record3)");
      }
      else
      {
         GXv_int7[73] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_40_inv_record3)) ) )
      {
         AddWhere(sWhereString, "([INV_Record] like '%' + @lV152Int_inventariowwds_40_inv_record3)");
      }
      else
      {
         GXv_int7[74] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Int_inventariowwds_41_inv_repuesto3)) ) )
      {
         AddWhere(sWhereString, "([INV_Repuesto] like @lV153Int_inventariowwds_41_inv_repuesto3)");
      }
      else
      {
         GXv_int7[75] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Int_inventariowwds_41_inv_repuesto3)) ) )
      {
         AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV153Int_inventariowwds_41_inv_repuesto3)");
      }
      else
      {
         GXv_int7[76] = 1;
      }
      // Row 3's name tests use flags 77 and 78. All three rows can target this column at once,
      // each adding its own fragment.
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_42_inv_repuestonombre3)) ) )
      {
         AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV154Int_inventariowwds_42_inv_repuestonombre3)");
      }
      else
      {
         GXv_int7[77] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_42_inv_repuestonombre3)) ) )
      {
         AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV154Int_inventariowwds_42_inv_repuestonombre3)");
      }
      else
      {
         GXv_int7[78] = 1;
      }
      // Row 3's quantity tests use flags 79 to 81, with 0 again meaning no quantity filter.
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
      {
         AddWhere(sWhereString, "([INV_Cantidad] < @AV155Int_inventariowwds_43_inv_cantidad3)");
      }
      else
      {
         GXv_int7[79] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
      {
         AddWhere(sWhereString, "([INV_Cantidad] = @AV155Int_inventariowwds_43_inv_cantidad3)");
      }
      else
      {
         GXv_int7[80] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
      {
         AddWhere(sWhereString, "([INV_Cantidad] > @AV155Int_inventariowwds_43_inv_cantidad3)");
      }
      else
      {
         GXv_int7[81] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_44_inv_marca3)) ) )
      {
         AddWhere(sWhereString, "([INV_Marca] like @lV156Int_inventariowwds_44_inv_marca3)");
      }
      else
      {
         GXv_int7[82] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_44_inv_marca3)) ) )
      {
         AddWhere(sWhereString, "([INV_Marca] like '%' + @lV156Int_inventariowwds_44_inv_marca3)");
      }
      else
      {
         GXv_int7[83] = 1;
      }
      // Row 3's shipping-date tests use flags 84 to 88. As in the other rows, range mode splits
      // into two independent bound checks.
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] < @AV157Int_inventariowwds_45_inv_fechaenvio3)");
      }
      else
      {
         GXv_int7[84] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] = @AV157Int_inventariowwds_45_inv_fechaenvio3)");
      }
      else
      {
         GXv_int7[85] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] > @AV157Int_inventariowwds_45_inv_fechaenvio3)");
      }
      else
      {
         GXv_int7[86] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV157Int_inventariowwds_45_inv_fechaenvio3)");
      }
      else
      {
         GXv_int7[87] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV158Int_inventariowwds_46_inv_fechaenvio_to3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV158Int_inventariowwds_46_inv_fechaenvio_to3)");
      }
      else
      {
         GXv_int7[88] = 1;
      }
      // Row 3's last-purchase tests use flags 89 to 93.
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
      }
      else
      {
         GXv_int7[89] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
      }
      else
      {
         GXv_int7[90] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
      }
      else
      {
         GXv_int7[91] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
      }
      else
      {
         GXv_int7[92] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV160Int_inventariowwds_48_inv_fechaultimacompra_to3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV160Int_inventariowwds_48_inv_fechaultimacompra_to3)");
      }
      else
      {
         GXv_int7[93] = 1;
      }
      // Row 3's last-sale tests use flags 94 to 98. Flag 98 ends the dynamic-row part of the
      // array.
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
      }
      else
      {
         GXv_int7[94] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
      }
      else
      {
         GXv_int7[95] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
      }
      else
      {
         GXv_int7[96] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
      }
      else
      {
         GXv_int7[97] = 1;
      }
      if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV162Int_inventariowwds_50_inv_fechaultimaventa_to3) ) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV162Int_inventariowwds_50_inv_fechaultimaventa_to3)");
      }
      else
      {
         GXv_int7[98] = 1;
      }
      // The per-column filters start here and are not gated by any enable flag. Each string column
      // has a free-text value and a selected value. The like fragment is used only when the
      // selected value is empty and the text is not, so a selected value always takes priority
      // over the typed text.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_52_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Int_inventariowwds_51_tftbcountry)) ) )
      {
         // The pattern comes from the lV-prefixed parameter, so any wildcard in it comes from that
         // parameter's value and not from this fragment.
         AddWhere(sWhereString, "([tbCountry] like @lV163Int_inventariowwds_51_tftbcountry)");
      }
      else
      {
         // Flag 99 becomes 1 either because no text was given or because a selected value exists.
         // For example, text 'AR' together with a selected value 'ARGENTINA' sets flag 99 and
         // keeps flag 100.
         GXv_int7[99] = 1;
      }
      // An exact equality on the selected value, flag 100. The two country tests can never both
      // add a fragment: when both values are empty, flags 99 and 100 are both 1.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_52_tftbcountry_sel)) )
      {
         AddWhere(sWhereString, "([tbCountry] = @AV164Int_inventariowwds_52_tftbcountry_sel)");
      }
      else
      {
         GXv_int7[100] = 1;
      }
      // The group-ID pair follows the same priority rule, with flags 101 (like) and 102 (equals).
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV166Int_inventariowwds_54_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Int_inventariowwds_53_tfccsgrupoid)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV165Int_inventariowwds_53_tfccsgrupoid)");
      }
      else
      {
         GXv_int7[101] = 1;
      }
      // A selected group ID of 'G1' adds [VELRANEXGrupoID] = @AV166…, even if free text was also
      // supplied.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Int_inventariowwds_54_tfccsgrupoid_sel)) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV166Int_inventariowwds_54_tfccsgrupoid_sel)");
      }
      else
      {
         GXv_int7[102] = 1;
      }
      // Per-column numeric ranges. The lower (>=) and upper (<=) bounds are independent and each
      // is skipped when 0. Example: from 10 and to 0 gives [VELRANEXCodigo] >= 10 with no upper limit.
      if ( ! (0==AV167Int_inventariowwds_55_tfccscodigo) )
      {
         AddWhere(sWhereString, "([VELRANEXCodigo] >= @AV167Int_inventariowwds_55_tfccscodigo)");
      }
      else
      {
         // Flag 103 marks a missing lower code bound.
         GXv_int7[103] = 1;
      }
      // An upper bound alone gives an open range below it. When both bounds are set with from
      // greater than to, for example 10 and 5, both fragments are added and no row can satisfy
      // them together.
      if ( ! (0==AV168Int_inventariowwds_56_tfccscodigo_to) )
      {
         AddWhere(sWhereString, "([VELRANEXCodigo] <= @AV168Int_inventariowwds_56_tfccscodigo_to)");
      }
      else
      {
         // Flag 104 marks a missing upper code bound.
         GXv_int7[104] = 1;
      }
      // The record column's text/selected pair uses flags 105 and 106, with the selected value
      // taking priority.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV170Int_inventariowwds_58_tfinv_record_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Int_inventariowwds_57_tfinv_record)) ) )
      {
         AddWhere(sWhereString, "([INV_Record] like @lV169Int_inventariowwds_57_tfinv_record)");
      }
      else
      {
         GXv_int7[105] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Int_inventariowwds_58_tfinv_record_sel)) )
      {
         AddWhere(sWhereString, "([INV_Record] = @AV170Int_inventariowwds_58_tfinv_record_sel)");
      }
      else
      {
         GXv_int7[106] = 1;
      }
      // The spare-part column's pair uses flags 107 and 108.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_60_tfinv_repuesto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Int_inventariowwds_59_tfinv_repuesto)) ) )
      {
         AddWhere(sWhereString, "([INV_Repuesto] like @lV171Int_inventariowwds_59_tfinv_repuesto)");
      }
      else
      {
         GXv_int7[107] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_60_tfinv_repuesto_sel)) )
      {
         AddWhere(sWhereString, "([INV_Repuesto] = @AV172Int_inventariowwds_60_tfinv_repuesto_sel)");
      }
      else
      {
         GXv_int7[108] = 1;
      }
      // The part-name pair uses flags 109 and 110.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_62_tfinv_repuestonombre_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Int_inventariowwds_61_tfinv_repuestonombre)) ) )
      {
         AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV173Int_inventariowwds_61_tfinv_repuestonombre)");
      }
      else
      {
         GXv_int7[109] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_62_tfinv_repuestonombre_sel)) )
      {
         AddWhere(sWhereString, "([INV_RepuestoNombre] = @AV174Int_inventariowwds_62_tfinv_repuestonombre_sel)");
      }
      else
      {
         GXv_int7[110] = 1;
      }
      // The quantity range is inclusive at both ends and uses flags 111 and 112. A bound of 0 is
      // treated as absent, so quantity 0 cannot serve as an explicit lower or upper limit.
      if ( ! (0==AV175Int_inventariowwds_63_tfinv_cantidad) )
      {
         AddWhere(sWhereString, "([INV_Cantidad] >= @AV175Int_inventariowwds_63_tfinv_cantidad)");
      }
      else
      {
         GXv_int7[111] = 1;
      }
      // For example, from 0 and to 20 add only [INV_Cantidad] <= 20, because the lower bound of 0
      // is skipped.
      if ( ! (0==AV176Int_inventariowwds_64_tfinv_cantidad_to) )
      {
         AddWhere(sWhereString, "([INV_Cantidad] <= @AV176Int_inventariowwds_64_tfinv_cantidad_to)");
      }
      else
      {
         GXv_int7[112] = 1;
      }
      // The brand pair uses flags 113 and 114, with the selected value taking priority over the
      // typed text.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_66_tfinv_marca_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Int_inventariowwds_65_tfinv_marca)) ) )
      {
         AddWhere(sWhereString, "([INV_Marca] like @lV177Int_inventariowwds_65_tfinv_marca)");
      }
      else
      {
         GXv_int7[113] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_66_tfinv_marca_sel)) )
      {
         AddWhere(sWhereString, "([INV_Marca] = @AV178Int_inventariowwds_66_tfinv_marca_sel)");
      }
      else
      {
         GXv_int7[114] = 1;
      }
      // Date ranges use DateTime.MinValue as the absent bound, and each half is checked on its
      // own. Shipping dates use flags 115 and 116.
      if ( ! (DateTime.MinValue==AV179Int_inventariowwds_67_tfinv_fechaenvio) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV179Int_inventariowwds_67_tfinv_fechaenvio)");
      }
      else
      {
         GXv_int7[115] = 1;
      }
      // Only the upper shipping bound set: rows on or before that date are kept, with no lower
      // limit.
      if ( ! (DateTime.MinValue==AV180Int_inventariowwds_68_tfinv_fechaenvio_to) )
      {
         AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV180Int_inventariowwds_68_tfinv_fechaenvio_to)");
      }
      else
      {
         GXv_int7[116] = 1;
      }
      // Last-purchase range bounds use flags 117 and 118.
      if ( ! (DateTime.MinValue==AV181Int_inventariowwds_69_tfinv_fechaultimacompra) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV181Int_inventariowwds_69_tfinv_fechaultimacompra)");
      }
      else
      {
         GXv_int7[117] = 1;
      }
      if ( ! (DateTime.MinValue==AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to)");
      }
      else
      {
         GXv_int7[118] = 1;
      }
      // Last-sale range bounds use flags 119 and 120. Flag 120 is the final index, which matches
      // the array size of 121.
      if ( ! (DateTime.MinValue==AV183Int_inventariowwds_71_tfinv_fechaultimaventa) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV183Int_inventariowwds_71_tfinv_fechaultimaventa)");
      }
      else
      {
         GXv_int7[119] = 1;
      }
      if ( ! (DateTime.MinValue==AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to) )
      {
         AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to)");
      }
      else
      {
         GXv_int7[120] = 1;
      }
      // The collected fragments go straight after the FROM clause. When no condition was added,
      // the builder is empty and the text is unchanged.
      scmdbuf = scmdbuf + sWhereString;
      // The sort comes after all filtering. INV_RepuestoNombre is also the first selected column.
      scmdbuf = scmdbuf + " ORDER BY [INV_RepuestoNombre]";
      // The finished SQL text goes in slot 0.
      GXv_Object8[0] = scmdbuf;
      // The flag array goes in slot 1, in the same state the tests left it: 0 for every condition
      // included in the text and 1 for every condition left out.
      GXv_Object8[1] = GXv_int7;
      return GXv_Object8;
 }
}
}
