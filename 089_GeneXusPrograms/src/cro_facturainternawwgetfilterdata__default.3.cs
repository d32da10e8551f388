/*
 * Builds a SQL query at run time over the CRO_FacturaInterna table. The query returns seven
 * columns, sorted by FI_NFactura, and keeps only the rows that match whichever filters the caller
 * filled in. The single method first checks three dynamic filter slots, each made of a selector
 * naming a column, an operator code and a value. It then checks a set of per-column filters and
 * appends one condition for each active filter. With the SQL text it returns a 60-entry short
 * array that has one slot per parameter-bearing condition, in the order tested, set to 1 when that
 * condition was left out. Nothing is kept between calls.
 */
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.Common;
namespace GeneXus.Programs {
	public partial class cro_facturainternawwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array: element 0 is the full SELECT text and element 1 is the
		/// 60-slot flag array. Each filter test either appends a condition or sets its own slot,
		/// never both, so the flags and the SQL stay in step. Filter slot 1 has no enabled flag and
		/// is used whenever its selector and value match. Slots 2 and 3 also need their
		/// dynamicfiltersenabled flag to be true. All conditions are combined by the base class
		/// AddWhere helper. The A-prefixed row values at the end of the list are not read here.
		/// </summary>
		protected object[] conditional_P009N4(IGxContext context ,
				String AV80Cro_facturainternawwds_1_dynamicfiltersselector1 ,
				short AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 ,
				String AV82Cro_facturainternawwds_3_fi_velranex1 ,
				String AV83Cro_facturainternawwds_4_fi_norden1 ,
				String AV84Cro_facturainternawwds_5_fi_nfactura1 ,
				String AV85Cro_facturainternawwds_6_fi_usuario1 ,
				short AV86Cro_facturainternawwds_7_fi_pareo1 ,
				DateTime AV87Cro_facturainternawwds_8_fi_fecha1 ,
				DateTime AV88Cro_facturainternawwds_9_fi_fecha_to1 ,
				String AV89Cro_facturainternawwds_10_fi_hora1 ,
				bool AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ,
				String AV91Cro_facturainternawwds_12_dynamicfiltersselector2 ,
				short AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 ,
				String AV93Cro_facturainternawwds_14_fi_velranex2 ,
				String AV94Cro_facturainternawwds_15_fi_norden2 ,
				String AV95Cro_facturainternawwds_16_fi_nfactura2 ,
				String AV96Cro_facturainternawwds_17_fi_usuario2 ,
				short AV97Cro_facturainternawwds_18_fi_pareo2 ,
				DateTime AV98Cro_facturainternawwds_19_fi_fecha2 ,
				DateTime AV99Cro_facturainternawwds_20_fi_fecha_to2 ,
				String AV100Cro_facturainternawwds_21_fi_hora2 ,
				bool AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ,
				String AV102Cro_facturainternawwds_23_dynamicfiltersselector3 ,
				short AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 ,
				String AV104Cro_facturainternawwds_25_fi_velranex3 ,
				String AV105Cro_facturainternawwds_26_fi_norden3 ,
				String AV106Cro_facturainternawwds_27_fi_nfactura3 ,
				String AV107Cro_facturainternawwds_28_fi_usuario3 ,
				short AV108Cro_facturainternawwds_29_fi_pareo3 ,
				DateTime AV109Cro_facturainternawwds_30_fi_fecha3 ,
				DateTime AV110Cro_facturainternawwds_31_fi_fecha_to3 ,
				String AV111Cro_facturainternawwds_32_fi_hora3 ,
				String AV113Cro_facturainternawwds_34_tffi_velranex_sel ,
				String AV112Cro_facturainternawwds_33_tffi_velranex ,
				String AV115Cro_facturainternawwds_36_tffi_norden_sel ,
				String AV114Cro_facturainternawwds_35_tffi_norden ,
				String AV117Cro_facturainternawwds_38_tffi_nfactura_sel ,
				String AV116Cro_facturainternawwds_37_tffi_nfactura ,
				String AV119Cro_facturainternawwds_40_tffi_usuario_sel ,
				String AV118Cro_facturainternawwds_39_tffi_usuario ,
				short AV120Cro_facturainternawwds_41_tffi_pareo_sel ,
				DateTime AV121Cro_facturainternawwds_42_tffi_fecha ,
				DateTime AV122Cro_facturainternawwds_43_tffi_fecha_to ,
				String AV124Cro_facturainternawwds_45_tffi_hora_sel ,
				String AV123Cro_facturainternawwds_44_tffi_hora ,
				String A995FI_VELRANEX ,
				String A996FI_NOrden ,
				String A997FI_NFactura ,
				String A998FI_Usuario ,
				short A1001FI_Pareo ,
				DateTime A999FI_Fecha ,
				String A1000FI_Hora )
		{
			 // Collects the conditions through AddWhere. If no filter is active it stays empty,
			 // and the query then returns every row of the table in FI_NFactura order.
			 System.Text.StringBuilder sWhereString = new  System.Text.StringBuilder();
			 String sSelectString;
			 String sOrderString;
			 String sFromString;
			 String scmdbuf;
			 short [] GXv_int1 ;
			 // Holds one slot per optional parameter, 60 in all: 16 for each of the three dynamic
			 // filter slots and 12 for the per-column filters. The FI_Pareo checkbox filter near
			 // the end has no slot because its conditions use literals rather than parameters. A
			 // new array of short starts all zero, so a 0 means the condition was appended and its
			 // parameter appears in the SQL text.
			 GXv_int1 = new short [60] ;
			 Object[] GXv_Object2 ;
			 // Exactly two entries, the command text and the flag array, which are filled in just
			 // before returning.
			 GXv_Object2 = new Object [2] ;
			 // The column list starts with a space because it is concatenated straight after the
			 // SELECT keyword with no separator.
			 sSelectString = " [FI_NFactura], [FI_Hora], [FI_Fecha], [FI_Pareo], [FI_Usuario], [FI_NOrden], [FI_VELRANEX]";
			 // Like the column list, the FROM clause brings its own leading space for the plain
			 // concatenation at the end.
			 sFromString = " FROM [CRO_FacturaInterna]";
			 // Text filters in the dynamic slots use operator 0 for a plain LIKE against the
			 // parameter. RTrim makes a value of only spaces count as empty, so a blank box adds
			 // no condition and sets slot 0 instead.
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_VELRANEX") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Cro_facturainternawwds_3_fi_velranex1)) )
			 {
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV82Cro_facturainternawwds_3_fi_velranex1)");
			 }
			 else
			 {
				// Slot 0 matches the LIKE condition above. Setting it records that
				// @lV82Cro_facturainternawwds_3_fi_velranex1 is not in this query's text.
				GXv_int1[0] = 1 ;
			 }
			 // Operator 1 puts '%' in front of the parameter, so the column may have any text
			 // before the given pattern. Operators 0 and 1 are tested separately and only one can
			 // match, so at most one of slots 0 and 1 stays zero.
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_VELRANEX") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Cro_facturainternawwds_3_fi_velranex1)) )
			 {
				// The parameter keeps the same name as in the operator 0 form, and only the
				// wildcard in front of it differs.
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV82Cro_facturainternawwds_3_fi_velranex1)");
			 }
			 else
			 {
				GXv_int1[1] = 1 ;
			 }
			 // The same two-operator pattern repeats for FI_NOrden, using slots 2 and 3 and the
			 // value FI_NOrden1.
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NORDEN") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV83Cro_facturainternawwds_4_fi_norden1)) )
			 {
				AddWhere(sWhereString, "([FI_NOrden] like @lV83Cro_facturainternawwds_4_fi_norden1)");
			 }
			 else
			 {
				GXv_int1[2] = 1 ;
			 }
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NORDEN") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV83Cro_facturainternawwds_4_fi_norden1)) )
			 {
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV83Cro_facturainternawwds_4_fi_norden1)");
			 }
			 else
			 {
				GXv_int1[3] = 1 ;
			 }
			 // For FI_NFactura the slots are 4 and 5. A selector that matches none of the checked
			 // column names adds nothing and sets every slot of that filter group.
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NFACTURA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV84Cro_facturainternawwds_5_fi_nfactura1)) )
			 {
				AddWhere(sWhereString, "([FI_NFactura] like @lV84Cro_facturainternawwds_5_fi_nfactura1)");
			 }
			 else
			 {
				GXv_int1[4] = 1 ;
			 }
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NFACTURA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV84Cro_facturainternawwds_5_fi_nfactura1)) )
			 {
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV84Cro_facturainternawwds_5_fi_nfactura1)");
			 }
			 else
			 {
				GXv_int1[5] = 1 ;
			 }
			 // FI_Usuario follows the same rules with slots 6 and 7.
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_USUARIO") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Cro_facturainternawwds_6_fi_usuario1)) )
			 {
				AddWhere(sWhereString, "([FI_Usuario] like @lV85Cro_facturainternawwds_6_fi_usuario1)");
			 }
			 else
			 {
				GXv_int1[6] = 1 ;
			 }
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_USUARIO") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Cro_facturainternawwds_6_fi_usuario1)) )
			 {
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV85Cro_facturainternawwds_6_fi_usuario1)");
			 }
			 else
			 {
				GXv_int1[7] = 1 ;
			 }
			 // The FI_Pareo dynamic filter ignores the operator code and compares for equality
			 // whenever its value is not zero. A value of 0 therefore cannot be searched for
			 // through this filter and instead sets slot 8.
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_PAREO") == 0 ) && ( AV86Cro_facturainternawwds_7_fi_pareo1 != 0 ) )
			 {
				AddWhere(sWhereString, "([FI_Pareo] = @AV86Cro_facturainternawwds_7_fi_pareo1)");
			 }
			 else
			 {
				GXv_int1[8] = 1 ;
			 }
			 // Date filters treat DateTime.MinValue as "no date given". Operator 0 means strictly
			 // before the date, 1 means equal, 2 means strictly after, and 3 means a range.
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] < @AV87Cro_facturainternawwds_8_fi_fecha1)");
			 }
			 else
			 {
				GXv_int1[9] = 1 ;
			 }
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] = @AV87Cro_facturainternawwds_8_fi_fecha1)");
			 }
			 else
			 {
				GXv_int1[10] = 1 ;
			 }
			 // Operator 2 is only used for dates. For the text columns only codes 0 and 1 produce
			 // a condition, so any other code adds nothing and sets their slots.
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] > @AV87Cro_facturainternawwds_8_fi_fecha1)");
			 }
			 else
			 {
				GXv_int1[11] = 1 ;
			 }
			 // Operator 3 is a range whose two ends are tested on their own. Example: with
			 // selector FI_FECHA, operator 3 and both a from and a to date given, this line and
			 // the next test each append a condition. Slots 9, 10 and 11 become 1 and slots 12 and
			 // 13 stay 0. If only the from date is set, the range is open-ended on the upper side
			 // and slot 13 is 1.
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] >= @AV87Cro_facturainternawwds_8_fi_fecha1)");
			 }
			 else
			 {
				GXv_int1[12] = 1 ;
			 }
			 // The upper bound uses the separate fi_fecha_to1 value and is inclusive (<=), while
			 // the lower bound tested just above is inclusive (>=) too.
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV88Cro_facturainternawwds_9_fi_fecha_to1) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] <= @AV88Cro_facturainternawwds_9_fi_fecha_to1)");
			 }
			 else
			 {
				GXv_int1[13] = 1 ;
			 }
			 // FI_Hora is filtered as text with LIKE, using slots 14 and 15, not as a time
			 // comparison.
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_HORA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Cro_facturainternawwds_10_fi_hora1)) )
			 {
				AddWhere(sWhereString, "([FI_Hora] like @lV89Cro_facturainternawwds_10_fi_hora1)");
			 }
			 else
			 {
				GXv_int1[14] = 1 ;
			 }
			 if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_HORA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Cro_facturainternawwds_10_fi_hora1)) )
			 {
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV89Cro_facturainternawwds_10_fi_hora1)");
			 }
			 else
			 {
				GXv_int1[15] = 1 ;
			 }
			 // The second filter slot repeats the first slot's sixteen tests on slots 16 to 31,
			 // each also requiring dynamicfiltersenabled2. When that flag is false, all sixteen
			 // slots become 1 whatever the selector holds.
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_VELRANEX") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV93Cro_facturainternawwds_14_fi_velranex2)) )
			 {
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV93Cro_facturainternawwds_14_fi_velranex2)");
			 }
			 else
			 {
				GXv_int1[16] = 1 ;
			 }
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_VELRANEX") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV93Cro_facturainternawwds_14_fi_velranex2)) )
			 {
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV93Cro_facturainternawwds_14_fi_velranex2)");
			 }
			 else
			 {
				GXv_int1[17] = 1 ;
			 }
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NORDEN") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Cro_facturainternawwds_15_fi_norden2)) )
			 {
				AddWhere(sWhereString, "([FI_NOrden] like @lV94Cro_facturainternawwds_15_fi_norden2)");
			 }
			 else
			 {
				GXv_int1[18] = 1 ;
			 }
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NORDEN") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Cro_facturainternawwds_15_fi_norden2)) )
			 {
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV94Cro_facturainternawwds_15_fi_norden2)");
			 }
			 else
			 {
				GXv_int1[19] = 1 ;
			 }
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NFACTURA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Cro_facturainternawwds_16_fi_nfactura2)) )
			 {
				AddWhere(sWhereString, "([FI_NFactura] like @lV95Cro_facturainternawwds_16_fi_nfactura2)");
			 }
			 else
			 {
				GXv_int1[20] = 1 ;
			 }
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NFACTURA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Cro_facturainternawwds_16_fi_nfactura2)) )
			 {
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV95Cro_facturainternawwds_16_fi_nfactura2)");
			 }
			 else
			 {
				GXv_int1[21] = 1 ;
			 }
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_USUARIO") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Cro_facturainternawwds_17_fi_usuario2)) )
			 {
				AddWhere(sWhereString, "([FI_Usuario] like @lV96Cro_facturainternawwds_17_fi_usuario2)");
			 }
			 else
			 {
				GXv_int1[22] = 1 ;
			 }
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_USUARIO") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Cro_facturainternawwds_17_fi_usuario2)) )
			 {
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV96Cro_facturainternawwds_17_fi_usuario2)");
			 }
			 else
			 {
				GXv_int1[23] = 1 ;
			 }
			 // As in the first filter slot, the FI_Pareo test here ignores the operator and skips
			 // a zero value. Its flag is slot 24.
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_PAREO") == 0 ) && ( AV97Cro_facturainternawwds_18_fi_pareo2 != 0 ) )
			 {
				AddWhere(sWhereString, "([FI_Pareo] = @AV97Cro_facturainternawwds_18_fi_pareo2)");
			 }
			 else
			 {
				GXv_int1[24] = 1 ;
			 }
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] < @AV98Cro_facturainternawwds_19_fi_fecha2)");
			 }
			 else
			 {
				GXv_int1[25] = 1 ;
			 }
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] = @AV98Cro_facturainternawwds_19_fi_fecha2)");
			 }
			 else
			 {
				GXv_int1[26] = 1 ;
			 }
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] > @AV98Cro_facturainternawwds_19_fi_fecha2)");
			 }
			 else
			 {
				GXv_int1[27] = 1 ;
			 }
			 // Range test for the second filter slot: the from date is checked here (slot 28) and
			 // the to date on the next test (slot 29).
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] >= @AV98Cro_facturainternawwds_19_fi_fecha2)");
			 }
			 else
			 {
				GXv_int1[28] = 1 ;
			 }
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV99Cro_facturainternawwds_20_fi_fecha_to2) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] <= @AV99Cro_facturainternawwds_20_fi_fecha_to2)");
			 }
			 else
			 {
				GXv_int1[29] = 1 ;
			 }
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_HORA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Cro_facturainternawwds_21_fi_hora2)) )
			 {
				AddWhere(sWhereString, "([FI_Hora] like @lV100Cro_facturainternawwds_21_fi_hora2)");
			 }
			 else
			 {
				GXv_int1[30] = 1 ;
			 }
			 if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_HORA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Cro_facturainternawwds_21_fi_hora2)) )
			 {
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV100Cro_facturainternawwds_21_fi_hora2)");
			 }
			 else
			 {
				GXv_int1[31] = 1 ;
			 }
			 // The third filter slot uses slots 32 to 47 and is gated by dynamicfiltersenabled3.
			 // All three filter slots join by AND, so two slots aimed at the same column both
			 // apply.
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_VELRANEX") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Cro_facturainternawwds_25_fi_velranex3)) )
			 {
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV104Cro_facturainternawwds_25_fi_velranex3)");
			 }
			 else
			 {
				GXv_int1[32] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_VELRANEX") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Cro_facturainternawwds_25_fi_velranex3)) )
			 {
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV104Cro_facturainternawwds_25_fi_velranex3)");
			 }
			 else
			 {
				GXv_int1[33] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NORDEN") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Cro_facturainternawwds_26_fi_norden3)) )
			 {
				AddWhere(sWhereString, "([FI_NOrden] like @lV105Cro_facturainternawwds_26_fi_norden3)");
			 }
			 else
			 {
				GXv_int1[34] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NORDEN") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Cro_facturainternawwds_26_fi_norden3)) )
			 {
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV105Cro_facturainternawwds_26_fi_norden3)");
			 }
			 else
			 {
				GXv_int1[35] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NFACTURA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Cro_facturainternawwds_27_fi_nfactura3)) )
			 {
				AddWhere(sWhereString, "([FI_NFactura] like @lV106Cro_facturainternawwds_27_fi_nfactura3)");
			 }
			 else
			 {
				GXv_int1[36] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NFACTURA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Cro_facturainternawwds_27_fi_nfactura3)) )
			 {
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV106Cro_facturainternawwds_27_fi_nfactura3)");
			 }
			 else
			 {
				GXv_int1[37] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_USUARIO") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_facturainternawwds_28_fi_usuario3)) )
			 {
				AddWhere(sWhereString, "([FI_Usuario] like @lV107Cro_facturainternawwds_28_fi_usuario3)");
			 }
			 else
			 {
				GXv_int1[38] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_USUARIO") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_facturainternawwds_28_fi_usuario3)) )
			 {
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV107Cro_facturainternawwds_28_fi_usuario3)");
			 }
			 else
			 {
				GXv_int1[39] = 1 ;
			 }
			 // The FI_Pareo test of the third filter slot, flag slot 40, with the same rule that
			 // zero means no filter.
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_PAREO") == 0 ) && ( AV108Cro_facturainternawwds_29_fi_pareo3 != 0 ) )
			 {
				AddWhere(sWhereString, "([FI_Pareo] = @AV108Cro_facturainternawwds_29_fi_pareo3)");
			 }
			 else
			 {
				GXv_int1[40] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] < @AV109Cro_facturainternawwds_30_fi_fecha3)");
			 }
			 else
			 {
				GXv_int1[41] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] = @AV109Cro_facturainternawwds_30_fi_fecha3)");
			 }
			 else
			 {
				GXv_int1[42] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] > @AV109Cro_facturainternawwds_30_fi_fecha3)");
			 }
			 else
			 {
				GXv_int1[43] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] >= @AV109Cro_facturainternawwds_30_fi_fecha3)");
			 }
			 else
			 {
				GXv_int1[44] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV110Cro_facturainternawwds_31_fi_fecha_to3) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] <= @AV110Cro_facturainternawwds_31_fi_fecha_to3)");
			 }
			 else
			 {
				GXv_int1[45] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_HORA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV111Cro_facturainternawwds_32_fi_hora3)) )
			 {
				AddWhere(sWhereString, "([FI_Hora] like @lV111Cro_facturainternawwds_32_fi_hora3)");
			 }
			 else
			 {
				GXv_int1[46] = 1 ;
			 }
			 if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_HORA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV111Cro_facturainternawwds_32_fi_hora3)) )
			 {
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV111Cro_facturainternawwds_32_fi_hora3)");
			 }
			 else
			 {
				GXv_int1[47] = 1 ;
			 }
			 // The per-column filters come in pairs: a pattern value and a selected value (_sel).
			 // The LIKE on the pattern is used only when no selected value is given, so a chosen
			 // value always overrides the typed pattern. Example: pattern "AB" with an empty
			 // selection adds the LIKE and sets slot 49. With a selection the LIKE is skipped
			 // (slot 48 set) and the equality below applies.
			 if ( String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_facturainternawwds_34_tffi_velranex_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV112Cro_facturainternawwds_33_tffi_velranex)) )
			 {
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV112Cro_facturainternawwds_33_tffi_velranex)");
			 }
			 else
			 {
				GXv_int1[48] = 1 ;
			 }
			 // An exact match on the selected value. It does not depend on the pattern value, so
			 // it applies whenever the selection is non-blank after RTrim.
			 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_facturainternawwds_34_tffi_velranex_sel)) )
			 {
				AddWhere(sWhereString, "([FI_VELRANEX] = @AV113Cro_facturainternawwds_34_tffi_velranex_sel)");
			 }
			 else
			 {
				GXv_int1[49] = 1 ;
			 }
			 // The same pattern-or-selection pair for FI_NOrden, using slots 50 and 51.
			 if ( String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_facturainternawwds_36_tffi_norden_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Cro_facturainternawwds_35_tffi_norden)) )
			 {
				AddWhere(sWhereString, "([FI_NOrden] like @lV114Cro_facturainternawwds_35_tffi_norden)");
			 }
			 else
			 {
				GXv_int1[50] = 1 ;
			 }
			 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_facturainternawwds_36_tffi_norden_sel)) )
			 {
				AddWhere(sWhereString, "([FI_NOrden] = @AV115Cro_facturainternawwds_36_tffi_norden_sel)");
			 }
			 else
			 {
				GXv_int1[51] = 1 ;
			 }
			 // The FI_NFactura pair uses slots 52 and 53 and follows the same priority of
			 // selection over pattern.
			 if ( String.IsNullOrEmpty(StringUtil.RTrim( AV117Cro_facturainternawwds_38_tffi_nfactura_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Cro_facturainternawwds_37_tffi_nfactura)) )
			 {
				AddWhere(sWhereString, "([FI_NFactura] like @lV116Cro_facturainternawwds_37_tffi_nfactura)");
			 }
			 else
			 {
				GXv_int1[52] = 1 ;
			 }
			 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV117Cro_facturainternawwds_38_tffi_nfactura_sel)) )
			 {
				AddWhere(sWhereString, "([FI_NFactura] = @AV117Cro_facturainternawwds_38_tffi_nfactura_sel)");
			 }
			 else
			 {
				GXv_int1[53] = 1 ;
			 }
			 // The FI_Usuario pair uses slots 54 and 55.
			 if ( String.IsNullOrEmpty(StringUtil.RTrim( AV119Cro_facturainternawwds_40_tffi_usuario_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Cro_facturainternawwds_39_tffi_usuario)) )
			 {
				AddWhere(sWhereString, "([FI_Usuario] like @lV118Cro_facturainternawwds_39_tffi_usuario)");
			 }
			 else
			 {
				GXv_int1[54] = 1 ;
			 }
			 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Cro_facturainternawwds_40_tffi_usuario_sel)) )
			 {
				AddWhere(sWhereString, "([FI_Usuario] = @AV119Cro_facturainternawwds_40_tffi_usuario_sel)");
			 }
			 else
			 {
				GXv_int1[55] = 1 ;
			 }
			 // The FI_Pareo column filter works as a three-way choice. A value of 1 keeps rows
			 // with FI_Pareo = 1, a value of 2 keeps rows with FI_Pareo = 0, and any other value,
			 // 0 included, adds no condition. The literals go straight into the SQL, so no flag
			 // slot is used.
			 if ( AV120Cro_facturainternawwds_41_tffi_pareo_sel == 1 )
			 {
				AddWhere(sWhereString, "([FI_Pareo] = 1)");
			 }
			 // Code 2 maps to the stored value 0, which is why the two tests compare against
			 // different numbers than they write.
			 if ( AV120Cro_facturainternawwds_41_tffi_pareo_sel == 2 )
			 {
				AddWhere(sWhereString, "([FI_Pareo] = 0)");
			 }
			 // The date column filter is an inclusive range whose ends are optional on their own.
			 // The lower bound uses slot 56 and the upper bound in the next test uses slot 57.
			 if ( ! (DateTime.MinValue==AV121Cro_facturainternawwds_42_tffi_fecha) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] >= @AV121Cro_facturainternawwds_42_tffi_fecha)");
			 }
			 else
			 {
				GXv_int1[56] = 1 ;
			 }
			 // If the to date is earlier than the from date, both conditions are still added and
			 // the query returns no rows.
			 if ( ! (DateTime.MinValue==AV122Cro_facturainternawwds_43_tffi_fecha_to) )
			 {
				AddWhere(sWhereString, "([FI_Fecha] <= @AV122Cro_facturainternawwds_43_tffi_fecha_to)");
			 }
			 else
			 {
				GXv_int1[57] = 1 ;
			 }
			 // FI_Hora uses the same pattern-or-selection pair as the other text columns, with
			 // slots 58 and 59, which are the last two of the 60.
			 if ( String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_facturainternawwds_45_tffi_hora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV123Cro_facturainternawwds_44_tffi_hora)) )
			 {
				AddWhere(sWhereString, "([FI_Hora] like @lV123Cro_facturainternawwds_44_tffi_hora)");
			 }
			 else
			 {
				GXv_int1[58] = 1 ;
			 }
			 // This is the last parameter-bearing condition. Every index from 0 to 59 has now been
			 // either left at 0 or set to 1.
			 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_facturainternawwds_45_tffi_hora_sel)) )
			 {
				AddWhere(sWhereString, "([FI_Hora] = @AV124Cro_facturainternawwds_45_tffi_hora_sel)");
			 }
			 else
			 {
				GXv_int1[59] = 1 ;
			 }
			 // Sorting is fixed on FI_NFactura whatever filters are active, and the FI_NFactura
			 // column comes first in the select list.
			 sOrderString = " ORDER BY [FI_NFactura]";
			 // The five parts are joined with no extra separators. Each fragment carries its own
			 // leading space, and no WHERE keyword is added here, so the condition text is used
			 // exactly as AddWhere built it.
			 scmdbuf = "SELECT" + sSelectString + sFromString + sWhereString + sOrderString;
			 GXv_Object2[0] = scmdbuf;
			 // The flag array is returned alongside the text so that the caller can tell which of
			 // the 60 parameters the text really contains.
			 GXv_Object2[1] = GXv_int1;
			 // The returned array is newly built on each call, so no two calls share command text
			 // or flags.
			 return GXv_Object2 ;
		}

	}
}
