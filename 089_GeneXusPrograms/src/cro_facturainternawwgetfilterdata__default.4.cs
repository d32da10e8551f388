/*
 * Builds the text of a parameterised SQL query that reads seven columns of the CRO_FacturaInterna
 * table, with a WHERE part assembled only from the filter values that are actually set. The single
 * method checks three rows of dynamic filters, each a selector naming a column, an operator code
 * and a value, then a set of per-column filters, and calls AddWhere once for each condition that
 * applies. Alongside the SQL it returns a 60-slot flag array in which every left-out condition
 * that would have used a bind variable is marked with 1. No state is kept between calls;
 * everything comes from the arguments and goes back in the returned pair.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class cro_facturainternawwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: element 0 is the finished SELECT text and element 1 is the
      /// short[60] flag array. Only the AV arguments are read; the arguments whose names start with
      /// A are not used by the body. A string filter counts as absent when null, empty or all
      /// spaces after RTrim, a date when it equals DateTime.MinValue, and a pareo value when it is
      /// 0. For example, with all filter values blank, MinValue or 0 and both enabled flags false,
      /// no condition is added, all 60 slots are 1 and the text is the bare SELECT followed by
      /// ORDER BY [FI_Hora].
      /// </summary>
      protected Object[] conditional_P009N6( IGxContext context ,
                                             string AV80Cro_facturainternawwds_1_dynamicfiltersselector1 ,
                                             short AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 ,
                                             string AV82Cro_facturainternawwds_3_fi_velranex1 ,
                                             string AV83Cro_facturainternawwds_4_fi_norden1 ,
                                             string AV84Cro_facturainternawwds_5_fi_nfactura1 ,
                                             string AV85Cro_facturainternawwds_6_fi_usuario1 ,
                                             short AV86Cro_facturainternawwds_7_fi_pareo1 ,
                                             DateTime AV87Cro_facturainternawwds_8_fi_fecha1 ,
                                             DateTime AV88Cro_facturainternawwds_9_fi_fecha_to1 ,
                                             string AV89Cro_facturainternawwds_10_fi_hora1 ,
                                             bool AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ,
                                             string AV91Cro_facturainternawwds_12_dynamicfiltersselector2 ,
                                             short AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 ,
                                             string AV93Cro_facturainternawwds_14_fi_velranex2 ,
                                             string AV94Cro_facturainternawwds_15_fi_norden2 ,
                                             string AV95Cro_facturainternawwds_16_fi_nfactura2 ,
                                             string AV96Cro_facturainternawwds_17_fi_usuario2 ,
                                             short AV97Cro_facturainternawwds_18_fi_pareo2 ,
                                             DateTime AV98Cro_facturainternawwds_19_fi_fecha2 ,
                                             DateTime AV99Cro_facturainternawwds_20_fi_fecha_to2 ,
                                             string AV100Cro_facturainternawwds_21_fi_hora2 ,
                                             bool AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ,
                                             string AV102Cro_facturainternawwds_23_dynamicfiltersselector3 ,
                                             short AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 ,
                                             string AV104Cro_facturainternawwds_25_fi_velranex3 ,
                                             string AV105Cro_facturainternawwds_26_fi_norden3 ,
                                             string AV106Cro_facturainternawwds_27_fi_nfactura3 ,
                                             string AV107Cro_facturainternawwds_28_fi_usuario3 ,
                                             short AV108Cro_facturainternawwds_29_fi_pareo3 ,
                                             DateTime AV109Cro_facturainternawwds_30_fi_fecha3 ,
                                             DateTime AV110Cro_facturainternawwds_31_fi_fecha_to3 ,
                                             string AV111Cro_facturainternawwds_32_fi_hora3 ,
                                             string AV113Cro_facturainternawwds_34_tffi_velranex_sel ,
                                             string AV112Cro_facturainternawwds_33_tffi_velranex ,
                                             string AV115Cro_facturainternawwds_36_tffi_norden_sel ,
                                             string AV114Cro_facturainternawwds_35_tffi_norden ,
                                             string AV117Cro_facturainternawwds_38_tffi_nfactura_sel ,
                                             string AV116Cro_facturainternawwds_37_tffi_nfactura ,
                                             string AV119Cro_facturainternawwds_40_tffi_usuario_sel ,
                                             string AV118Cro_facturainternawwds_39_tffi_usuario ,
                                             short AV120Cro_facturainternawwds_41_tffi_pareo_sel ,
                                             DateTime AV121Cro_facturainternawwds_42_tffi_fecha ,
                                             DateTime AV122Cro_facturainternawwds_43_tffi_fecha_to ,
                                             string AV124Cro_facturainternawwds_45_tffi_hora_sel ,
                                             string AV123Cro_facturainternawwds_44_tffi_hora ,
                                             string A995FI_VELRANEX ,
                                             string A996FI_NOrden ,
                                             string A997FI_NFactura ,
                                             string A998FI_Usuario ,
                                             short A1001FI_Pareo ,
                                             DateTime A999FI_Fecha ,
                                             string A1000FI_Hora )
      {
         // Collects the accepted conditions; if no check adds anything it stays empty and the
         // query has no filtering at all.
         StringBuilder sWhereString = new StringBuilder();
         string sSelectString;
         // One slot per condition that uses a bind variable, in the order the checks appear; 0
         // means the condition was written into the SQL and 1 means it was not. The array starts
         // as all zeros, so only the else branches write to it. The two FI_Pareo column-filter
         // checks near the end embed literal values and have no slot, which is why 62 checks map
         // onto 60 slots. Inserting a new check in the middle would shift every later slot number.
         short[] GXv_int1 = new short[60] ;
         // Return pair, filled in only after all checks have run: index 0 takes the SQL text and
         // index 1 the flag array.
         Object[] GXv_Object2 = new Object[2] ;
         // The column list and table are fixed; the WHERE part built below and the ORDER BY clause
         // are appended to this string at the end.
         sSelectString = "SELECT [FI_Hora], [FI_Fecha], [FI_Pareo], [FI_Usuario], [FI_NFactura], [FI_NOrden], [FI_VELRANEX] FROM [CRO_FacturaInterna]";
         // Row 1 of the dynamic filters has no enabled flag, so its checks depend only on the
         // selector, the operator and the value. The selector is matched by StrCmp against an
         // upper-case column code, and RTrim makes a value of only spaces count as empty. Operator
         // 0 compares the column with LIKE against the parameter exactly as bound.
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_VELRANEX") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Cro_facturainternawwds_3_fi_velranex1)) ) )
         {
            // The placeholder carries the lV prefix rather than the AV prefix of the argument
            // tested above; the value bound to it is not set in this method.
            AddWhere(sWhereString, "([FI_VELRANEX] like @lV82Cro_facturainternawwds_3_fi_velranex1)");
         }
         else
         {
            // Each else branch sets exactly one slot, and slot n belongs to the n-th condition in
            // this method. For example, slot 0 is row 1 VELRANEX with operator 0.
            GXv_int1[0] = 1;
         }
         // Operator 1 on the same column puts a '%' wildcard in front of the parameter inside the
         // SQL, so the match may start anywhere in the column value. A row has a single operator,
         // so at most one of these two VELRANEX conditions is written for it.
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_VELRANEX") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Cro_facturainternawwds_3_fi_velranex1)) ) )
         {
            AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV82Cro_facturainternawwds_3_fi_velranex1)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // The same pair of checks repeats for FI_NOrden, FI_NFactura, FI_Usuario and FI_Hora,
         // each reading its own value argument but sharing the row's selector and operator. Since
         // a selector equals only one code, a row adds at most one string condition.
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NORDEN") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV83Cro_facturainternawwds_4_fi_norden1)) ) )
         {
            AddWhere(sWhereString, "([FI_NOrden] like @lV83Cro_facturainternawwds_4_fi_norden1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NORDEN") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV83Cro_facturainternawwds_4_fi_norden1)) ) )
         {
            AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV83Cro_facturainternawwds_4_fi_norden1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NFACTURA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV84Cro_facturainternawwds_5_fi_nfactura1)) ) )
         {
            AddWhere(sWhereString, "([FI_NFactura] like @lV84Cro_facturainternawwds_5_fi_nfactura1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NFACTURA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV84Cro_facturainternawwds_5_fi_nfactura1)) ) )
         {
            AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV84Cro_facturainternawwds_5_fi_nfactura1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_USUARIO") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Cro_facturainternawwds_6_fi_usuario1)) ) )
         {
            AddWhere(sWhereString, "([FI_Usuario] like @lV85Cro_facturainternawwds_6_fi_usuario1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_USUARIO") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Cro_facturainternawwds_6_fi_usuario1)) ) )
         {
            AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV85Cro_facturainternawwds_6_fi_usuario1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // FI_Pareo ignores the operator, requires only a non-zero value and compares by equality.
         // A value of 0 is treated as not entered: with selector FI_PAREO and value 0 nothing is
         // added and slot 8 is set to 1.
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_PAREO") == 0 ) && ( AV86Cro_facturainternawwds_7_fi_pareo1 != 0 ) )
         {
            AddWhere(sWhereString, "([FI_Pareo] = @AV86Cro_facturainternawwds_7_fi_pareo1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // Date operators map to comparisons: 0 is before (<), 1 is equal (=), 2 is after (>), and
         // 3 is a range made of two checks. These bind the AV date argument itself, not an lV
         // variable.
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) )
         {
            AddWhere(sWhereString, "([FI_Fecha] < @AV87Cro_facturainternawwds_8_fi_fecha1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) )
         {
            AddWhere(sWhereString, "([FI_Fecha] = @AV87Cro_facturainternawwds_8_fi_fecha1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // Operator 2 is strict, so rows dated exactly fi_fecha1 are excluded; the inclusive lower
         // bound comes only from operator 3.
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) )
         {
            AddWhere(sWhereString, "([FI_Fecha] > @AV87Cro_facturainternawwds_8_fi_fecha1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         // Operator 3 is the only one that can add two conditions from one row: this lower bound
         // on fi_fecha1 and the upper bound on fi_fecha_to1 in the next check, each tested on its
         // own. For example, operator 3 with fi_fecha1 set and fi_fecha_to1 left as MinValue
         // writes only [FI_Fecha] >= @AV87..., leaving slot 12 at 0 and setting slot 13 to 1.
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) )
         {
            AddWhere(sWhereString, "([FI_Fecha] >= @AV87Cro_facturainternawwds_8_fi_fecha1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         // Upper bound of the operator-3 range, inclusive like the lower one. fi_fecha_to1 is read
         // by no other operator, so a to-date entered with operators 0 to 2 has no effect.
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV88Cro_facturainternawwds_9_fi_fecha_to1) )
         {
            AddWhere(sWhereString, "([FI_Fecha] <= @AV88Cro_facturainternawwds_9_fi_fecha_to1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // FI_Hora is matched with LIKE, the same way as the other string columns, rather than
         // with the ordered comparisons used for FI_Fecha.
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_HORA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Cro_facturainternawwds_10_fi_hora1)) ) )
         {
            AddWhere(sWhereString, "([FI_Hora] like @lV89Cro_facturainternawwds_10_fi_hora1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_HORA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Cro_facturainternawwds_10_fi_hora1)) ) )
         {
            AddWhere(sWhereString, "([FI_Hora] like '%' + @lV89Cro_facturainternawwds_10_fi_hora1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         // Rows 2 and 3 repeat the sixteen checks of row 1 with their own selector, operator and
         // values, but every check also requires the row's enabled flag. With
         // dynamicfiltersenabled2 false, slots 16 to 31 are all set to 1 whatever row 2's selector
         // and values hold.
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_VELRANEX") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV93Cro_facturainternawwds_14_fi_velranex2)) ) )
         {
            AddWhere(sWhereString, "([FI_VELRANEX] like @lV93Cro_facturainternawwds_14_fi_velranex2)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_VELRANEX") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV93Cro_facturainternawwds_14_fi_velranex2)) ) )
         {
            AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV93Cro_facturainternawwds_14_fi_velranex2)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NORDEN") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Cro_facturainternawwds_15_fi_norden2)) ) )
         {
            AddWhere(sWhereString, "([FI_NOrden] like @lV94Cro_facturainternawwds_15_fi_norden2)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NORDEN") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Cro_facturainternawwds_15_fi_norden2)) ) )
         {
            AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV94Cro_facturainternawwds_15_fi_norden2)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NFACTURA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Cro_facturainternawwds_16_fi_nfactura2)) ) )
         {
            AddWhere(sWhereString, "([FI_NFactura] like @lV95Cro_facturainternawwds_16_fi_nfactura2)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NFACTURA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Cro_facturainternawwds_16_fi_nfactura2)) ) )
         {
            AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV95Cro_facturainternawwds_16_fi_nfactura2)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_USUARIO") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Cro_facturainternawwds_17_fi_usuario2)) ) )
         {
            AddWhere(sWhereString, "([FI_Usuario] like @lV96Cro_facturainternawwds_17_fi_usuario2)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_USUARIO") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Cro_facturainternawwds_17_fi_usuario2)) ) )
         {
            AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV96Cro_facturainternawwds_17_fi_usuario2)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // Same non-zero rule as row 1: an FI_Pareo value of 0 in row 2 adds nothing and sets slot
         // 24.
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_PAREO") == 0 ) && ( AV97Cro_facturainternawwds_18_fi_pareo2 != 0 ) )
         {
            AddWhere(sWhereString, "([FI_Pareo] = @AV97Cro_facturainternawwds_18_fi_pareo2)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         // Row 2 dates use the same operator codes as row 1: fi_fecha2 serves operators 0 to 3 and
         // fi_fecha_to2 only the upper bound of operator 3.
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) )
         {
            AddWhere(sWhereString, "([FI_Fecha] < @AV98Cro_facturainternawwds_19_fi_fecha2)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) )
         {
            AddWhere(sWhereString, "([FI_Fecha] = @AV98Cro_facturainternawwds_19_fi_fecha2)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) )
         {
            AddWhere(sWhereString, "([FI_Fecha] > @AV98Cro_facturainternawwds_19_fi_fecha2)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) )
         {
            AddWhere(sWhereString, "([FI_Fecha] >= @AV98Cro_facturainternawwds_19_fi_fecha2)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // When row 2 uses operator 3 with both dates set, slots 28 and 29 both stay 0 and
         // FI_Fecha is limited to the span between the two dates, both ends included.
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV99Cro_facturainternawwds_20_fi_fecha_to2) )
         {
            AddWhere(sWhereString, "([FI_Fecha] <= @AV99Cro_facturainternawwds_20_fi_fecha_to2)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_HORA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Cro_facturainternawwds_21_fi_hora2)) ) )
         {
            AddWhere(sWhereString, "([FI_Hora] like @lV100Cro_facturainternawwds_21_fi_hora2)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_HORA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Cro_facturainternawwds_21_fi_hora2)) ) )
         {
            AddWhere(sWhereString, "([FI_Hora] like '%' + @lV100Cro_facturainternawwds_21_fi_hora2)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         // Row 3 occupies slots 32 to 47 in the same order as rows 1 and 2, so slot n of row 3
         // corresponds to slot n minus 32 of row 1; with dynamicfiltersenabled3 false all sixteen
         // are set to 1.
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_VELRANEX") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Cro_facturainternawwds_25_fi_velranex3)) ) )
         {
            AddWhere(sWhereString, "([FI_VELRANEX] like @lV104Cro_facturainternawwds_25_fi_velranex3)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_VELRANEX") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Cro_facturainternawwds_25_fi_velranex3)) ) )
         {
            AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV104Cro_facturainternawwds_25_fi_velranex3)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NORDEN") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Cro_facturainternawwds_26_fi_norden3)) ) )
         {
            AddWhere(sWhereString, "([FI_NOrden] like @lV105Cro_facturainternawwds_26_fi_norden3)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NORDEN") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Cro_facturainternawwds_26_fi_norden3)) ) )
         {
            AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV105Cro_facturainternawwds_26_fi_norden3)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NFACTURA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Cro_facturainternawwds_27_fi_nfactura3)) ) )
         {
            AddWhere(sWhereString, "([FI_NFactura] like @lV106Cro_facturainternawwds_27_fi_nfactura3)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NFACTURA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Cro_facturainternawwds_27_fi_nfactura3)) ) )
         {
            AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV106Cro_facturainternawwds_27_fi_nfactura3)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_USUARIO") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_facturainternawwds_28_fi_usuario3)) ) )
         {
            AddWhere(sWhereString, "([FI_Usuario] like @lV107Cro_facturainternawwds_28_fi_usuario3)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_USUARIO") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_facturainternawwds_28_fi_usuario3)) ) )
         {
            AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV107Cro_facturainternawwds_28_fi_usuario3)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         // With selector FI_PAREO, row 3's operator is not read; only a non-zero fi_pareo3 adds
         // the equality.
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_PAREO") == 0 ) && ( AV108Cro_facturainternawwds_29_fi_pareo3 != 0 ) )
         {
            AddWhere(sWhereString, "([FI_Pareo] = @AV108Cro_facturainternawwds_29_fi_pareo3)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) )
         {
            AddWhere(sWhereString, "([FI_Fecha] < @AV109Cro_facturainternawwds_30_fi_fecha3)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) )
         {
            AddWhere(sWhereString, "([FI_Fecha] = @AV109Cro_facturainternawwds_30_fi_fecha3)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) )
         {
            AddWhere(sWhereString, "([FI_Fecha] > @AV109Cro_facturainternawwds_30_fi_fecha3)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) )
         {
            AddWhere(sWhereString, "([FI_Fecha] >= @AV109Cro_facturainternawwds_30_fi_fecha3)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         // As in the other rows, operator 3 with only fi_fecha_to3 set reduces the range to this
         // upper bound alone, and slot 44 is set to 1.
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV110Cro_facturainternawwds_31_fi_fecha_to3) )
         {
            AddWhere(sWhereString, "([FI_Fecha] <= @AV110Cro_facturainternawwds_31_fi_fecha_to3)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_HORA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111Cro_facturainternawwds_32_fi_hora3)) ) )
         {
            AddWhere(sWhereString, "([FI_Hora] like @lV111Cro_facturainternawwds_32_fi_hora3)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_HORA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111Cro_facturainternawwds_32_fi_hora3)) ) )
         {
            AddWhere(sWhereString, "([FI_Hora] like '%' + @lV111Cro_facturainternawwds_32_fi_hora3)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         // Column filters come in pairs: a free-text LIKE value and an exact _sel value. The LIKE
         // applies only when _sel is empty, so a selected value always takes precedence. For
         // example, tffi_velranex = "AB" with tffi_velranex_sel = "AB01" gives only [FI_VELRANEX] = @..._sel, and
         // slot 48 is marked unused.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_facturainternawwds_34_tffi_velranex_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV112Cro_facturainternawwds_33_tffi_velranex)) )
         {
            // Column filters do not depend on the dynamic rows, so the same column can receive
            // both a row condition and a column-filter condition in one query.
            AddWhere(sWhereString, "([FI_VELRANEX] like @lV112Cro_facturainternawwds_33_tffi_velranex)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         // The exact-match half of the pair: any non-blank _sel value adds an equality test
         // whether or not the free-text value is also filled, and the pair together never writes
         // both conditions.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_facturainternawwds_34_tffi_velranex_sel))) )
         {
            AddWhere(sWhereString, "([FI_VELRANEX] = @AV113Cro_facturainternawwds_34_tffi_velranex_sel)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         // FI_NOrden follows the same precedence as FI_VELRANEX and uses slots 50 and 51;
         // FI_NFactura and FI_Usuario follow with slots 52 to 55.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_facturainternawwds_36_tffi_norden_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Cro_facturainternawwds_35_tffi_norden)) )
         {
            AddWhere(sWhereString, "([FI_NOrden] like @lV114Cro_facturainternawwds_35_tffi_norden)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_facturainternawwds_36_tffi_norden_sel))) )
         {
            AddWhere(sWhereString, "([FI_NOrden] = @AV115Cro_facturainternawwds_36_tffi_norden_sel)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV117Cro_facturainternawwds_38_tffi_nfactura_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Cro_facturainternawwds_37_tffi_nfactura)) )
         {
            AddWhere(sWhereString, "([FI_NFactura] like @lV116Cro_facturainternawwds_37_tffi_nfactura)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV117Cro_facturainternawwds_38_tffi_nfactura_sel))) )
         {
            AddWhere(sWhereString, "([FI_NFactura] = @AV117Cro_facturainternawwds_38_tffi_nfactura_sel)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV119Cro_facturainternawwds_40_tffi_usuario_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Cro_facturainternawwds_39_tffi_usuario)) )
         {
            AddWhere(sWhereString, "([FI_Usuario] like @lV118Cro_facturainternawwds_39_tffi_usuario)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV119Cro_facturainternawwds_40_tffi_usuario_sel))) )
         {
            AddWhere(sWhereString, "([FI_Usuario] = @AV119Cro_facturainternawwds_40_tffi_usuario_sel)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         // FI_Pareo's column filter is a three-way choice coded as 1 or 2; any other value,
         // including 0, leaves the column unfiltered. The compared values are literals in the SQL,
         // so there is no placeholder and no slot to mark.
         if ( AV120Cro_facturainternawwds_41_tffi_pareo_sel == 1 )
         {
            AddWhere(sWhereString, "([FI_Pareo] = 1)");
         }
         // Code 2 selects rows whose FI_Pareo is 0; the two checks test different codes, so at
         // most one of them is written.
         if ( AV120Cro_facturainternawwds_41_tffi_pareo_sel == 2 )
         {
            AddWhere(sWhereString, "([FI_Pareo] = 0)");
         }
         // The column date range has no operator: each bound is applied on its own when it differs
         // from DateTime.MinValue, both inclusive. For example, setting only tffi_fecha_to gives
         // [FI_Fecha] <= @AV122... with slot 56 set to 1 and slot 57 left at 0.
         if ( ! (DateTime.MinValue==AV121Cro_facturainternawwds_42_tffi_fecha) )
         {
            AddWhere(sWhereString, "([FI_Fecha] >= @AV121Cro_facturainternawwds_42_tffi_fecha)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         if ( ! (DateTime.MinValue==AV122Cro_facturainternawwds_43_tffi_fecha_to) )
         {
            AddWhere(sWhereString, "([FI_Fecha] <= @AV122Cro_facturainternawwds_43_tffi_fecha_to)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         // FI_Hora uses the same free-text and selected-value pair as the other string columns and
         // takes the last two slots, 58 and 59.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_facturainternawwds_45_tffi_hora_sel))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV123Cro_facturainternawwds_44_tffi_hora)) )
         {
            AddWhere(sWhereString, "([FI_Hora] like @lV123Cro_facturainternawwds_44_tffi_hora)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_facturainternawwds_45_tffi_hora_sel))) )
         {
            AddWhere(sWhereString, "([FI_Hora] = @AV124Cro_facturainternawwds_45_tffi_hora_sel)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         // The conditions enter the SQL in the order the checks ran; when no check added anything,
         // sWhereString contributes nothing.
         sSelectString = sSelectString + sWhereString.ToString();
         // Results are always ordered by FI_Hora, ascending by the SQL default since no direction
         // is given, whatever filters are set.
         sSelectString = sSelectString + " ORDER BY [FI_Hora]";
         GXv_Object2[0] = sSelectString;
         // The flags travel with the text so that each position marked 1 can be matched to a
         // placeholder that the SQL does not contain.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

   }

}
