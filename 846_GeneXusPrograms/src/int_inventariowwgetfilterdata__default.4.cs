/*
 * Builds the text of one SQL Server SELECT over the INT_INVENTARIO table, with a WHERE part made
 * only of the filters the caller actually filled in. Three dynamic filter slots each pick a column
 * by selector string and a comparison by operator code, and a set of per-column grid filters adds
 * exact-value, pattern and from/to range conditions. Each optional condition is either appended
 * through the inherited AddWhere helper or recorded as left out in a 121-element short array. The
 * method returns the command text and that array together, and their positions must stay in step
 * with the order of the if blocks.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.Mail.Model;
namespace GeneXus.Programs
{
public partial class int_inventariowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
{
 /// <summary>
 /// Turns the filter arguments into the command text plus an omission map. The AV113 to AV128 group
 /// is slot 1, AV129 to AV145 is slot 2 behind its enabled flag, AV146 to AV162 is slot 3 behind
 /// its own flag, and AV163 to AV184 are the grid filters. Every block follows one shape: if its
 /// condition holds, add one predicate; otherwise set its own element of the array to 1. With no
 /// filter filled in, the result is the bare SELECT with the ORDER BY and all 121 elements equal to
 /// 1.
 /// </summary>
 protected Object[] conditional_P00AH5( IGxContext context ,
                                        string AV113Int_inventariowwds_1_dynamicfiltersselector1 ,
                                        short AV114Int_inventariowwds_2_dynamicfiltersoperator1 ,
                                        string AV115Int_inventariowwds_3_tbcountry1 ,
                                        string AV116Int_inventariowwds_4_ccsgrupoid1 ,
                                        int AV117Int_inventariowwds_5_ccscodigo1 ,
                                        string AV118Int_inventariowwds_6_inv_record1 ,
                                        string AV119Int_inventariowwds_7_inv_repuesto1 ,
                                        string AV120Int_inventariowwds_8_inv_repuestonombre1 ,
                                        int AV121Int_inventariowwds_9_inv_cantidad1 ,
                                        string AV122Int_inventariowwds_10_inv_marca1 ,
                                        DateTime AV123Int_inventariowwds_11_inv_fechaenvio1 ,
                                        DateTime AV124Int_inventariowwds_12_inv_fechaenvio_to1 ,
                                        DateTime AV125Int_inventariowwds_13_inv_fechaultimacompra1 ,
                                        DateTime AV126Int_inventariowwds_14_inv_fechaultimacompra_to1 ,
                                        DateTime AV127Int_inventariowwds_15_inv_fechaultimaventa1 ,
                                        DateTime AV128Int_inventariowwds_16_inv_fechaultimaventa_to1 ,
                                        bool AV129Int_inventariowwds_17_dynamicfiltersenabled2 ,
                                        string AV130Int_inventariowwds_18_dynamicfiltersselector2 ,
                                        short AV131Int_inventariowwds_19_dynamicfiltersoperator2 ,
                                        string AV132Int_inventariowwds_20_tbcountry2 ,
                                        string AV133Int_inventariowwds_21_ccsgrupoid2 ,
                                        int AV134Int_inventariowwds_22_ccscodigo2 ,
                                        string AV135Int_inventariowwds_23_inv_record2 ,
                                        string AV136Int_inventariowwds_24_inv_repuesto2 ,
                                        string AV137Int_inventariowwds_25_inv_repuestonombre2 ,
                                        int AV138Int_inventariowwds_26_inv_cantidad2 ,
                                        string AV139Int_inventariowwds_27_inv_marca2 ,
                                        DateTime AV140Int_inventariowwds_28_inv_fechaenvio2 ,
                                        DateTime AV141Int_inventariowwds_29_inv_fechaenvio_to2 ,
                                        DateTime AV142Int_inventariowwds_30_inv_fechaultimacompra2 ,
                                        DateTime AV143Int_inventariowwds_31_inv_fechaultimacompra_to2 ,
                                        DateTime AV144Int_inventariowwds_32_inv_fechaultimaventa2 ,
                                        DateTime AV145Int_inventariowwds_33_inv_fechaultimaventa_to2 ,
                                        bool AV146Int_inventariowwds_34_dynamicfiltersenabled3 ,
                                        string AV147Int_inventariowwds_35_dynamicfiltersselector3 ,
                                        short AV148Int_inventariowwds_36_dynamicfiltersoperator3 ,
                                        string AV149Int_inventariowwds_37_tbcountry3 ,
                                        string AV150Int_inventariowwds_38_ccsgrupoid3 ,
                                        int AV151Int_inventariowwds_39_ccscodigo3 ,
                                        string AV152Int_inventariowwds_40_inv_record3 ,
                                        string AV153Int_inventariowwds_41_inv_repuesto3 ,
                                        string AV154Int_inventariowwds_42_inv_repuestonombre3 ,
                                        int AV155Int_inventariowwds_43_inv_cantidad3 ,
                                        string AV156Int_inventariowwds_44_inv_marca3 ,
                                        DateTime AV157Int_inventariowwds_45_inv_fechaenvio3 ,
                                        DateTime AV158Int_inventariowwds_46_inv_fechaenvio_to3 ,
                                        DateTime AV159Int_inventariowwds_47_inv_fechaultimacompra3 ,
                                        DateTime AV160Int_inventariowwds_48_inv_fechaultimacompra_to3 ,
                                        DateTime AV161Int_inventariowwds_49_inv_fechaultimaventa3 ,
                                        DateTime AV162Int_inventariowwds_50_inv_fechaultimaventa_to3 ,
                                        string AV164Int_inventariowwds_52_tftbcountry_sel ,
                                        string AV163Int_inventariowwds_51_tftbcountry ,
                                        string AV166Int_inventariowwds_54_tfccsgrupoid_sel ,
                                        string AV165Int_inventariowwds_53_tfccsgrupoid ,
                                        int AV167Int_inventariowwds_55_tfccscodigo ,
                                        int AV168Int_inventariowwds_56_tfccscodigo_to ,
                                        string AV170Int_inventariowwds_58_tfinv_record_sel ,
                                        string AV169Int_inventariowwds_57_tfinv_record ,
                                        string AV172Int_inventariowwds_60_tfinv_repuesto_sel ,
                                        string AV171Int_inventariowwds_59_tfinv_repuesto ,
                                        string AV174Int_inventariowwds_62_tfinv_repuestonombre_sel ,
                                        string AV173Int_inventariowwds_61_tfinv_repuestonombre ,
                                        int AV175Int_inventariowwds_63_tfinv_cantidad ,
                                        int AV176Int_inventariowwds_64_tfinv_cantidad_to ,
                                        string AV178Int_inventariowwds_66_tfinv_marca_sel ,
                                        string AV177Int_inventariowwds_65_tfinv_marca ,
                                        DateTime AV179Int_inventariowwds_67_tfinv_fechaenvio ,
                                        DateTime AV180Int_inventariowwds_68_tfinv_fechaenvio_to ,
                                        DateTime AV181Int_inventariowwds_69_tfinv_fechaultimacompra ,
                                        DateTime AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to ,
                                        DateTime AV183Int_inventariowwds_71_tfinv_fechaultimaventa ,
                                        DateTime AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to ,
                                        string A1tbCountry ,
                                        string A2VELRANEXGrupoID ,
                                        int A3VELRANEXCodigo ,
                                        string A1005INV_Record ,
                                        string A1006INV_Repuesto ,
                                        string A1010INV_RepuestoNombre ,
                                        int A1011INV_Cantidad ,
                                        string A1013INV_Marca ,
                                        DateTime A1007INV_FechaEnvio ,
                                        DateTime A1015INV_FechaUltimaCompra ,
                                        DateTime A1016INV_FechaUltimaVenta )
 {
    // Starts empty, and the only writes to it are the AddWhere calls in the branches below. So if
    // no condition is met, nothing is added after the FROM clause and the query returns every row
    // of the table, still sorted.
    StringBuilder sWhereString = new StringBuilder();
    string scmdbuf ;
    // Has one element per optional predicate, numbered 0 to 120 in the order the if blocks appear.
    // A new short array starts at all zeros, so an element left at 0 marks a predicate that was
    // added and an element set to 1 marks one that was not. Adding, removing or reordering a block
    // shifts every later position, so the size and the indexes must be changed together.
    short[] GXv_int2 = new short[121] ;
    // Holds the pair returned at the end: position 0 is the finished command string and position 1
    // is the omission array.
    Object[] GXv_Object3 ;
    // Gives the fixed column list and table. The WHERE text and the ORDER BY are added after it at
    // the end, so the column list itself never changes with the filters. Column names are in
    // square brackets, which is SQL Server identifier quoting, as is the '+' string concatenation
    // used by the pattern filters below.
    scmdbuf = "SELECT [INV_Repuesto], [INV_FechaUltimaVenta], [INV_FechaUltimaCompra], [INV_FechaEnvio], [INV_Marca], [INV_Cantidad], [INV_RepuestoNombre], [INV_Record], [VELRANEXCodigo], [VELRANEXGrupoID], [tbCountry] FROM [INT_INVENTARIO]";
    // Slot 1 has no enabled flag, so it is checked on every call. A predicate is added only when
    // three things hold: the selector exactly equals the uppercase column key, the operator code
    // matches, and the value is not empty after RTrim. RTrim makes a value of only spaces count as
    // unset. Operator 0 on a text column compares against the parameter as given. The SQL carries
    // only the parameter name, not the value, and text patterns use parameters named with the lV
    // prefix instead of the AV argument names.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_inventariowwds_3_tbcountry1)) )
    {
       AddWhere(sWhereString, "([tbCountry] like @lV115Int_inventariowwds_3_tbcountry1)");
    }
    else
    {
       // Records that predicate 0 was not added. This happens whether the selector named another
       // column, the operator was different, or the value was blank.
       GXv_int2[0] = 1;
    }
    // Operator 1 puts a '%' wildcard in front of the parameter in the SQL itself, so any leading
    // text in tbCountry is accepted before the parameter's pattern. Operators 0 and 1 are tested
    // in separate ifs, not an else-if chain, and the operator check lets at most one of them fire.
    // For example, with operator 1, element 0 is set and element 1 stays 0.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_inventariowwds_3_tbcountry1)) )
    {
       AddWhere(sWhereString, "([tbCountry] like '%' + @lV115Int_inventariowwds_3_tbcountry1)");
    }
    else
    {
       GXv_int2[1] = 1;
    }
    // VELRANEXGrupoID follows the same two-operator text scheme, using elements 2 and 3. A text
    // column has only operator codes 0 and 1. Any other code, such as 2, adds nothing for this
    // column and sets both elements.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_inventariowwds_4_ccsgrupoid1)) )
    {
       AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV116Int_inventariowwds_4_ccsgrupoid1)");
    }
    else
    {
       GXv_int2[2] = 1;
    }
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_inventariowwds_4_ccsgrupoid1)) )
    {
       AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV116Int_inventariowwds_4_ccsgrupoid1)");
    }
    else
    {
       GXv_int2[3] = 1;
    }
    // Numeric selectors map operator 0 to <, 1 to = and 2 to >, using elements 4 to 6. A value of
    // 0 counts as unset, so this filter can never search for VELRANEXCodigo below, equal to or
    // above zero. Negative values pass the check. Operator 3 has no numeric block and adds
    // nothing.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
    {
       AddWhere(sWhereString, "([VELRANEXCodigo] < @AV117Int_inventariowwds_5_ccscodigo1)");
    }
    else
    {
       GXv_int2[4] = 1;
    }
    // Worked case: with selector "CCSCODIGO", operator 1 and value 40, the < block sets element 4,
    // this block adds "[VELRANEXCodigo] = @AV117..." and leaves element 5 at 0, and the > block
    // sets element 6. Every other slot-1 element is set to 1 because the selector matches no other
    // column.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
    {
       AddWhere(sWhereString, "([VELRANEXCodigo] = @AV117Int_inventariowwds_5_ccscodigo1)");
    }
    else
    {
       GXv_int2[5] = 1;
    }
    // The last of the three numeric comparisons. Only one of elements 4, 5 and 6 can stay 0 on a
    // call, because each block requires a different operator code.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
    {
       AddWhere(sWhereString, "([VELRANEXCodigo] > @AV117Int_inventariowwds_5_ccscodigo1)");
    }
    else
    {
       GXv_int2[6] = 1;
    }
    // INV_Record uses the text scheme with elements 7 and 8. The selector comparison is exact and
    // case-sensitive through StrCmp, so a key in lowercase or with extra spaces matches no block
    // in this slot.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Int_inventariowwds_6_inv_record1)) )
    {
       AddWhere(sWhereString, "([INV_Record] like @lV118Int_inventariowwds_6_inv_record1)");
    }
    else
    {
       GXv_int2[7] = 1;
    }
    // Operator 1 for INV_Record. It is the leading-wildcard form of the block above and uses the
    // same lV parameter name, so both forms bind the same parameter.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Int_inventariowwds_6_inv_record1)) )
    {
       AddWhere(sWhereString, "([INV_Record] like '%' + @lV118Int_inventariowwds_6_inv_record1)");
    }
    else
    {
       GXv_int2[8] = 1;
    }
    // INV_Repuesto uses the text scheme with elements 9 and 10. This is also the column the result
    // is sorted by.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Int_inventariowwds_7_inv_repuesto1)) )
    {
       AddWhere(sWhereString, "([INV_Repuesto] like @lV119Int_inventariowwds_7_inv_repuesto1)");
    }
    else
    {
       GXv_int2[9] = 1;
    }
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Int_inventariowwds_7_inv_repuesto1)) )
    {
       AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV119Int_inventariowwds_7_inv_repuesto1)");
    }
    else
    {
       GXv_int2[10] = 1;
    }
    // INV_RepuestoNombre uses the text scheme with elements 11 and 12.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_inventariowwds_8_inv_repuestonombre1)) )
    {
       AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV120Int_inventariowwds_8_inv_repuestonombre1)");
    }
    else
    {
       GXv_int2[11] = 1;
    }
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_inventariowwds_8_inv_repuestonombre1)) )
    {
       AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV120Int_inventariowwds_8_inv_repuestonombre1)");
    }
    else
    {
       GXv_int2[12] = 1;
    }
    // INV_Cantidad uses the numeric scheme with elements 13 to 15. As with VELRANEXCodigo, a 0
    // quantity is treated as unset. For example, operator 0 with value 0 adds no "< 0" condition
    // and sets element 13.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
    {
       AddWhere(sWhereString, "([INV_Cantidad] < @AV121Int_inventariowwds_9_inv_cantidad1)");
    }
    else
    {
       GXv_int2[13] = 1;
    }
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
    {
       AddWhere(sWhereString, "([INV_Cantidad] = @AV121Int_inventariowwds_9_inv_cantidad1)");
    }
    else
    {
       GXv_int2[14] = 1;
    }
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
    {
       AddWhere(sWhereString, "([INV_Cantidad] > @AV121Int_inventariowwds_9_inv_cantidad1)");
    }
    else
    {
       GXv_int2[15] = 1;
    }
    // INV_Marca is the last text column in the slot and uses elements 16 and 17.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV122Int_inventariowwds_10_inv_marca1)) )
    {
       AddWhere(sWhereString, "([INV_Marca] like @lV122Int_inventariowwds_10_inv_marca1)");
    }
    else
    {
       GXv_int2[16] = 1;
    }
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV122Int_inventariowwds_10_inv_marca1)) )
    {
       AddWhere(sWhereString, "([INV_Marca] like '%' + @lV122Int_inventariowwds_10_inv_marca1)");
    }
    else
    {
       GXv_int2[17] = 1;
    }
    // Date selectors have five blocks each. Operators 0, 1 and 2 give <, = and >. Operator 3 is a
    // range made of two independent bounds. A date equal to DateTime.MinValue counts as unset.
    // INV_FechaEnvio uses elements 18 to 22.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] < @AV123Int_inventariowwds_11_inv_fechaenvio1)");
    }
    else
    {
       GXv_int2[18] = 1;
    }
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] = @AV123Int_inventariowwds_11_inv_fechaenvio1)");
    }
    else
    {
       GXv_int2[19] = 1;
    }
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] > @AV123Int_inventariowwds_11_inv_fechaenvio1)");
    }
    else
    {
       GXv_int2[20] = 1;
    }
    // Operator 3 lower bound. It uses the same date argument as operators 0 to 2, which here
    // serves as the start of the range, and compares with >=, so the start date is included.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV123Int_inventariowwds_11_inv_fechaenvio1)");
    }
    else
    {
       GXv_int2[21] = 1;
    }
    // Operator 3 upper bound. It is checked on its own against the separate "to" argument, with
    // <=, so the end date is included. Worked case: operator 3 with the start set and the end left
    // at MinValue adds only the >= predicate, leaving element 21 at 0 and setting element 22. With
    // both set, both elements stay 0.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV124Int_inventariowwds_12_inv_fechaenvio_to1) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV124Int_inventariowwds_12_inv_fechaenvio_to1)");
    }
    else
    {
       GXv_int2[22] = 1;
    }
    // INV_FechaUltimaCompra repeats the five-block date scheme with elements 23 to 27. The
    // operator 3 range again takes its start from AV125 and its end from AV126.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
    }
    else
    {
       GXv_int2[23] = 1;
    }
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
    }
    else
    {
       GXv_int2[24] = 1;
    }
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
    }
    else
    {
       GXv_int2[25] = 1;
    }
    // Range start for the last-purchase date. It is added even when the end is unset, so the range
    // has no upper limit.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
    }
    else
    {
       GXv_int2[26] = 1;
    }
    // Range end for the last-purchase date. Because the two bounds are independent, an end with no
    // start gives an upper limit only.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV126Int_inventariowwds_14_inv_fechaultimacompra_to1) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV126Int_inventariowwds_14_inv_fechaultimacompra_to1)");
    }
    else
    {
       GXv_int2[27] = 1;
    }
    // INV_FechaUltimaVenta uses elements 28 to 32, ending slot 1's 33 elements. Its range uses
    // AV127 for the start and AV128 for the end.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
    }
    else
    {
       GXv_int2[28] = 1;
    }
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
    }
    else
    {
       GXv_int2[29] = 1;
    }
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
    }
    else
    {
       GXv_int2[30] = 1;
    }
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
    }
    else
    {
       GXv_int2[31] = 1;
    }
    // This is the last slot-1 block. After it, exactly one slot-1 predicate has been added for a
    // single-value operator, or up to two for operator 3 on a date column; every other element in
    // 0 to 32 is 1.
    if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV128Int_inventariowwds_16_inv_fechaultimaventa_to1) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV128Int_inventariowwds_16_inv_fechaultimaventa_to1)");
    }
    else
    {
       GXv_int2[32] = 1;
    }
    // Slot 2 repeats slot 1's 33 blocks column for column, with elements 33 to 65. Every condition
    // first checks the enabled flag AV129, and && short-circuits. When the flag is false, no
    // slot-2 predicate is added and all 33 of these elements are set to 1, whatever the selector,
    // operator and values hold.
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_inventariowwds_20_tbcountry2)) )
    {
       AddWhere(sWhereString, "([tbCountry] like @lV132Int_inventariowwds_20_tbcountry2)");
    }
    else
    {
       GXv_int2[33] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_inventariowwds_20_tbcountry2)) )
    {
       AddWhere(sWhereString, "([tbCountry] like '%' + @lV132Int_inventariowwds_20_tbcountry2)");
    }
    else
    {
       GXv_int2[34] = 1;
    }
    // VELRANEXGrupoID in slot 2, elements 35 and 36. If slot 1 and slot 2 select the same column,
    // both predicates are added, each with its own parameter name.
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Int_inventariowwds_21_ccsgrupoid2)) )
    {
       AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV133Int_inventariowwds_21_ccsgrupoid2)");
    }
    else
    {
       GXv_int2[35] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Int_inventariowwds_21_ccsgrupoid2)) )
    {
       AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV133Int_inventariowwds_21_ccsgrupoid2)");
    }
    else
    {
       GXv_int2[36] = 1;
    }
    // Numeric comparisons for VELRANEXCodigo in slot 2, elements 37 to 39, with the same rule that
    // 0 means unset. For example, slot 1 set to "> 10" and slot 2 set to "< 20" on this column
    // produce two separate predicates.
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
    {
       AddWhere(sWhereString, "([VELRANEXCodigo] < @AV134Int_inventariowwds_22_ccscodigo2)");
    }
    else
    {
       GXv_int2[37] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
    {
       AddWhere(sWhereString, "([VELRANEXCodigo] = @AV134Int_inventariowwds_22_ccscodigo2)");
    }
    else
    {
       GXv_int2[38] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
    {
       AddWhere(sWhereString, "([VELRANEXCodigo] > @AV134Int_inventariowwds_22_ccscodigo2)");
    }
    else
    {
       GXv_int2[39] = 1;
    }
    // INV_Record in slot 2, elements 40 and 41. Its values are bound through the lV135 parameter
    // name.
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Int_inventariowwds_23_inv_record2)) )
    {
       AddWhere(sWhereString, "([INV_Record] like @lV135Int_inventariowwds_23_inv_record2)");
    }
    else
    {
       GXv_int2[40] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Int_inventariowwds_23_inv_record2)) )
    {
       AddWhere(sWhereString, "([INV_Record] like '%' + @lV135Int_inventariowwds_23_inv_record2)");
    }
    else
    {
       GXv_int2[41] = 1;
    }
    // INV_Repuesto in slot 2, elements 42 and 43.
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_inventariowwds_24_inv_repuesto2)) )
    {
       AddWhere(sWhereString, "([INV_Repuesto] like @lV136Int_inventariowwds_24_inv_repuesto2)");
    }
    else
    {
       GXv_int2[42] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_inventariowwds_24_inv_repuesto2)) )
    {
       AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV136Int_inventariowwds_24_inv_repuesto2)");
    }
    else
    {
       GXv_int2[43] = 1;
    }
    // INV_RepuestoNombre in slot 2, elements 44 and 45.
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Int_inventariowwds_25_inv_repuestonombre2)) )
    {
       AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV137Int_inventariowwds_25_inv_repuestonombre2)");
    }
    else
    {
       GXv_int2[44] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Int_inventariowwds_25_inv_repuestonombre2)) )
    {
       AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV137Int_inventariowwds_25_inv_repuestonombre2)");
    }
    else
    {
       GXv_int2[45] = 1;
    }
    // INV_Cantidad in slot 2, elements 46 to 48. A zero quantity adds nothing and sets the element
    // for whichever operator was chosen.
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
    {
       AddWhere(sWhereString, "([INV_Cantidad] < @AV138Int_inventariowwds_26_inv_cantidad2)");
    }
    else
    {
       GXv_int2[46] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
    {
       AddWhere(sWhereString, "([INV_Cantidad] = @AV138Int_inventariowwds_26_inv_cantidad2)");
    }
    else
    {
       GXv_int2[47] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
    {
       AddWhere(sWhereString, "([INV_Cantidad] > @AV138Int_inventariowwds_26_inv_cantidad2)");
    }
    else
    {
       GXv_int2[48] = 1;
    }
    // INV_Marca in slot 2, elements 49 and 50.
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Int_inventariowwds_27_inv_marca2)) )
    {
       AddWhere(sWhereString, "([INV_Marca] like @lV139Int_inventariowwds_27_inv_marca2)");
    }
    else
    {
       GXv_int2[49] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Int_inventariowwds_27_inv_marca2)) )
    {
       AddWhere(sWhereString, "([INV_Marca] like '%' + @lV139Int_inventariowwds_27_inv_marca2)");
    }
    else
    {
       GXv_int2[50] = 1;
    }
    // Dates in slot 2 start here. INV_FechaEnvio uses elements 51 to 55, with AV140 as the single
    // value or range start and AV141 as the range end.
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] < @AV140Int_inventariowwds_28_inv_fechaenvio2)");
    }
    else
    {
       GXv_int2[51] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] = @AV140Int_inventariowwds_28_inv_fechaenvio2)");
    }
    else
    {
       GXv_int2[52] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] > @AV140Int_inventariowwds_28_inv_fechaenvio2)");
    }
    else
    {
       GXv_int2[53] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV140Int_inventariowwds_28_inv_fechaenvio2)");
    }
    else
    {
       GXv_int2[54] = 1;
    }
    // Range end for the send date in slot 2. Like slot 1, it requires operator 3 and a
    // non-MinValue end date, and it does not depend on whether the start was given.
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV141Int_inventariowwds_29_inv_fechaenvio_to2) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV141Int_inventariowwds_29_inv_fechaenvio_to2)");
    }
    else
    {
       GXv_int2[55] = 1;
    }
    // INV_FechaUltimaCompra in slot 2, elements 56 to 60. AV142 is the value or start and AV143 is
    // the end.
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
    }
    else
    {
       GXv_int2[56] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
    }
    else
    {
       GXv_int2[57] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
    }
    else
    {
       GXv_int2[58] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
    }
    else
    {
       GXv_int2[59] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV143Int_inventariowwds_31_inv_fechaultimacompra_to2) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV143Int_inventariowwds_31_inv_fechaultimacompra_to2)");
    }
    else
    {
       GXv_int2[60] = 1;
    }
    // INV_FechaUltimaVenta in slot 2, elements 61 to 65. This completes slot 2's 33 elements.
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
    }
    else
    {
       GXv_int2[61] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
    }
    else
    {
       GXv_int2[62] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
    }
    else
    {
       GXv_int2[63] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
    }
    else
    {
       GXv_int2[64] = 1;
    }
    if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV145Int_inventariowwds_33_inv_fechaultimaventa_to2) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV145Int_inventariowwds_33_inv_fechaultimaventa_to2)");
    }
    else
    {
       GXv_int2[65] = 1;
    }
    // Slot 3 is the same 33-block pattern again, gated by AV146, with elements 66 to 98. Each slot
    // is gated only by its own flag. Slot 3 can be on while slot 2 is off, and slot 3's predicates
    // are still added.
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Int_inventariowwds_37_tbcountry3)) )
    {
       AddWhere(sWhereString, "([tbCountry] like @lV149Int_inventariowwds_37_tbcountry3)");
    }
    else
    {
       GXv_int2[66] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Int_inventariowwds_37_tbcountry3)) )
    {
       AddWhere(sWhereString, "([tbCountry] like '%' + @lV149Int_inventariowwds_37_tbcountry3)");
    }
    else
    {
       GXv_int2[67] = 1;
    }
    // VELRANEXGrupoID in slot 3, elements 68 and 69.
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Int_inventariowwds_38_ccsgrupoid3)) )
    {
       AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV150Int_inventariowwds_38_ccsgrupoid3)");
    }
    else
    {
       GXv_int2[68] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Int_inventariowwds_38_ccsgrupoid3)) )
    {
       AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV150Int_inventariowwds_38_ccsgrupoid3)");
    }
    else
    {
       GXv_int2[69] = 1;
    }
    // VELRANEXCodigo in slot 3, elements 70 to 72, using the <, = and > mapping for operators 0 to
    // 2.
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
    {
       AddWhere(sWhereString, "([VELRANEXCodigo] < @AV151Int_inventariowwds_39_ccscodigo3)");
    }
    else
    {
       GXv_int2[70] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
    {
       AddWhere(sWhereString, "([VELRANEXCodigo] = @AV151Int_inventariowwds_39_ccscodigo3)");
    }
    else
    {
       GXv_int2[71] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
    {
       AddWhere(sWhereString, "([VELRANEXCodigo] > @AV151Int_inventariowwds_39_ccscodigo3)");
    }
    else
    {
       GXv_int2[72] = 1;
    }
    // INV_Record in slot 3, elements 73 and 74.
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_40_inv_record3)) )
    {
       AddWhere(sWhereString, "([INV_Record] like @lV152Int_inventariowwds_40_inv_record3)");
    }
    else
    {
       GXv_int2[73] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_40_inv_record3)) )
    {
       AddWhere(sWhereString, "([INV_Record] like '%' + @lV152Int_inventariowwds_40_inv_record3)");
    }
    else
    {
       GXv_int2[74] = 1;
    }
    // INV_Repuesto in slot 3, elements 75 and 76.
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Int_inventariowwds_41_inv_repuesto3)) )
    {
       AddWhere(sWhereString, "([INV_Repuesto] like @lV153Int_inventariowwds_41_inv_repuesto3)");
    }
    else
    {
       GXv_int2[75] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Int_inventariowwds_41_inv_repuesto3)) )
    {
       AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV153Int_inventariowwds_41_inv_repuesto3)");
    }
    else
    {
       GXv_int2[76] = 1;
    }
    // INV_RepuestoNombre in slot 3, elements 77 and 78.
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_42_inv_repuestonombre3)) )
    {
       AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV154Int_inventariowwds_42_inv_repuestonombre3)");
    }
    else
    {
       GXv_int2[77] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_42_inv_repuestonombre3)) )
    {
       AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV154Int_inventariowwds_42_inv_repuestonombre3)");
    }
    else
    {
       GXv_int2[78] = 1;
    }
    // INV_Cantidad in slot 3, elements 79 to 81. A zero value counts as unset, as in the other
    // slots.
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
    {
       AddWhere(sWhereString, "([INV_Cantidad] < @AV155Int_inventariowwds_43_inv_cantidad3)");
    }
    else
    {
       GXv_int2[79] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
    {
       AddWhere(sWhereString, "([INV_Cantidad] = @AV155Int_inventariowwds_43_inv_cantidad3)");
    }
    else
    {
       GXv_int2[80] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
    {
       AddWhere(sWhereString, "([INV_Cantidad] > @AV155Int_inventariowwds_43_inv_cantidad3)");
    }
    else
    {
       GXv_int2[81] = 1;
    }
    // INV_Marca in slot 3, elements 82 and 83.
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_44_inv_marca3)) )
    {
       AddWhere(sWhereString, "([INV_Marca] like @lV156Int_inventariowwds_44_inv_marca3)");
    }
    else
    {
       GXv_int2[82] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_44_inv_marca3)) )
    {
       AddWhere(sWhereString, "([INV_Marca] like '%' + @lV156Int_inventariowwds_44_inv_marca3)");
    }
    else
    {
       GXv_int2[83] = 1;
    }
    // INV_FechaEnvio in slot 3, elements 84 to 88. AV157 is the single value or range start and
    // AV158 is the range end.
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] < @AV157Int_inventariowwds_45_inv_fechaenvio3)");
    }
    else
    {
       GXv_int2[84] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] = @AV157Int_inventariowwds_45_inv_fechaenvio3)");
    }
    else
    {
       GXv_int2[85] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] > @AV157Int_inventariowwds_45_inv_fechaenvio3)");
    }
    else
    {
       GXv_int2[86] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV157Int_inventariowwds_45_inv_fechaenvio3)");
    }
    else
    {
       GXv_int2[87] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV158Int_inventariowwds_46_inv_fechaenvio_to3) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV158Int_inventariowwds_46_inv_fechaenvio_to3)");
    }
    else
    {
       GXv_int2[88] = 1;
    }
    // INV_FechaUltimaCompra in slot 3, elements 89 to 93. AV159 is the value or start and AV160 is
    // the end.
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
    }
    else
    {
       GXv_int2[89] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
    }
    else
    {
       GXv_int2[90] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
    }
    else
    {
       GXv_int2[91] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
    }
    else
    {
       GXv_int2[92] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV160Int_inventariowwds_48_inv_fechaultimacompra_to3) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV160Int_inventariowwds_48_inv_fechaultimacompra_to3)");
    }
    else
    {
       GXv_int2[93] = 1;
    }
    // INV_FechaUltimaVenta in slot 3, elements 94 to 98, using AV161 and AV162.
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
    }
    else
    {
       GXv_int2[94] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
    }
    else
    {
       GXv_int2[95] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
    }
    else
    {
       GXv_int2[96] = 1;
    }
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
    }
    else
    {
       GXv_int2[97] = 1;
    }
    // This is the last dynamic-filter block. Element 98 closes the 99 elements shared by the three
    // slots, and the grid filters take elements 99 to 120.
    if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV162Int_inventariowwds_50_inv_fechaultimaventa_to3) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV162Int_inventariowwds_50_inv_fechaultimaventa_to3)");
    }
    else
    {
       GXv_int2[98] = 1;
    }
    // Grid filters have no selector or operator and are applied whenever their own values are set.
    // For a text column, the pattern is used only when the matching _sel value is blank after
    // RTrim. For example, a country pattern with an empty selection adds the like predicate and
    // leaves element 99 at 0.
    if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_52_tftbcountry_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Int_inventariowwds_51_tftbcountry)) )
    {
       AddWhere(sWhereString, "([tbCountry] like @lV163Int_inventariowwds_51_tftbcountry)");
    }
    else
    {
       GXv_int2[99] = 1;
    }
    // A non-blank selected value always gives an exact-equality predicate and takes precedence.
    // When it is set, the pattern block above is skipped even if a pattern was typed, so element
    // 99 becomes 1 and element 100 stays 0. At most one of each such pair is ever added.
    if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_52_tftbcountry_sel))) )
    {
       AddWhere(sWhereString, "([tbCountry] = @AV164Int_inventariowwds_52_tftbcountry_sel)");
    }
    else
    {
       GXv_int2[100] = 1;
    }
    // VELRANEXGrupoID grid pattern, element 101. Like the country pattern, it adds no leading
    // wildcard in the SQL, unlike dynamic operator 1.
    if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV166Int_inventariowwds_54_tfccsgrupoid_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Int_inventariowwds_53_tfccsgrupoid)) )
    {
       AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV165Int_inventariowwds_53_tfccsgrupoid)");
    }
    else
    {
       GXv_int2[101] = 1;
    }
    // VELRANEXGrupoID grid exact selection, element 102. It overrides the pattern in the same way
    // as the country pair.
    if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Int_inventariowwds_54_tfccsgrupoid_sel))) )
    {
       AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV166Int_inventariowwds_54_tfccsgrupoid_sel)");
    }
    else
    {
       GXv_int2[102] = 1;
    }
    // Numeric column filters form an inclusive range from two separate bounds, each skipped when
    // 0. For example, from 5 with to 0 gives "VELRANEXCodigo >= 5" and no upper limit. A range meant to
    // start or end at 0 cannot be expressed, because 0 reads as unset.
    if ( ! (0==AV167Int_inventariowwds_55_tfccscodigo) )
    {
       AddWhere(sWhereString, "([VELRANEXCodigo] >= @AV167Int_inventariowwds_55_tfccscodigo)");
    }
    else
    {
       GXv_int2[103] = 1;
    }
    // Upper bound of the VELRANEXCodigo grid range, element 104. It is checked apart from the
    // lower bound at element 103, so either one can be added alone.
    if ( ! (0==AV168Int_inventariowwds_56_tfccscodigo_to) )
    {
       AddWhere(sWhereString, "([VELRANEXCodigo] <= @AV168Int_inventariowwds_56_tfccscodigo_to)");
    }
    else
    {
       GXv_int2[104] = 1;
    }
    // INV_Record grid pattern, element 105. It is used only when no exact record value is
    // selected.
    if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV170Int_inventariowwds_58_tfinv_record_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Int_inventariowwds_57_tfinv_record)) )
    {
       AddWhere(sWhereString, "([INV_Record] like @lV169Int_inventariowwds_57_tfinv_record)");
    }
    else
    {
       GXv_int2[105] = 1;
    }
    // INV_Record grid exact selection, element 106.
    if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Int_inventariowwds_58_tfinv_record_sel))) )
    {
       AddWhere(sWhereString, "([INV_Record] = @AV170Int_inventariowwds_58_tfinv_record_sel)");
    }
    else
    {
       GXv_int2[106] = 1;
    }
    // INV_Repuesto grid pattern and exact-selection pair, elements 107 and 108, with the selection
    // taking precedence.
    if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_60_tfinv_repuesto_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Int_inventariowwds_59_tfinv_repuesto)) )
    {
       AddWhere(sWhereString, "([INV_Repuesto] like @lV171Int_inventariowwds_59_tfinv_repuesto)");
    }
    else
    {
       GXv_int2[107] = 1;
    }
    if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_60_tfinv_repuesto_sel))) )
    {
       AddWhere(sWhereString, "([INV_Repuesto] = @AV172Int_inventariowwds_60_tfinv_repuesto_sel)");
    }
    else
    {
       GXv_int2[108] = 1;
    }
    // INV_RepuestoNombre grid pattern and exact-selection pair, elements 109 and 110.
    if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_62_tfinv_repuestonombre_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Int_inventariowwds_61_tfinv_repuestonombre)) )
    {
       AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV173Int_inventariowwds_61_tfinv_repuestonombre)");
    }
    else
    {
       GXv_int2[109] = 1;
    }
    if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_62_tfinv_repuestonombre_sel))) )
    {
       AddWhere(sWhereString, "([INV_RepuestoNombre] = @AV174Int_inventariowwds_62_tfinv_repuestonombre_sel)");
    }
    else
    {
       GXv_int2[110] = 1;
    }
    // INV_Cantidad grid range, elements 111 and 112. It follows the same independent,
    // zero-means-unset bounds as VELRANEXCodigo. For example, from 5 and to 20 add ">= 5" and "<=
    // 20" and leave both elements at 0.
    if ( ! (0==AV175Int_inventariowwds_63_tfinv_cantidad) )
    {
       AddWhere(sWhereString, "([INV_Cantidad] >= @AV175Int_inventariowwds_63_tfinv_cantidad)");
    }
    else
    {
       GXv_int2[111] = 1;
    }
    if ( ! (0==AV176Int_inventariowwds_64_tfinv_cantidad_to) )
    {
       AddWhere(sWhereString, "([INV_Cantidad] <= @AV176Int_inventariowwds_64_tfinv_cantidad_to)");
    }
    else
    {
       GXv_int2[112] = 1;
    }
    // INV_Marca grid pattern and exact-selection pair, elements 113 and 114.
    if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_66_tfinv_marca_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Int_inventariowwds_65_tfinv_marca)) )
    {
       AddWhere(sWhereString, "([INV_Marca] like @lV177Int_inventariowwds_65_tfinv_marca)");
    }
    else
    {
       GXv_int2[113] = 1;
    }
    if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_66_tfinv_marca_sel))) )
    {
       AddWhere(sWhereString, "([INV_Marca] = @AV178Int_inventariowwds_66_tfinv_marca_sel)");
    }
    else
    {
       GXv_int2[114] = 1;
    }
    // Date grid ranges use DateTime.MinValue as unset instead of 0. Each bound is inclusive and
    // independent. INV_FechaEnvio uses elements 115 and 116.
    if ( ! (DateTime.MinValue==AV179Int_inventariowwds_67_tfinv_fechaenvio) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV179Int_inventariowwds_67_tfinv_fechaenvio)");
    }
    else
    {
       GXv_int2[115] = 1;
    }
    // Send-date range end. With only this bound set, the grid filter becomes "on or before" that
    // date.
    if ( ! (DateTime.MinValue==AV180Int_inventariowwds_68_tfinv_fechaenvio_to) )
    {
       AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV180Int_inventariowwds_68_tfinv_fechaenvio_to)");
    }
    else
    {
       GXv_int2[116] = 1;
    }
    // INV_FechaUltimaCompra grid range, elements 117 and 118.
    if ( ! (DateTime.MinValue==AV181Int_inventariowwds_69_tfinv_fechaultimacompra) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV181Int_inventariowwds_69_tfinv_fechaultimacompra)");
    }
    else
    {
       GXv_int2[117] = 1;
    }
    if ( ! (DateTime.MinValue==AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to)");
    }
    else
    {
       GXv_int2[118] = 1;
    }
    // INV_FechaUltimaVenta grid range, elements 119 and 120. These are the last elements of the
    // array, which is why it was sized at 121.
    if ( ! (DateTime.MinValue==AV183Int_inventariowwds_71_tfinv_fechaultimaventa) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV183Int_inventariowwds_71_tfinv_fechaultimaventa)");
    }
    else
    {
       GXv_int2[119] = 1;
    }
    if ( ! (DateTime.MinValue==AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to) )
    {
       AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to)");
    }
    else
    {
       GXv_int2[120] = 1;
    }
    // Adds every collected predicate after the FROM clause. If none was added, the builder is
    // empty and the query is left unfiltered.
    scmdbuf += sWhereString;
    // Sorting by INV_Repuesto is applied whatever the filters are, so the row order does not
    // depend on which predicates were added.
    scmdbuf += " ORDER BY [INV_Repuesto]";
    GXv_Object3 = new Object[2] ;
    GXv_Object3[0] = scmdbuf ;
    // The omission array is returned together with the text. The element set to 1 for each skipped
    // predicate is the only record here of which conditions are absent.
    GXv_Object3[1] = GXv_int2 ;
    return GXv_Object3 ;
 }

}

}
